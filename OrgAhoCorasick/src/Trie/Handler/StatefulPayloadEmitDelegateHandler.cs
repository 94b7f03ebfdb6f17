/*
 * Binds a Java handler class that is built from a plain StatefulEmitHandler and exposes its emits
 * as PayloadEmit items. The constructor creates the Java object around the given handler's handle;
 * afterwards Emit and Emits each forward to the Java methods, while static n_ callbacks route Java
 * calls back into managed overrides of those members. The non-generic interface view of Emits
 * adapts the typed list, copying it only when that list cannot serve as a non-generic IList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.AhoCorasick.Trie.Handler
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.ahocorasick.trie.handler']/class[@name='StatefulPayloadEmitDelegateHandler']"
	[global::Android.Runtime.Register ("org/ahocorasick/trie/handler/StatefulPayloadEmitDelegateHandler", DoNotGenerateAcw=true)]
	public class StatefulPayloadEmitDelegateHandler : global::Java.Lang.Object, global::Org.AhoCorasick.Trie.Handler.IStatefulPayloadEmitHandler {
		/// <summary>
		/// Member table shared by all instances and used for every JNI lookup below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ahocorasick/trie/handler/StatefulPayloadEmitDelegateHandler", typeof (StatefulPayloadEmitDelegateHandler));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; does not create one.
		/// </summary>
		protected StatefulPayloadEmitDelegateHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The JNI signature names StatefulEmitHandler, so the Java constructor receives the
		/// wrapped handler, not a payload handler.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lorg/ahocorasick/trie/handler/StatefulEmitHandler;)V", "")]
		public unsafe StatefulPayloadEmitDelegateHandler (global::Org.AhoCorasick.Trie.Handler.IStatefulEmitHandler handler)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java peer that is already set up leaves nothing to construct.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// handler must derive from Java.Lang.Object, otherwise the cast throws
				// InvalidCastException; a null handler is passed to Java as null.
				__args [0] = new JniArgumentValue (handler == null ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/ahocorasick/trie/handler/StatefulEmitHandler;)V", GetType (), __args);
				// Binding the handle before FinishCreateInstance lets callbacks from the Java
				// constructor reach this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/ahocorasick/trie/handler/StatefulEmitHandler;)V", this, __args);
			} finally {
				// Keeps handler alive until the Java constructor has used its reference.
				GC.KeepAlive (handler);
			}
		}

		/// <summary>
		/// Supplies the interface's non-generic IList from the typed Emits; a null list stays null.
		/// </summary>
		IList IStatefulPayloadEmitHandler.Emits {
			get {
				var value = Emits;
				if (value == null)
					return null;
				var list = value as IList;
				if (list != null)
					return list;
				// Example: if Emits returned a typed list that is not also a non-generic IList,
				// the caller gets a fresh List copy, and edits to that copy do not reach the Java
				// list.
				return global::System.Linq.Enumerable.ToList (value);
			}
		}
		static Delegate cb_getEmits;
#pragma warning disable 0169
		static Delegate GetGetEmitsHandler ()
		{
			if (cb_getEmits == null)
				cb_getEmits = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEmits);
			return cb_getEmits;
		}

		/// <summary>
		/// Java-to-managed entry for getEmits: finds the peer, reads the possibly overridden typed
		/// Emits and returns a new local reference to it.
		/// </summary>
		static IntPtr n_GetEmits (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Handler.StatefulPayloadEmitDelegateHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Org.AhoCorasick.Trie.PayloadEmit>.ToLocalJniHandle (__this.Emits);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read asks Java for its current list and wraps the returned reference, taking over
		/// the local ref.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.AhoCorasick.Trie.PayloadEmit> Emits {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie.handler']/class[@name='StatefulPayloadEmitDelegateHandler']/method[@name='getEmits' and count(parameter)=0]"
			[Register ("getEmits", "()Ljava/util/List;", "GetGetEmitsHandler")]
			get {
				const string __id = "getEmits.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Org.AhoCorasick.Trie.PayloadEmit>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_emit_Lorg_ahocorasick_trie_PayloadEmit_;
#pragma warning disable 0169
		static Delegate GetEmit_Lorg_ahocorasick_trie_PayloadEmit_Handler ()
		{
			if (cb_emit_Lorg_ahocorasick_trie_PayloadEmit_ == null)
				cb_emit_Lorg_ahocorasick_trie_PayloadEmit_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Emit_Lorg_ahocorasick_trie_PayloadEmit_);
			return cb_emit_Lorg_ahocorasick_trie_PayloadEmit_;
		}

		/// <summary>
		/// Wraps the incoming emit, calls the possibly overridden Emit and returns its boolean
		/// result to Java unchanged.
		/// </summary>
		static bool n_Emit_Lorg_ahocorasick_trie_PayloadEmit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_emit)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Handler.StatefulPayloadEmitDelegateHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var emit = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadEmit> (native_emit, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Emit (emit);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie.handler']/class[@name='StatefulPayloadEmitDelegateHandler']/method[@name='emit' and count(parameter)=1 and parameter[1][@type='org.ahocorasick.trie.PayloadEmit']]"
		[Register ("emit", "(Lorg/ahocorasick/trie/PayloadEmit;)Z", "GetEmit_Lorg_ahocorasick_trie_PayloadEmit_Handler")]
		public unsafe virtual bool Emit (global::Org.AhoCorasick.Trie.PayloadEmit? emit)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null emit becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (emit == null ? IntPtr.Zero : ((global::Java.Lang.Object) emit).Handle);
				const string __id = "emit.(Lorg/ahocorasick/trie/PayloadEmit;)Z";
				
			
			try {
				
				// The Z at the end of the signature means Java returns a boolean, read here with
				// the boolean form of the virtual call.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
			} finally {
				// emit stays reachable until Java has finished with its handle.
				GC.KeepAlive (emit);
			}
		}

	}
}
