/*
 * Wraps the Java PayloadEmitDelegateHandler class. Its constructor takes an IEmitHandler, and it
 * implements IPayloadEmitHandler. The public constructor builds the Java object with the given
 * handler. Emit forwards to the Java emit method through the shared _members. When Java calls emit
 * on a managed subclass, the registered handler routes the call through n_Emit to the virtual
 * Emit. The explicit IPayloadEmitHandler.Emit implementation casts its argument and reuses the
 * same public method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.AhoCorasick.Trie.Handler {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.ahocorasick.trie.handler']/class[@name='PayloadEmitDelegateHandler']"
	[global::Android.Runtime.Register ("org/ahocorasick/trie/handler/PayloadEmitDelegateHandler", DoNotGenerateAcw=true)]
	public class PayloadEmitDelegateHandler : global::Java.Lang.Object, global::Org.AhoCorasick.Trie.Handler.IPayloadEmitHandler {
		/// <summary>
		/// The JNI handle of the Java class, read from the shared _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base Java.Lang.Object reads this class and ThresholdType when it decides how to
		/// dispatch calls on this peer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists.
		/// </summary>
		protected PayloadEmitDelegateHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.ahocorasick.trie.handler']/class[@name='PayloadEmitDelegateHandler']/constructor[@name='PayloadEmitDelegateHandler' and count(parameter)=1 and parameter[1][@type='org.ahocorasick.trie.handler.EmitHandler']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/ahocorasick/trie/handler/EmitHandler;)V", "")]
		public unsafe PayloadEmitDelegateHandler (global::Org.AhoCorasick.Trie.Handler.IEmitHandler handler) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means Java is building the object and only attaching this peer, so
			// the constructor is not run a second time.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null handler is sent to Java as null. Any other handler must derive from
				// Java.Lang.Object, or this cast throws.
				__args [0] = new JniArgumentValue (handler == null ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
				// GetType() lets a managed subclass be created as its own Java type, not the base
				// class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/ahocorasick/trie/handler/EmitHandler;)V", this.GetType (), __args);
				// SetHandle binds this peer to the new Java object before FinishCreateInstance
				// finishes building it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/ahocorasick/trie/handler/EmitHandler;)V", this, __args);
			} finally {
				// The handler stays reachable until the Java constructor has read its handle.
				GC.KeepAlive (handler);
			}
		}

		static Delegate cb_emit_Lorg_ahocorasick_trie_PayloadEmit_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Emit names this method. It builds the delegate to n_Emit once
		/// and keeps it in the static field.
		/// </summary>
		static Delegate GetEmit_Lorg_ahocorasick_trie_PayloadEmit_Handler ()
		{
			if (cb_emit_Lorg_ahocorasick_trie_PayloadEmit_ == null)
				cb_emit_Lorg_ahocorasick_trie_PayloadEmit_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Emit_Lorg_ahocorasick_trie_PayloadEmit_);
			return cb_emit_Lorg_ahocorasick_trie_PayloadEmit_;
		}

		/// <summary>
		/// This is the way in from Java. It finds the existing peers for this object and the
		/// PayloadEmit without taking ownership, then calls the virtual Emit so a managed override
		/// gives the answer.
		/// </summary>
		static bool n_Emit_Lorg_ahocorasick_trie_PayloadEmit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_emit)
		{
			global::Org.AhoCorasick.Trie.Handler.PayloadEmitDelegateHandler __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Handler.PayloadEmitDelegateHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.AhoCorasick.Trie.PayloadEmit emit = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadEmit> (native_emit, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Emit (emit);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie.handler']/class[@name='PayloadEmitDelegateHandler']/method[@name='emit' and count(parameter)=1 and parameter[1][@type='org.ahocorasick.trie.PayloadEmit<?>']]"
		[global::Android.Runtime.Register ("emit", "(Lorg/ahocorasick/trie/PayloadEmit;)Z", "GetEmit_Lorg_ahocorasick_trie_PayloadEmit_Handler")]
		public virtual unsafe bool Emit (global::Org.AhoCorasick.Trie.PayloadEmit emit)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null emit is sent to Java as null.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) emit)?.Handle ?? IntPtr.Zero);
				// When this object is a managed subclass, the call is made non-virtually so that
				// Java's own emit runs and does not loop back into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("emit.(Lorg/ahocorasick/trie/PayloadEmit;)Z", this, __args);
				return __rm;
			} finally {
				// The argument stays reachable until Java is done with its handle.
				GC.KeepAlive (emit);
			}
		}

		bool global::Org.AhoCorasick.Trie.Handler.IPayloadEmitHandler.Emit (global::Org.AhoCorasick.Trie.PayloadEmit p0)
		{
			// JavaCast checks that the argument is a PayloadEmit before the call is passed on to
			// the public Emit method.
			return Emit (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Org.AhoCorasick.Trie.PayloadEmit> (p0));
		}

		/// <summary>
		/// The constructor and all method calls in this class go through this one set of peer
		/// members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ahocorasick/trie/handler/PayloadEmitDelegateHandler", typeof (PayloadEmitDelegateHandler));
	}
}
