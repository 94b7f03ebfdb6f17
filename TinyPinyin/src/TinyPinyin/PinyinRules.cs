/*
 * Wraps the Java class PinyinRules. Each Add overload sends either a single char or a whole
 * string, together with a pinyin string, to the Java add method. Each overload returns the
 * PinyinRules that the Java method returns, so calls can be chained before the rules are passed to
 * PinyinHelper.ToPinyin. The public constructor creates a new Java instance. The internal
 * constructor only wraps a reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace TinyPinyin
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.github.promeg.pinyinhelper']/class[@name='PinyinRules']"
	[global::Android.Runtime.Register ("com/github/promeg/pinyinhelper/PinyinRules", DoNotGenerateAcw=true)]
	public sealed class PinyinRules : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle for PinyinRules, read from the member table.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member table used by the constructor and both Add calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle this wrapper is bound to, the same value as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type registered with _members, PinyinRules itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference returned by Java, such as the result of Add.
		/// </summary>
		internal PinyinRules (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.promeg.pinyinhelper']/class[@name='PinyinRules']/constructor[@name='PinyinRules' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PinyinRules () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, creation is skipped so no second Java object
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// Starts the object, attaches the returned local reference with SetHandle, and
				// then finishes construction; FinishCreateInstance needs the handle that SetHandle
				// attached.
				var __result = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.promeg.pinyinhelper']/class[@name='PinyinRules']/method[@name='add' and count(parameter)=2 and parameter[1][@type='char'] and parameter[2][@type='java.lang.String']]"
		[Register ("add", "(CLjava/lang/String;)Lcom/github/promeg/pinyinhelper/PinyinRules;", "")]
		public unsafe global::TinyPinyin.PinyinRules Add (char c, string pinyin)
		{
			const string __id = "add.(CLjava/lang/String;)Lcom/github/promeg/pinyinhelper/PinyinRules;";
			// pinyin is copied into a local reference before the try, so the finally can delete it
			// however the call ends.
			IntPtr native_pinyin = JNIEnv.NewString (pinyin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// c crosses as one UTF-16 code unit; a character made of a surrogate pair has to
				// go through the string overload.
				__args [0] = new JniArgumentValue (c);
				__args [1] = new JniArgumentValue (native_pinyin);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// GetObject takes over the returned local reference; the ! only removes the
				// nullability warning, so a null Java result still gives null.
				return global::Java.Lang.Object.GetObject<global::TinyPinyin.PinyinRules> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Released even when the Java add throws.
				JNIEnv.DeleteLocalRef (native_pinyin);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.promeg.pinyinhelper']/class[@name='PinyinRules']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("add", "(Ljava/lang/String;Ljava/lang/String;)Lcom/github/promeg/pinyinhelper/PinyinRules;", "")]
		public unsafe global::TinyPinyin.PinyinRules Add (string str, string pinyin)
		{
			const string __id = "add.(Ljava/lang/String;Ljava/lang/String;)Lcom/github/promeg/pinyinhelper/PinyinRules;";
			// Both strings become local references before the try, and both are deleted in the
			// finally.
			IntPtr native_str = JNIEnv.NewString (str);
			IntPtr native_pinyin = JNIEnv.NewString (pinyin);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_str);
				__args [1] = new JniArgumentValue (native_pinyin);
				// The call is dispatched on this object's Java instance, the same way as in the
				// char overload.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::TinyPinyin.PinyinRules> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_str);
				// Releases the second local reference, made from pinyin.
				JNIEnv.DeleteLocalRef (native_pinyin);
			}
		}

		/// <summary>
		/// Built once for the class from the Java class name and the managed type; every member
		/// above reads it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/promeg/pinyinhelper/PinyinRules", typeof (global::TinyPinyin.PinyinRules));
	}
}
