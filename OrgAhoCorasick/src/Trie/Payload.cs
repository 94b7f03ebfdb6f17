using System;
using Android.Runtime;
using Java.Interop;

namespace Org.AhoCorasick.Trie {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Payload']"
	[global::Android.Runtime.Register ("org/ahocorasick/trie/Payload", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public sealed class Payload : global::Java.Lang.Object {
		// A keyword paired with the data stored for it. T is not carried over, so the data is a
		// plain Java object.
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ahocorasick/trie/Payload", typeof (Payload));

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

		// Used by the runtime to wrap an existing Java Payload.
		internal Payload (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Payload']/constructor[@name='Payload' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='T']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
		public unsafe Payload (string keyword, global::Java.Lang.Object data) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set handle means Java created the object and is only attaching this peer.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/lang/String;Ljava/lang/Object;)V";
			// The keyword's local reference is released in finally.
			IntPtr native_keyword = JNIEnv.NewString (keyword);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_keyword);
				__args [1] = new JniArgumentValue (data == null ? IntPtr.Zero : data.Handle);
				// Payload is sealed, so GetType() is always Payload.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_keyword);
				// Keeps data alive until the Java constructor has read its handle.
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Payload']/method[@name='getData' and count(parameter)=0]"
		public unsafe global::Java.Lang.Object Data {
			[Register ("getData", "()Ljava/lang/Object;", "")]
			get {
				const string __id = "getData.()Ljava/lang/Object;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Payload']/method[@name='getKeyword' and count(parameter)=0]"
		public unsafe string Keyword {
			[Register ("getKeyword", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getKeyword.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
