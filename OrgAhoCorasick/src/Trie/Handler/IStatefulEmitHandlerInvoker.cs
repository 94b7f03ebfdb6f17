/*
 * Lets managed code call a Java object that implements the StatefulEmitHandler interface. The
 * constructor first checks the handle against the interface's class. It then keeps a global
 * reference to the object's actual class, and the method IDs for getEmits and emit are looked up
 * against that class on first use and cached for each instance. Dispose frees the global
 * reference. The static n_ methods and their Get…Handler factories carry calls in the other
 * direction, from Java into a managed implementation of IStatefulEmitHandler.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.AhoCorasick.Trie.Handler {
	[global::Android.Runtime.Register ("org/ahocorasick/trie/handler/StatefulEmitHandler", DoNotGenerateAcw=true)]
	internal class IStatefulEmitHandlerInvoker : global::Java.Lang.Object, global::Org.AhoCorasick.Trie.Handler.IStatefulEmitHandler {

		/// <summary>
		/// The interface's own class. It is used only to check instances, while class_ref holds the
		/// object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This returns the concrete class of the wrapped object, not the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference owned by this instance, so it stays valid across JNI calls until
		/// Dispose frees it.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.AhoCorasick.Trie.Handler.IStatefulEmitHandler GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Handler.IStatefulEmitHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs inside the base constructor call. A handle that does not implement the
			// interface therefore throws before any peer is made.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.ahocorasick.trie.handler.StatefulEmitHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Setting the field back to zero means a second Dispose does not free the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local reference to the class is only needed long enough to make the global one, so
		/// it is deleted straight away.
		/// </summary>
		public IStatefulEmitHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getEmits;
#pragma warning disable 0169
		/// <summary>
		/// This makes the delegate to n_GetEmits once, when it is first asked for, and reuses it
		/// after that.
		/// </summary>
		static Delegate GetGetEmitsHandler ()
		{
			if (cb_getEmits == null)
				cb_getEmits = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEmits);
			return cb_getEmits;
		}

		static IntPtr n_GetEmits (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.AhoCorasick.Trie.Handler.IStatefulEmitHandler __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Handler.IStatefulEmitHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed list is turned into a JNI local reference so that Java receives a
			// java.util.List.
			return global::Android.Runtime.JavaList<global::Org.AhoCorasick.Trie.Emit>.ToLocalJniHandle (__this.Emits);
		}
#pragma warning restore 0169

		IntPtr id_getEmits;
		public global::System.Collections.Generic.IList<global::Org.AhoCorasick.Trie.Emit> Emits {
			get {
				// The method ID is found once for each instance, against the concrete class, and
				// reused after that.
				if (id_getEmits == IntPtr.Zero)
					id_getEmits = JNIEnv.GetMethodID (class_ref, "getEmits", "()Ljava/util/List;");
				// Each read calls getEmits again. TransferLocalRef hands the returned local
				// reference over to the list wrapper.
				return global::Android.Runtime.JavaList<global::Org.AhoCorasick.Trie.Emit>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getEmits), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_emit_Lorg_ahocorasick_trie_Emit_;
#pragma warning disable 0169
		static Delegate GetEmit_Lorg_ahocorasick_trie_Emit_Handler ()
		{
			if (cb_emit_Lorg_ahocorasick_trie_Emit_ == null)
				cb_emit_Lorg_ahocorasick_trie_Emit_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Emit_Lorg_ahocorasick_trie_Emit_);
			return cb_emit_Lorg_ahocorasick_trie_Emit_;
		}

		/// <summary>
		/// Finds the managed implementation and the Emit argument from their Java handles, without
		/// taking ownership, and returns its boolean result to Java.
		/// </summary>
		static bool n_Emit_Lorg_ahocorasick_trie_Emit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.AhoCorasick.Trie.Handler.IStatefulEmitHandler __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Handler.IStatefulEmitHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.AhoCorasick.Trie.Emit p0 = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Emit> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Emit (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_emit_Lorg_ahocorasick_trie_Emit_;
		public unsafe bool Emit (global::Org.AhoCorasick.Trie.Emit p0)
		{
			if (id_emit_Lorg_ahocorasick_trie_Emit_ == IntPtr.Zero)
				id_emit_Lorg_ahocorasick_trie_Emit_ = JNIEnv.GetMethodID (class_ref, "emit", "(Lorg/ahocorasick/trie/Emit;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null Emit is passed to Java as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The call dispatches virtually on the Java object, so it runs the implementation of
			// emit in the object's class.
			var __rm = JNIEnv.CallBooleanMethod  (Handle, id_emit_Lorg_ahocorasick_trie_Emit_, __args);
			return __rm;
		}
		/// <summary>
		/// These peer members give the interface class for java_class_ref and the managed type for
		/// ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ahocorasick/trie/handler/StatefulEmitHandler", typeof (IStatefulEmitHandlerInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
