/*
 * Lets managed code call emit on a Java PayloadEmitHandler object, and routes calls from Java back
 * to a managed implementation. The constructor validates the handle and holds a global reference
 * to the object's own class. Emit resolves its method ID against that class once, then calls
 * through JNI, and Dispose frees the class reference.
 * GetEmit_Lorg_ahocorasick_trie_PayloadEmit_Handler wraps
 * n_Emit_Lorg_ahocorasick_trie_PayloadEmit_ in a delegate that converts raw JNI handles and calls
 * Emit.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.AhoCorasick.Trie.Handler {
	/// <summary>
	/// Wraps a Java PayloadEmitHandler that has no managed type of its own. Calls go to the Java
	/// object.
	/// </summary>
	[global::Android.Runtime.Register ("org/ahocorasick/trie/handler/PayloadEmitHandler", DoNotGenerateAcw=true)]
	internal class IPayloadEmitHandlerInvoker : global::Java.Lang.Object, global::Org.AhoCorasick.Trie.Handler.IPayloadEmitHandler {

		/// <summary>
		/// Only Validate reads this. It names the interface class, not the wrapped object's class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new global::Org.AhoCorasick.Trie.Handler.IPayloadEmitHandler GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Handler.IPayloadEmitHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.ahocorasick.trie.handler.PayloadEmitHandler"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference before the base handles the rest. Once the field is
		/// zero, a later call makes no second delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		// Validates the handle, then keeps a global reference to the object's runtime class until
		// Dispose.
		public IPayloadEmitHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_emit_Lorg_ahocorasick_trie_PayloadEmit_;
#pragma warning disable 0169
		static Delegate GetEmit_Lorg_ahocorasick_trie_PayloadEmit_Handler ()
		{
			// Built on first request and cached in a static field, so the same delegate stays
			// reachable for native callers.
			if (cb_emit_Lorg_ahocorasick_trie_PayloadEmit_ == null)
				cb_emit_Lorg_ahocorasick_trie_PayloadEmit_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Emit_Lorg_ahocorasick_trie_PayloadEmit_);
			return cb_emit_Lorg_ahocorasick_trie_PayloadEmit_;
		}

		static bool n_Emit_Lorg_ahocorasick_trie_PayloadEmit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles belong to the JNI caller, hence DoNotTransfer. A zero native_p0 gives a
			// null p0.
			global::Org.AhoCorasick.Trie.Handler.IPayloadEmitHandler __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Handler.IPayloadEmitHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.AhoCorasick.Trie.PayloadEmit p0 = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadEmit> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Emit (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_emit_Lorg_ahocorasick_trie_PayloadEmit_;
		public unsafe bool Emit (global::Org.AhoCorasick.Trie.PayloadEmit p0)
		{
			// The ID is resolved on the first call against the object's own class and reused on
			// later calls. The signature string must match the Java method exactly or the lookup
			// fails.
			if (id_emit_Lorg_ahocorasick_trie_PayloadEmit_ == IntPtr.Zero)
				id_emit_Lorg_ahocorasick_trie_PayloadEmit_ = JNIEnv.GetMethodID (class_ref, "emit", "(Lorg/ahocorasick/trie/PayloadEmit;)Z");
			// One argument slot on the stack. A null p0 becomes a zero handle, which Java sees as
			// null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_emit_Lorg_ahocorasick_trie_PayloadEmit_, __args);
			return __rm;
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ahocorasick/trie/handler/PayloadEmitHandler", typeof (IPayloadEmitHandlerInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
