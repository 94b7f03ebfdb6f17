/*
 * Lets managed code call select on a Java object that implements the SegmentationSelector
 * interface, and lets Java call select on a managed implementation. The constructor runs Validate
 * on the handle first, then keeps the object's concrete class in class_ref. Select looks up the
 * Java method ID on that class the first time it runs and caches it per instance. Dispose frees
 * class_ref. The static _members names the interface class that Validate checks against.
 * n_Select_Ljava_util_Collection_ runs the other way: it wraps the Java arguments, calls the
 * managed Select and returns a local reference to the result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TinyPinyin
{
	/// <summary>
	/// Wraps a Java SegmentationSelector that has no managed type of its own. Calls go to the Java
	/// object.
	/// </summary>
	[global::Android.Runtime.Register ("com/github/promeg/pinyinhelper/SegmentationSelector", DoNotGenerateAcw=true)]
	internal class ISegmentationSelectorInvoker : global::Java.Lang.Object, global::TinyPinyin.ISegmentationSelector {

		/// <summary>
		/// The interface's own Java class from the shared _members, not the concrete class kept in
		/// class_ref.
		/// </summary>
		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete runtime class. Select resolves method
		/// IDs on it. It is zero after Dispose.
		/// </summary>
		nint class_ref;

		public static new global::TinyPinyin.ISegmentationSelector GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::TinyPinyin.ISegmentationSelector> (handle, transfer);
		}

		/// <summary>
		/// Runs as a base-constructor argument, so a handle of the wrong Java type throws
		/// InvalidCastException naming both classes before the base class takes it.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.github.promeg.pinyinhelper.SegmentationSelector"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// A second Dispose finds zero here and deletes nothing.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		// Validates the handle, then keeps a global reference to the object's runtime class until
		// Dispose.
		public ISegmentationSelectorInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer) {
			// The class comes back as a local reference, which ends with the JNI frame. It is
			// promoted to a global one and the local is released at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_select_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetSelect_Ljava_util_Collection_Handler ()
		{
			if (cb_select_Ljava_util_Collection_ == null)
				cb_select_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Select_Ljava_util_Collection_);
			return cb_select_Ljava_util_Collection_;
		}

		static IntPtr n_Select_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The references belong to the JNI call frame, so they are wrapped with DoNotTransfer
			// and not released here.
			global::TinyPinyin.ISegmentationSelector __this = global::Java.Lang.Object.GetObject<global::TinyPinyin.ISegmentationSelector> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The collection belongs to the Java caller, so it is wrapped without taking it over.
			var p0 = global::Android.Runtime.JavaCollection<global::Org.AhoCorasick.Trie.Emit>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Java receives a new local reference to the list as the method's return value.
			return global::Android.Runtime.JavaList<global::Org.AhoCorasick.Trie.Emit>.ToLocalJniHandle (__this.Select (p0));
		}
#pragma warning restore 0169

		IntPtr id_select_Ljava_util_Collection_;
		public unsafe global::System.Collections.Generic.IList<global::Org.AhoCorasick.Trie.Emit> Select (global::System.Collections.Generic.ICollection<global::Org.AhoCorasick.Trie.Emit> p0)
		{
			// A zero ID means the lookup has not run yet. Later calls on this instance reuse it.
			if (id_select_Ljava_util_Collection_ == IntPtr.Zero)
				id_select_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "select", "(Ljava/util/Collection;)Ljava/util/List;");
			// The collection's local reference is released in finally.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<global::Org.AhoCorasick.Trie.Emit>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// TransferLocalRef makes the list wrapper release the local reference that Java
				// returned.
				return global::Android.Runtime.JavaList<global::Org.AhoCorasick.Trie.Emit>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_select_Ljava_util_Collection_, __args), JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/promeg/pinyinhelper/SegmentationSelector", typeof (global::TinyPinyin.ISegmentationSelectorInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
