/*
 * Lets managed code create and drive Java org/ahocorasick/trie/PayloadState objects through JNI,
 * and lets Java call back into managed overrides. Each managed member packs its arguments into
 * JniArgumentValue slots and invokes the Java method by its name-and-signature id through the
 * shared _members table. It then turns the returned handle into a managed wrapper or collection.
 * For each virtual member, a lazily cached delegate built from an n_ callback is named in the
 * Register attribute; that callback maps the Java receiver back to its managed object and calls
 * the managed member, so an override in a subclass is what Java runs. The Java type parameter T is
 * not carried over, so payloads and emits cross as Java objects.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.AhoCorasick.Trie
{


	// Metadata.xml XPath class reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='PayloadState']"
	[global::Android.Runtime.Register ("org/ahocorasick/trie/PayloadState", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public class PayloadState : global::Java.Lang.Object
	{
		// Returns the JNI class handle for PayloadState, taken from the same peer members table
		// that every call in this class uses.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Hands the base Java.Lang.Object this class's own member table, so method ids are looked
		// up on org/ahocorasick/trie/PayloadState rather than on a base Java class.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}


		// Reports this binding's Java class handle to the base class; like ThresholdType below, it
		// comes from _members.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps a Java object that already exists; transfer tells the base whether this wrapper
		// takes over the given reference or leaves it with the caller. GetObject reaches wrappers
		// through this path when it turns handles from callbacks and return values into managed
		// objects.
		protected PayloadState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Resolves every id string used below, such as "getDepth.()I", against the Java class, so
		// each id must match the Java method name and JNI signature exactly or the lookup fails at
		// call time.
		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/ahocorasick/trie/PayloadState", typeof (PayloadState));


		// Builds a new Java object with the no-argument Java constructor. The base is called with
		// a zero handle first; if a handle is already set after that, the Java object exists and
		// the constructor returns rather than making a second one.
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PayloadState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a managed subclass create its own Java counterpart instead of a plain
			// PayloadState. SetHandle takes ownership of the new local reference between
			// StartCreateInstance and FinishCreateInstance, and both calls must use the same
			// signature string.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Same creation path as the no-argument constructor, but passes depth as the single int
		// argument of the "(I)V" Java constructor; the stack-allocated argument slot lives only
		// for this call.
		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public unsafe PayloadState (int depth) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (depth);
			var __o = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		// Cached delegate that Java uses to call getDepth on a managed subclass; it stays null
		// until the handler is first requested.
		static Delegate cb_getDepth;
#pragma warning disable 0169
		// Created on first request and then reused; the runtime finds this method by the handler
		// name written in Depth's Register attribute.
		static Delegate GetGetDepthHandler ()
		{
			if (cb_getDepth == null)
				cb_getDepth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDepth);
			return cb_getDepth;
		}

		// Runs when Java calls getDepth on an object backed by managed code: it finds the managed
		// object for the Java receiver without taking ownership of the reference and returns its
		// Depth, so a managed override answers the Java caller.
		static int n_GetDepth (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Org.AhoCorasick.Trie.PayloadState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Depth;
		}
#pragma warning restore 0169

		// Nothing is stored on the managed side; each read is a JNI call to getDepth that returns
		// the Java int directly.
		public virtual unsafe int Depth {
			[Register ("getDepth", "()I", "GetGetDepthHandler")]
			get {
				const string __id = "getDepth.()I";
				
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getStates;
#pragma warning disable 0169
		static Delegate GetGetStatesHandler ()
		{
			if (cb_getStates == null)
				cb_getStates = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStates);
			return cb_getStates;
		}

		// Converts the managed States value into a new local Java collection reference, which the
		// Java caller receives and owns.
		static IntPtr n_GetStates (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaCollection.ToLocalJniHandle (Java.Lang.Object.GetObject<Org.AhoCorasick.Trie.PayloadState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).States);
		}
#pragma warning restore 0169

		// Returns getStates as a non-generic collection whose elements are Java objects;
		// TransferLocalRef hands the call's local reference to the returned collection wrapper.
		public virtual unsafe global::System.Collections.ICollection States {
			[Register ("getStates", "()Ljava/util/Collection;", "GetGetStatesHandler")]
			get {
				const string __id = "getStates.()Ljava/util/Collection;";
				
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaCollection.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getTransitions;
#pragma warning disable 0169
		static Delegate GetGetTransitionsHandler ()
		{
			if (cb_getTransitions == null)
				cb_getTransitions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTransitions);
			return cb_getTransitions;
		}

		// Same as the States callback, but converts through the Character-typed collection helper
		// so Java receives a collection of java.lang.Character.
		static IntPtr n_GetTransitions (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaCollection<global::Java.Lang.Character>.ToLocalJniHandle (Java.Lang.Object.GetObject<Org.AhoCorasick.Trie.PayloadState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Transitions);
		}
#pragma warning restore 0169

		// Like States, but typed so that each element comes out as a Java.Lang.Character wrapper.
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Character> Transitions {
			[Register ("getTransitions", "()Ljava/util/Collection;", "GetGetTransitionsHandler")]
			get {
				const string __id = "getTransitions.()Ljava/util/Collection;";
				
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaCollection<global::Java.Lang.Character>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='PayloadState']/method[@name='addEmit' and count(parameter)=1 and parameter[1][@type='java.util.Collection']]"
		static Delegate cb_addEmit_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetAddEmit_Ljava_util_Collection_Handler ()
		{
			if (cb_addEmit_Ljava_util_Collection_ == null)
				cb_addEmit_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddEmit_Ljava_util_Collection_);
			return cb_addEmit_Ljava_util_Collection_;
		}

		// Java keeps ownership of the emits handle it passes in, so it is wrapped with
		// DoNotTransfer and never deleted here before the managed AddEmit overload for collections
		// is called.
		static void n_AddEmit_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_emits)
		{
			Org.AhoCorasick.Trie.PayloadState __this = global::Java.Lang.Object.GetObject<Org.AhoCorasick.Trie.PayloadState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.ICollection emits = global::Android.Runtime.JavaCollection.FromJniHandle (native_emits, JniHandleOwnership.DoNotTransfer);
			__this.AddEmit (emits);
		}
#pragma warning restore 0169

		// Converts emits into a local Java collection handle for this call. The finally block
		// deletes that local reference and keeps emits reachable until the Java call returns, on
		// both the normal and the exception path.
		[Register ("addEmit", "(Ljava/util/Collection;)V", "GetAddEmit_Ljava_util_Collection_Handler")]
		public virtual unsafe void AddEmit (global::System.Collections.ICollection emits)
		{
			const string __id = "addEmit.(Ljava/util/Collection;)V";
			IntPtr native_emits = global::Android.Runtime.JavaCollection.ToLocalJniHandle (emits);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_emits);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_emits);
				GC.KeepAlive (emits);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='PayloadState']/method[@name='addEmit' and count(parameter)=1 and parameter[1][@type='org.ahocorasick.trie.Payload']]"
		static Delegate cb_addEmit_Lorg_ahocorasick_trie_Payload_;
#pragma warning disable 0169
		static Delegate GetAddEmit_Lorg_ahocorasick_trie_Payload_Handler ()
		{
			if (cb_addEmit_Lorg_ahocorasick_trie_Payload_ == null)
				cb_addEmit_Lorg_ahocorasick_trie_Payload_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddEmit_Lorg_ahocorasick_trie_Payload_);
			return cb_addEmit_Lorg_ahocorasick_trie_Payload_;
		}

		// Maps both the receiver and the payload handle to managed objects without taking
		// ownership, then calls the Payload overload of AddEmit, not the collection one.
		static void n_AddEmit_Lorg_ahocorasick_trie_Payload_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payload)
		{
			Org.AhoCorasick.Trie.PayloadState __this = global::Java.Lang.Object.GetObject<Org.AhoCorasick.Trie.PayloadState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.AhoCorasick.Trie.Payload payload = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Payload> (native_payload, JniHandleOwnership.DoNotTransfer);
			__this.AddEmit (payload);
		}
#pragma warning restore 0169

		// A null payload reaches Java as a null reference. Unlike the collection overload, no
		// local reference is created, because the wrapper's own handle is passed; KeepAlive only
		// stops the wrapper from being collected while Java still uses that handle.
		[Register ("addEmit", "(Lorg/ahocorasick/trie/Payload;)V", "GetAddEmit_Lorg_ahocorasick_trie_Payload_Handler")]
		public virtual unsafe void AddEmit (global::Org.AhoCorasick.Trie.Payload payload)
		{
			const string __id = "addEmit.(Lorg/ahocorasick/trie/Payload;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((payload == null) ? IntPtr.Zero : ((global::Java.Lang.Object) payload).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (payload);
			}
		}

		static Delegate cb_addState_Ljava_lang_Character_;
#pragma warning disable 0169
		static Delegate GetAddState_Ljava_lang_Character_Handler ()
		{
			if (cb_addState_Ljava_lang_Character_ == null)
				cb_addState_Ljava_lang_Character_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddState_Ljava_lang_Character_);
			return cb_addState_Ljava_lang_Character_;
		}

		// Returns the managed AddState result to Java as a new local reference; a null result
		// becomes a zero handle, which Java reads as null.
		static IntPtr n_AddState_Ljava_lang_Character_ (IntPtr jnienv, IntPtr native__this, IntPtr native_character)
		{
			Org.AhoCorasick.Trie.PayloadState __this = global::Java.Lang.Object.GetObject<Org.AhoCorasick.Trie.PayloadState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Character character = global::Java.Lang.Object.GetObject<global::Java.Lang.Character> (native_character, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddState (character));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='PayloadState']/method[@name='addState' and count(parameter)=1 and parameter[1][@type='java.lang.Character']]"
		[Register ("addState", "(Ljava/lang/Character;)Lorg/ahocorasick/trie/PayloadState;", "GetAddState_Ljava_lang_Character_Handler")]
		public virtual unsafe global::Org.AhoCorasick.Trie.PayloadState AddState (global::Java.Lang.Character character)
		{
			// A null character is sent as a Java null. The returned PayloadState is wrapped with
			// TransferLocalRef, so the wrapper owns the call's local reference, and a zero handle
			// gives null.
			const string __id = "addState.(Ljava/lang/Character;)Lorg/ahocorasick/trie/PayloadState;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((character == null) ? IntPtr.Zero : ((global::Java.Lang.Object) character).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (character);
			}
		}

		static Delegate cb_emit;
#pragma warning disable 0169
		static Delegate GetEmitHandler ()
		{
			if (cb_emit == null)
				cb_emit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Emit);
			return cb_emit;
		}

		// Passes Java the managed Emit result as a new local collection reference.
		static IntPtr n_Emit (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaCollection.ToLocalJniHandle (Java.Lang.Object.GetObject<Org.AhoCorasick.Trie.PayloadState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Emit ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='PayloadState']/method[@name='emit' and count(parameter)=0]"
		[Register ("emit", "()Ljava/util/Collection;", "GetEmitHandler")]
		public virtual unsafe global::System.Collections.ICollection Emit ()
		{
			// Calls Java emit and wraps the returned collection; the elements stay Java objects
			// because the managed type drops T.
			const string __id = "emit.()Ljava/util/Collection;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaCollection.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_failure;
#pragma warning disable 0169
		static Delegate GetFailureHandler ()
		{
			if (cb_failure == null)
				cb_failure = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Failure);
			return cb_failure;
		}

		// Returns the managed Failure result to Java as a new local reference, or a zero handle
		// when it is null.
		static IntPtr n_Failure (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Org.AhoCorasick.Trie.PayloadState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Failure ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='PayloadState']/method[@name='failure' and count(parameter)=0]"
		[Register ("failure", "()Lorg/ahocorasick/trie/PayloadState;", "GetFailureHandler")]
		public virtual unsafe global::Org.AhoCorasick.Trie.PayloadState Failure ()
		{
			// Asks Java for the failure state and wraps it; if Java returns null, the result is
			// null rather than a wrapper.
			const string __id = "failure.()Lorg/ahocorasick/trie/PayloadState;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_nextState_Ljava_lang_Character_;
#pragma warning disable 0169
		static Delegate GetNextState_Ljava_lang_Character_Handler ()
		{
			if (cb_nextState_Ljava_lang_Character_ == null)
				cb_nextState_Ljava_lang_Character_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_NextState_Ljava_lang_Character_);
			return cb_nextState_Ljava_lang_Character_;
		}

		// Maps the receiver and the character without taking ownership and returns the managed
		// NextState result as a new local reference for Java.
		static IntPtr n_NextState_Ljava_lang_Character_ (IntPtr jnienv, IntPtr native__this, IntPtr native_character)
		{
			Org.AhoCorasick.Trie.PayloadState __this = global::Java.Lang.Object.GetObject<Org.AhoCorasick.Trie.PayloadState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Character character = global::Java.Lang.Object.GetObject<global::Java.Lang.Character> (native_character, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NextState (character));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='PayloadState']/method[@name='nextState' and count(parameter)=1 and parameter[1][@type='java.lang.Character']]"
		[Register ("nextState", "(Ljava/lang/Character;)Lorg/ahocorasick/trie/PayloadState;", "GetNextState_Ljava_lang_Character_Handler")]
		public virtual unsafe global::Org.AhoCorasick.Trie.PayloadState NextState (global::Java.Lang.Character character)
		{
			// A null character is passed to Java as null; the resulting state is wrapped with
			// ownership of the returned local reference, and KeepAlive holds character until Java
			// returns.
			const string __id = "nextState.(Ljava/lang/Character;)Lorg/ahocorasick/trie/PayloadState;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((character == null) ? IntPtr.Zero : ((global::Java.Lang.Object) character).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (character);
			}
		}

		static Delegate cb_nextStateIgnoreRootState_Ljava_lang_Character_;
#pragma warning disable 0169
		static Delegate GetNextStateIgnoreRootState_Ljava_lang_Character_Handler ()
		{
			if (cb_nextStateIgnoreRootState_Ljava_lang_Character_ == null)
				cb_nextStateIgnoreRootState_Ljava_lang_Character_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_NextStateIgnoreRootState_Ljava_lang_Character_);
			return cb_nextStateIgnoreRootState_Ljava_lang_Character_;
		}

		// Callback for nextStateIgnoreRootState with the same conversions as the NextState
		// callback; the two are separate Java methods, each registered with its own handler.
		static IntPtr n_NextStateIgnoreRootState_Ljava_lang_Character_ (IntPtr jnienv, IntPtr native__this, IntPtr native_character)
		{
			Org.AhoCorasick.Trie.PayloadState __this = global::Java.Lang.Object.GetObject<Org.AhoCorasick.Trie.PayloadState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Character character = global::Java.Lang.Object.GetObject<global::Java.Lang.Character> (native_character, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NextStateIgnoreRootState (character));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='PayloadState']/method[@name='nextStateIgnoreRootState' and count(parameter)=1 and parameter[1][@type='java.lang.Character']]"
		[Register ("nextStateIgnoreRootState", "(Ljava/lang/Character;)Lorg/ahocorasick/trie/PayloadState;", "GetNextStateIgnoreRootState_Ljava_lang_Character_Handler")]
		public virtual unsafe global::Org.AhoCorasick.Trie.PayloadState NextStateIgnoreRootState (global::Java.Lang.Character character)
		{
			// Same marshalling as NextState, but calls the Java method nextStateIgnoreRootState.
			const string __id = "nextStateIgnoreRootState.(Ljava/lang/Character;)Lorg/ahocorasick/trie/PayloadState;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((character == null) ? IntPtr.Zero : ((global::Java.Lang.Object) character).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (character);
			}
		}

		static Delegate cb_setFailure_Lorg_ahocorasick_trie_PayloadState_;
#pragma warning disable 0169
		static Delegate GetSetFailure_Lorg_ahocorasick_trie_PayloadState_Handler ()
		{
			if (cb_setFailure_Lorg_ahocorasick_trie_PayloadState_ == null)
				cb_setFailure_Lorg_ahocorasick_trie_PayloadState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFailure_Lorg_ahocorasick_trie_PayloadState_);
			return cb_setFailure_Lorg_ahocorasick_trie_PayloadState_;
		}

		// Wraps the incoming failure state without taking ownership of Java's reference, then
		// calls the managed SetFailure.
		static void n_SetFailure_Lorg_ahocorasick_trie_PayloadState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_failState)
		{
			Org.AhoCorasick.Trie.PayloadState __this = global::Java.Lang.Object.GetObject<Org.AhoCorasick.Trie.PayloadState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.AhoCorasick.Trie.PayloadState failState = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadState> (native_failState, JniHandleOwnership.DoNotTransfer);
			__this.SetFailure (failState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='PayloadState']/method[@name='setFailure' and count(parameter)=1 and parameter[1][@type='org.ahocorasick.trie.PayloadState']]"
		[Register ("setFailure", "(Lorg/ahocorasick/trie/PayloadState;)V", "GetSetFailure_Lorg_ahocorasick_trie_PayloadState_Handler")]
		public virtual unsafe void SetFailure (global::Org.AhoCorasick.Trie.PayloadState failState)
		{
			// A null failState is passed as a Java null; KeepAlive holds the argument wrapper
			// until the call returns, so its handle stays valid during the Java call.
			const string __id = "setFailure.(Lorg/ahocorasick/trie/PayloadState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((failState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) failState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (failState);
			}
		}

	}
}
