/*
 * Exposes the Java class com/tencent/open/utils/HttpUtils and its nested
 * NetworkUnavailableException to .NET as peer types whose calls go through JNI. Each of the two
 * classes keeps its own static JniPeerMembers table, built from its Java class name, and every
 * class reference, threshold and member lookup below reads from that table. The exception's public
 * constructor turns the message into a Java String, creates the Java object in two steps, binds
 * the handle to the new peer and then releases the string's local reference. The protected
 * constructors only adopt handles that already exist.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Open.Utils {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.open.utils']/class[@name='HttpUtils']"
	[global::Android.Runtime.Register ("com/tencent/open/utils/HttpUtils", DoNotGenerateAcw=true)]
	public partial class HttpUtils : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.open.utils']/class[@name='HttpUtils.NetworkUnavailableException']"
		[global::Android.Runtime.Register ("com/tencent/open/utils/HttpUtils$NetworkUnavailableException", DoNotGenerateAcw=true)]
		public class NetworkUnavailableException : global::Java.Lang.Exception {
			// Nested Java classes are named with '$' in JNI.
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/open/utils/HttpUtils$NetworkUnavailableException", typeof (NetworkUnavailableException));

			/// <summary>
			/// Hides the inherited class_ref, so code in the nested type gets the JNI class of
			/// HttpUtils$NetworkUnavailableException and not that of a base class.
			/// </summary>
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

			/// <summary>
			/// ThresholdClass and ThresholdType give the runtime the Java class and managed type
			/// this wrapper stands for, and the runtime compares them with an object's actual type
			/// when it picks how to dispatch a call.
			/// </summary>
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

			// Used by the runtime to wrap an existing Java exception.
			protected NetworkUnavailableException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.open.utils']/class[@name='HttpUtils.NetworkUnavailableException']/constructor[@name='HttpUtils.NetworkUnavailableException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe NetworkUnavailableException (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A set handle means Java created the object and is only attaching this peer.
				if (Handle != IntPtr.Zero)
					return;

				// This is the JNI signature of the Java constructor: one String parameter and a
				// void return. It must match the Java class exactly, and the same string goes to
				// both creation steps.
				const string __id = "(Ljava/lang/String;)V";
				// The message's local reference is released in finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Returns a local reference to the new Java object. The runtime type is
					// passed, not the declared one, so an instance of a subclass is matched with
					// its own Java class.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// The handle must be bound here, before FinishCreateInstance, because that
					// call receives this and works on the bound peer.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Local references count against a limited per-frame table, so this one is
					// freed even when creation throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// This member table belongs to the outer Java class and is kept apart from the nested
		/// exception's table above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/open/utils/HttpUtils", typeof (HttpUtils));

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

		// Used by the runtime to wrap an existing Java HttpUtils.
		protected HttpUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
