using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Tauth {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.tauth']/class[@name='UiError']"
	[global::Android.Runtime.Register ("com/tencent/tauth/UiError", DoNotGenerateAcw=true)]
	public class UiError : global::Java.Lang.Object {
		// An error reported by the Tencent SDK: a code, a message and a detail text.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/tauth/UiError", typeof (UiError));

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

		// Used by the runtime to wrap an existing Java UiError.
		protected UiError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.tauth']/class[@name='UiError']/constructor[@name='UiError' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(ILjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe UiError (int errorCode, string errorMessage, string errorDetail) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set handle means Java created the object and is only attaching this peer.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(ILjava/lang/String;Ljava/lang/String;)V";
			// Both strings' local references are released in finally.
			IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
			IntPtr native_errorDetail = JNIEnv.NewString (errorDetail);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (errorCode);
				__args [1] = new JniArgumentValue (native_errorMessage);
				__args [2] = new JniArgumentValue (native_errorDetail);
				// GetType() lets a managed subclass get its own Java counterpart.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_errorMessage);
				JNIEnv.DeleteLocalRef (native_errorDetail);
			}
		}
	}
}
