// Stand-in for the Java.Lang, Java.Util and Java.Net peers of Mono.Android that the bindings use,
// backed by the in-process VM in Vm.cs. Called members only.
using Android.Runtime;
using Java.Interop;
using StandIn;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		// A caller's own class gets a plain Java-side object that only says its peer is managed.
		public Object () => SetHandle (Vm.NewManagedObject (), JniHandleOwnership.TransferLocalRef);

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) => Handle = Vm.Bind (this, value, transfer);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			Vm.Unbind (this, Handle);
			Handle = IntPtr.Zero;
		}

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T?) Vm.GetObject (handle, transfer, typeof (T));

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);
	}

	public interface ICharSequence : IJavaObject, IJavaPeerable {
	}

	[Register ("java/lang/String", DoNotGenerateAcw=true)]
	public sealed class String : Object, ICharSequence {
		// A Java string object of its own, so that its peer is this one.
		public String (string value) : base (JNIEnv.NewString (new string (value.AsSpan ())), JniHandleOwnership.TransferLocalRef) {}

		internal String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override string ToString () => JNIEnv.GetString (Handle, JniHandleOwnership.DoNotTransfer)!;
	}

	[Register ("java/lang/Character", DoNotGenerateAcw=true)]
	public sealed class Character : Object {
		public Character (char value) : base (Vm.NewRef (value, false), JniHandleOwnership.TransferLocalRef) {}

		internal Character (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public char CharValue () => (char) Vm.Resolve (Handle)!;

		public override string ToString () => CharValue ().ToString ();
	}

	[Register ("java/lang/Comparable", "", "Java.Lang.IComparableInvoker")]
	public interface IComparable : IJavaObject, IJavaPeerable {
		[Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler:Java.Lang.IComparableInvoker, Mono.Android")]
		int CompareTo (Object o);
	}

	// Carries Java's compareTo calls to a caller's IComparable.
	static class IComparableInvoker {
		static Delegate? cb_compareTo_Ljava_lang_Object_;

		static Delegate GetCompareTo_Ljava_lang_Object_Handler () =>
			cb_compareTo_Ljava_lang_Object_ ??= JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CompareTo_Ljava_lang_Object_);

		static int n_CompareTo_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_o) =>
			Object.GetObject<IComparable> (native__this, JniHandleOwnership.DoNotTransfer)!.CompareTo (Object.GetObject<Object> (native_o, JniHandleOwnership.DoNotTransfer)!);
	}

	/// <summary>
	/// Here this derives from Java.Lang.Object, so it is not a System.Exception and cannot be
	/// thrown or caught. In Mono.Android it derives from Java.Lang.Throwable, which derives from
	/// System.Exception.
	/// </summary>
	[Register ("java/lang/Exception", DoNotGenerateAcw=true)]
	public class Exception : Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Exception", typeof (Exception));

		protected Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe Exception (string message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			Create (_members, message);
		}

		public override JniPeerMembers JniPeerMembers => _members;

		private protected unsafe void Create (JniPeerMembers members, string message)
		{
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				SetHandle (members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}
	}
}

namespace Java.Util {

	public interface IComparator : IJavaObject, IJavaPeerable {
		int Compare (Java.Lang.Object o1, Java.Lang.Object o2);
	}
}

namespace Java.Net {

	/// <summary>
	/// Derives straight from Exception here. In Mono.Android it derives from
	/// Java.IO.InterruptedIOException, as in Java, so here it is not an IOException.
	/// </summary>
	[Register ("java/net/SocketTimeoutException", DoNotGenerateAcw=true)]
	public class SocketTimeoutException : Java.Lang.Exception {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/net/SocketTimeoutException", typeof (SocketTimeoutException));

		protected SocketTimeoutException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public SocketTimeoutException (string message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) => Create (_members, message);

		public override JniPeerMembers JniPeerMembers => _members;
	}
}
