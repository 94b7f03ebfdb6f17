/*
 * Wraps the Java class org/ahocorasick/trie/State so managed code can create instances and call
 * its Java methods through JNI. It also lets Java call back into managed subclasses that override
 * those methods. Each managed member builds a JNI argument array and invokes the Java method by
 * its name-and-signature id through the shared _members table. It then turns the returned
 * reference into a managed wrapper, collection or string. Each overridable member pairs with a
 * static n_ callback and a lazily cached delegate; the Register attribute names the handler method
 * that supplies that delegate, and the callback reverses the marshalling before calling the
 * virtual member.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.AhoCorasick.Trie
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='State']"
    [global::Android.Runtime.Register ("org/ahocorasick/trie/State", DoNotGenerateAcw=true)]
    public class State : global::Java.Lang.Object
    {
		/// <summary>
		/// Peer table bound to the Java class name and to State; every constructor and method below
		/// looks up its Java method id through it, so the class string must match the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ahocorasick/trie/State", typeof (State));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same peer table as every call.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Same class handle as class_ref, reported to the base object runtime.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// This is typeof(State) from the peer table, not GetType(), so a subclass instance
			// still reports State here.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer says whether this wrapper takes over that
		/// JNI reference or leaves it with the caller.
		/// </summary>
		protected State (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='State']/constructor[@name='State' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe State () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor with no arguments and a void result.
			const string __id = "()V";

			// A non-zero handle means a Java object is already attached to this wrapper, so the
			// constructor stops rather than create a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed so the Java instance created matches the actual managed
				// type, which may be a subclass of State.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// Takes over the local reference from StartCreateInstance; TransferLocalRef lets
				// the wrapper keep its own reference and release the local one.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor; it comes after SetHandle because it works through
				// this wrapper's handle.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='State']/constructor[@name='State' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe State (int depth) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature of the Java constructor taking one int.
			const string __id = "(I)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				// One-slot argument array on the stack, valid only during this constructor; the
				// same array is passed to both create steps.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (depth);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

        /// <summary>
        /// Delegate for Java calls to getDepth, created on the first request and reused afterwards.
        /// </summary>
        static Delegate cb_getDepth;

		/// <summary>
		/// Found by name through the Register attribute on Depth, to supply the delegate Java uses
		/// to reach a managed override of getDepth.
		/// </summary>
		static Delegate GetGetDepthHandler ()
		{
			// The null check makes creation lazy: the first call builds the delegate from
			// n_GetDepth and later calls return the cached one.
			if (cb_getDepth == null)
				cb_getDepth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDepth);
			return cb_getDepth;
		}

		/// <summary>
		/// Java's entry point: the Java this reference is wrapped with DoNotTransfer because it
		/// belongs to the JNI caller, then the virtual Depth is read, which may be a managed
		/// override.
		/// </summary>
		static int n_GetDepth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Depth;
		}

		public virtual unsafe int Depth {
			
            [Register ("getDepth", "()I", "GetGetDepthHandler")]
			get {
				const string __id = "getDepth.()I";
				try {
					// Virtual invocation dispatches through Java's method lookup, so a Java
					// subclass's getDepth runs if the object is one; the id joins method name and
					// JNI signature.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

        /// <summary>
        /// Cached delegate for Java calls to getStates, built on first request.
        /// </summary>
        static Delegate cb_getStates;

		static Delegate GetGetStatesHandler ()
		{
			if (cb_getStates == null)
				cb_getStates = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStates);
			return cb_getStates;
		}

		/// <summary>
		/// Converts the managed collection into a new local reference that Java's caller owns after
		/// return.
		/// </summary>
		static IntPtr n_GetStates (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaCollection<State>.ToLocalJniHandle (__this.States);
		}

		public virtual unsafe global::System.Collections.Generic.ICollection<State> States {
            [Register ("getStates", "()Ljava/util/Collection;", "GetGetStatesHandler")]
			get {
				const string __id = "getStates.()Ljava/util/Collection;";
				try {
					// The local reference from the call is handed to the collection wrapper with
					// TransferLocalRef, so nothing is released separately here.
					return JavaCollection<State>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

        /// <summary>
        /// Cached delegate for Java calls to getTransitions.
        /// </summary>
        static Delegate cb_getTransitions;

		static Delegate GetGetTransitionsHandler ()
		{
			if (cb_getTransitions == null)
				cb_getTransitions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTransitions);
			return cb_getTransitions;
		}

		static IntPtr n_GetTransitions (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Elements stay as Java.Lang.Character wrappers rather than C# char, matching the Java
			// Collection of Character.
			return JavaCollection<Java.Lang.Character>.ToLocalJniHandle (__this.Transitions);
		}

		public virtual unsafe global::System.Collections.Generic.ICollection<Java.Lang.Character> Transitions {
            [Register ("getTransitions", "()Ljava/util/Collection;", "GetGetTransitionsHandler")]
			get {
				const string __id = "getTransitions.()Ljava/util/Collection;";
				try {
					// Same marshalling as States, with Character elements; the local result
					// reference is given to the wrapper.
					return JavaCollection<Java.Lang.Character>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

        /// <summary>
        /// Cached delegate for Java calls to the String overload of addEmit.
        /// </summary>
        static Delegate cb_addEmit_Ljava_lang_String_;

		static Delegate GetAddEmit_Ljava_lang_String_Handler ()
		{
			if (cb_addEmit_Ljava_lang_String_ == null)
				cb_addEmit_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddEmit_Ljava_lang_String_);
			return cb_addEmit_Ljava_lang_String_;
		}

		static void n_AddEmit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyword)
		{
			var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string; DoNotTransfer leaves the
			// caller's reference untouched.
			var keyword = JNIEnv.GetString (native_keyword, JniHandleOwnership.DoNotTransfer);
			__this.AddEmit (keyword);
		}

        [Register ("addEmit", "(Ljava/lang/String;)V", "GetAddEmit_Ljava_lang_String_Handler")]
		public virtual unsafe void AddEmit (string keyword)
		{
			const string __id = "addEmit.(Ljava/lang/String;)V";
			// NewString makes a local reference that must be freed; it is created before the try,
			// so the finally deletes it once it exists, even if the Java method throws.
			var native_keyword = Android.Runtime.JNIEnv.NewString (keyword);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_keyword);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_keyword);
			}
		}

        /// <summary>
        /// Cached delegate for Java calls to the Collection overload of addEmit.
        /// </summary>
        static Delegate cb_addEmit_Ljava_util_Collection_;

		static Delegate GetAddEmit_Ljava_util_Collection_Handler ()
		{
			if (cb_addEmit_Ljava_util_Collection_ == null)
				cb_addEmit_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddEmit_Ljava_util_Collection_);
			return cb_addEmit_Ljava_util_Collection_;
		}

		static void n_AddEmit_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_emits)
		{
			var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the caller's Java collection without taking its reference.
			var emits = JavaCollection<string>.FromJniHandle (native_emits, JniHandleOwnership.DoNotTransfer);
			__this.AddEmit (emits);
		}
        
        [Register ("addEmit", "(Ljava/util/Collection;)V", "GetAddEmit_Ljava_util_Collection_Handler")]
		public virtual unsafe void AddEmit (global::System.Collections.Generic.ICollection<string> emits)
		{
			const string __id = "addEmit.(Ljava/util/Collection;)V";
			// Turns the managed collection into a Java collection local reference, which the
			// finally deletes after the call.
			IntPtr native_emits = JavaCollection<string>.ToLocalJniHandle(emits);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_emits);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_emits);
				// Holds the managed collection reachable until the Java call has finished with it.
				GC.KeepAlive (emits);
			}
		}

        /// <summary>
        /// Cached delegate for Java calls to addState with a Character.
        /// </summary>
        static Delegate cb_addState_Ljava_lang_Character_;

		static Delegate GetAddState_Ljava_lang_Character_Handler ()
		{
			if (cb_addState_Ljava_lang_Character_ == null)
				cb_addState_Ljava_lang_Character_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddState_Ljava_lang_Character_);
			return cb_addState_Ljava_lang_Character_;
		}

		static IntPtr n_AddState_Ljava_lang_Character_ (IntPtr jnienv, IntPtr native__this, IntPtr native_character)
		{
			var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var character = global::Java.Lang.Object.GetObject<Java.Lang.Character> (native_character, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to the returned state.
			return JNIEnv.ToLocalJniHandle (__this.AddState (character));
		}
		
        [Register ("addState", "(Ljava/lang/Character;)Lorg/ahocorasick/trie/State;", "GetAddState_Ljava_lang_Character_Handler")]
		public virtual unsafe State AddState (Java.Lang.Character character)
		{
			const string __id = "addState.(Ljava/lang/Character;)Lorg/ahocorasick/trie/State;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Character becomes a null JNI reference; otherwise the wrapper's own
				// handle is passed, with no new reference made.
				__args [0] = new JniArgumentValue (character == null ? IntPtr.Zero : ((global::Java.Lang.Object) character).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result's local reference is handed to the returned State wrapper with
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<State> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Character wrapper alive until the call returns, so its handle stays
				// valid while Java uses it.
				GC.KeepAlive (character);
			}
		}

        /// <summary>
        /// Cached delegate for Java calls to addState with a String.
        /// </summary>
        static Delegate cb_addState_Ljava_lang_String_;

		static Delegate GetAddState_Ljava_lang_String_Handler ()
		{
			if (cb_addState_Ljava_lang_String_ == null)
				cb_addState_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddState_Ljava_lang_String_);
			return cb_addState_Ljava_lang_String_;
		}

		static IntPtr n_AddState_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyword)
		{
			var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var keyword = JNIEnv.GetString (native_keyword, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddState (keyword));
		}
        
        [Register ("addState", "(Ljava/lang/String;)Lorg/ahocorasick/trie/State;", "GetAddState_Ljava_lang_String_Handler")]
		public virtual unsafe State AddState (string keyword)
		{
			const string __id = "addState.(Ljava/lang/String;)Lorg/ahocorasick/trie/State;";
			// Local string reference for the keyword, deleted in the finally after the call
			// whatever its outcome.
			var native_keyword = Android.Runtime.JNIEnv.NewString (keyword);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_keyword);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Same result handling as the Character overload: the returned reference is owned
				// by the new wrapper.
				return global::Java.Lang.Object.GetObject<State> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_keyword);
			}
		}

        /// <summary>
        /// Cached delegate for Java calls to emit.
        /// </summary>
        static Delegate cb_emit;

		static Delegate GetEmitHandler ()
		{
			if (cb_emit == null)
				cb_emit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Emit);
			return cb_emit;
		}

		static IntPtr n_Emit (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed override's collection is turned into a local reference for Java to own.
			return JavaCollection<string>.ToLocalJniHandle (__this.Emit ());
		}
		
        [Register ("emit", "()Ljava/util/Collection;", "GetEmitHandler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<string> Emit ()
		{
			const string __id = "emit.()Ljava/util/Collection;";
			try {
				// The Java collection of strings is returned wrapped, with its local reference
				// passed to the wrapper.
				return JavaCollection<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

        /// <summary>
        /// Cached delegate for Java calls to failure.
        /// </summary>
        static Delegate cb_failure;

		static Delegate GetFailureHandler ()
		{
			if (cb_failure == null)
				cb_failure = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Failure);
			return cb_failure;
		}

		static IntPtr n_Failure (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to whatever State the managed Failure gives back.
			return JNIEnv.ToLocalJniHandle (__this.Failure ());
		}
		
        [Register ("failure", "()Lorg/ahocorasick/trie/State;", "GetFailureHandler")]
		public virtual unsafe State Failure ()
		{
			const string __id = "failure.()Lorg/ahocorasick/trie/State;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned State reference is taken over by its wrapper with TransferLocalRef.
				return global::Java.Lang.Object.GetObject<State> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

        /// <summary>
        /// Cached delegate for Java calls to nextState.
        /// </summary>
        static Delegate cb_nextState_Ljava_lang_Character_;

		static Delegate GetNextState_Ljava_lang_Character_Handler ()
		{
			if (cb_nextState_Ljava_lang_Character_ == null)
				cb_nextState_Ljava_lang_Character_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_NextState_Ljava_lang_Character_);
			return cb_nextState_Ljava_lang_Character_;
		}

		static IntPtr n_NextState_Ljava_lang_Character_ (IntPtr jnienv, IntPtr native__this, IntPtr native_character)
		{
			var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var character = global::Java.Lang.Object.GetObject<Java.Lang.Character> (native_character, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NextState (character));
		}
        
		[Register ("nextState", "(Ljava/lang/Character;)Lorg/ahocorasick/trie/State;", "GetNextState_Ljava_lang_Character_Handler")]
		public virtual unsafe State NextState (Java.Lang.Character character)
		{
			const string __id = "nextState.(Ljava/lang/Character;)Lorg/ahocorasick/trie/State;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is passed as a null JNI reference; the Character's handle is passed as is
				// otherwise.
				__args [0] = new JniArgumentValue (character == null ? IntPtr.Zero : ((global::Java.Lang.Object) character).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<State> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Character wrapper reachable for the length of the Java call.
				GC.KeepAlive (character);
			}
		}

        /// <summary>
        /// Cached delegate for Java calls to nextStateIgnoreRootState.
        /// </summary>
        static Delegate cb_nextStateIgnoreRootState_Ljava_lang_Character_;

		static Delegate GetNextStateIgnoreRootState_Ljava_lang_Character_Handler ()
		{
			if (cb_nextStateIgnoreRootState_Ljava_lang_Character_ == null)
				cb_nextStateIgnoreRootState_Ljava_lang_Character_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_NextStateIgnoreRootState_Ljava_lang_Character_);
			return cb_nextStateIgnoreRootState_Ljava_lang_Character_;
		}

		static IntPtr n_NextStateIgnoreRootState_Ljava_lang_Character_ (IntPtr jnienv, IntPtr native__this, IntPtr native_character)
		{
			var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var character = global::Java.Lang.Object.GetObject<Java.Lang.Character> (native_character, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NextStateIgnoreRootState (character));
		}
        
        [Register ("nextStateIgnoreRootState", "(Ljava/lang/Character;)Lorg/ahocorasick/trie/State;", "GetNextStateIgnoreRootState_Ljava_lang_Character_Handler")]
		public virtual unsafe State NextStateIgnoreRootState (Java.Lang.Character character)
		{
			// Marshalled the same way as NextState; only the Java method id differs.
			const string __id = "nextStateIgnoreRootState.(Ljava/lang/Character;)Lorg/ahocorasick/trie/State;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (character == null ? IntPtr.Zero : ((global::Java.Lang.Object) character).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<State> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (character);
			}
		}

        /// <summary>
        /// Cached delegate for Java calls to setFailure.
        /// </summary>
        static Delegate cb_setFailure_Lorg_ahocorasick_trie_State_;

		static Delegate GetSetFailure_Lorg_ahocorasick_trie_State_Handler ()
		{
			if (cb_setFailure_Lorg_ahocorasick_trie_State_ == null)
				cb_setFailure_Lorg_ahocorasick_trie_State_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFailure_Lorg_ahocorasick_trie_State_);
			return cb_setFailure_Lorg_ahocorasick_trie_State_;
		}

		static void n_SetFailure_Lorg_ahocorasick_trie_State_ (IntPtr jnienv, IntPtr native__this, IntPtr native_failState)
		{
			var __this = global::Java.Lang.Object.GetObject<State> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java State argument without taking over the caller's reference.
			var failState = global::Java.Lang.Object.GetObject<State> (native_failState, JniHandleOwnership.DoNotTransfer);
			__this.SetFailure (failState);
		}
        
        [Register ("setFailure", "(Lorg/ahocorasick/trie/State;)V", "GetSetFailure_Lorg_ahocorasick_trie_State_Handler")]
		public virtual unsafe void SetFailure (State failState)
		{
			const string __id = "setFailure.(Lorg/ahocorasick/trie/State;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null failState is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (failState == null ? IntPtr.Zero : ((global::Java.Lang.Object) failState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps failState alive until Java has returned, so its handle is not released
				// mid-call.
				GC.KeepAlive (failState);
			}
		}
    }
}
