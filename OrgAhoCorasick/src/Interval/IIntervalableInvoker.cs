/*
 * Lets managed code hold any Java object that implements Intervalable as an IIntervalable. The
 * constructor validates the handle and keeps a global reference to the object's concrete class.
 * End, Start, Size and CompareTo each look up their Java method ID on that class on first use and
 * then call it through JNI. The n_ methods work the other way, carrying calls from Java into a
 * managed implementation through delegates that are cached on first request. Dispose frees the
 * class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.AhoCorasick.Interval {
	/// <summary>
	/// Wraps a Java Intervalable that has no managed type of its own. Calls go to the Java object.
	/// </summary>
	[global::Android.Runtime.Register ("org/ahocorasick/interval/Intervalable", DoNotGenerateAcw=true)]
	internal class IIntervalableInvoker : global::Java.Lang.Object, global::Org.AhoCorasick.Interval.IIntervalable {

		/// <summary>
		/// The interface class is used only to check handles in Validate, while class_ref holds the
		/// wrapped object's concrete class for method lookups.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the concrete class and not the interface, since an interface has no
		/// implementation to dispatch to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Set once in the constructor and cleared in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the existing managed wrapper for the handle or creates one, and transfer decides
		/// whether the wrapper owns the reference.
		/// </summary>
		public static new global::Org.AhoCorasick.Interval.IIntervalable GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Interval.IIntervalable> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The check runs before the base constructor, so a wrong object is never adopted. The
			// error names the instance's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.ahocorasick.interval.Intervalable"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset that follows make repeated Dispose calls free the
			// global reference only once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		// Validates the handle, then keeps a global reference to the object's runtime class until
		// Dispose.
		public IIntervalableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {
			// GetObjectClass returns a local reference that dies with this JNI frame, so it is
			// made global before the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The static field caches one delegate for every registration and keeps it reachable while
		/// native code holds it.
		/// </summary>
		static Delegate cb_getEnd;
#pragma warning disable 0169
		static Delegate GetGetEndHandler ()
		{
			// JNINativeWrapper wraps n_GetEnd so that a managed exception is handed back to Java
			// instead of escaping into native code.
			if (cb_getEnd == null)
				cb_getEnd = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEnd);
			return cb_getEnd;
		}

		static int n_GetEnd (IntPtr jnienv, IntPtr native__this)
		{
			// The reference belongs to Java's call frame, so DoNotTransfer leaves it there, and
			// the call then goes to the managed implementation.
			global::Org.AhoCorasick.Interval.IIntervalable __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Interval.IIntervalable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.End;
		}
#pragma warning restore 0169

		IntPtr id_getEnd;
		public unsafe int End {
			get {
				// The lookup is paid once per invoker, and the ID stays valid while class_ref
				// keeps the class loaded.
				if (id_getEnd == IntPtr.Zero)
					id_getEnd = JNIEnv.GetMethodID (class_ref, "getEnd", "()I");
				// CallIntMethod dispatches virtually, so any override in the Java implementation
				// is the one that runs.
				return JNIEnv.CallIntMethod (Handle, id_getEnd);
			}
		}

		static Delegate cb_getStart;
#pragma warning disable 0169
		static Delegate GetGetStartHandler ()
		{
			if (cb_getStart == null)
				cb_getStart = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStart);
			return cb_getStart;
		}

		static int n_GetStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.AhoCorasick.Interval.IIntervalable __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Interval.IIntervalable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Start;
		}
#pragma warning restore 0169

		IntPtr id_getStart;
		public unsafe int Start {
			get {
				if (id_getStart == IntPtr.Zero)
					id_getStart = JNIEnv.GetMethodID (class_ref, "getStart", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getStart);
			}
		}

		static Delegate cb_size;
#pragma warning disable 0169
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Size);
			return cb_size;
		}

		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.AhoCorasick.Interval.IIntervalable __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Interval.IIntervalable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Size ();
		}
#pragma warning restore 0169

		IntPtr id_size;
		public unsafe int Size ()
		{
			if (id_size == IntPtr.Zero)
				id_size = JNIEnv.GetMethodID (class_ref, "size", "()I");
			return JNIEnv.CallIntMethod (Handle, id_size);
		}

		// From java.lang.Comparable. Its Java callbacks are registered by the runtime's own
		// IComparableInvoker, so there is no handler here.
		IntPtr id_compareTo_Ljava_lang_Object_;
		public unsafe int CompareTo (global::Java.Lang.Object o)
		{
			// The signature takes Object, matching the erased form of Comparable.compareTo.
			if (id_compareTo_Ljava_lang_Object_ == IntPtr.Zero)
				id_compareTo_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "compareTo", "(Ljava/lang/Object;)I");
			JValue* __args = stackalloc JValue [1];
			// A null o is sent to Java as a null reference.
			__args [0] = new JValue (o == null ? IntPtr.Zero : o.Handle);
			var __ret = JNIEnv.CallIntMethod (Handle, id_compareTo_Ljava_lang_Object_, __args);
			return __ret;
		}

		/// <summary>
		/// Maps the Java interface name to this invoker type, so the runtime uses the invoker to
		/// wrap bare Intervalable handles.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ahocorasick/interval/Intervalable", typeof (IIntervalableInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
