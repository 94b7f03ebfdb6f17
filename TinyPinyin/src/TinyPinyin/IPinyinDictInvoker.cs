/*
 * Wraps a Java object that implements the PinyinDict interface so managed code can call it through
 * IPinyinDict. The constructor first checks that the handle is an instance of the interface. It
 * then pins the object's own runtime class as a global reference in class_ref, which Dispose
 * releases. ToPinyin and Words look up their method IDs on that class the first time they run,
 * then call the Java object directly. The static n_ methods are the reverse path: Java calls them
 * on a managed implementation, and they convert arguments and results across JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TinyPinyin
{
	/// <summary>
	/// Wraps a Java PinyinDict that has no managed type of its own. Calls go to the Java object.
	/// </summary>
	[global::Android.Runtime.Register ("com/github/promeg/pinyinhelper/PinyinDict", DoNotGenerateAcw=true)]
	internal class IPinyinDictInvoker : global::Java.Lang.Object, global::TinyPinyin.IPinyinDict {

		/// <summary>
		/// This is the interface class from _members, and only Validate uses it. Method lookups use
		/// the per-instance class_ref instead.
		/// </summary>
		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override nint ThresholdClass {
			// Returns the wrapped object's concrete Java class rather than the interface class.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance, set once in the constructor. It stays nonzero
		/// until Dispose, and every method ID is resolved against it.
		/// </summary>
		nint class_ref;

		public static new global::TinyPinyin.IPinyinDict GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::TinyPinyin.IPinyinDict> (handle, transfer);
		}

		static nint Validate (nint handle)
		{
			// Runs as the base-constructor argument, so a handle of the wrong type throws
			// InvalidCastException before the base constructor ever receives it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.github.promeg.pinyinhelper.PinyinDict"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset make a second Dispose skip the delete instead of
			// freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		// Validates the handle, then keeps a global reference to the object's runtime class until
		// Dispose.
		public IPinyinDictInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer) {
			// GetObjectClass yields a local reference that would die with the current JNI frame,
			// so it is promoted to a global one and the local copy is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_toPinyin_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetToPinyin_Ljava_lang_String_Handler ()
		{
			if (cb_toPinyin_Ljava_lang_String_ == null)
				cb_toPinyin_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToPinyin_Ljava_lang_String_);
			return cb_toPinyin_Ljava_lang_String_;
		}

		static IntPtr n_ToPinyin_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TinyPinyin.IPinyinDict __this = global::Java.Lang.Object.GetObject<global::TinyPinyin.IPinyinDict> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java as a new String[] local reference.
			return JNIEnv.NewArray (__this.ToPinyin (p0));
		}
#pragma warning restore 0169

		IntPtr id_toPinyin_Ljava_lang_String_;
		public unsafe string[]? ToPinyin (string? p0)
		{
			// Cached per instance after the first call. The global class_ref keeps the class
			// loaded, so the cached ID stays usable.
			if (id_toPinyin_Ljava_lang_String_ == IntPtr.Zero)
				id_toPinyin_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "toPinyin", "(Ljava/lang/String;)[Ljava/lang/String;");
			// The string's local reference is released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned array's local reference is handed over, and its elements are copied
				// into a managed string[].
				return (string[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_toPinyin_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_words;
#pragma warning disable 0169
		static Delegate GetWordsHandler ()
		{
			if (cb_words == null)
				cb_words = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Words);
			return cb_words;
		}

		static IntPtr n_Words (IntPtr jnienv, IntPtr native__this)
		{
			global::TinyPinyin.IPinyinDict __this = global::Java.Lang.Object.GetObject<global::TinyPinyin.IPinyinDict> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed collection into a Java Set local reference returned to the Java
			// caller.
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.Words ());
		}
#pragma warning restore 0169

		IntPtr id_words;
		public unsafe global::System.Collections.Generic.ICollection<string> Words ()
		{
			if (id_words == IntPtr.Zero)
				id_words = JNIEnv.GetMethodID (class_ref, "words", "()Ljava/util/Set;");
			// The Set wrapper takes over the returned local reference.
			return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_words), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Binds the interface's JNI name, which java_class_ref resolves for Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/promeg/pinyinhelper/PinyinDict", typeof (global::TinyPinyin.IPinyinDictInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
