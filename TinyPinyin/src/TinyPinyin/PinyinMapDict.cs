/*
 * Binds the abstract Java class PinyinMapDict in both directions. A managed subclass supplies
 * Mapping, and Java reaches Mapping, ToPinyin and Words through registered native handlers. Each
 * handler getter creates the delegate for its n_ method once and caches it. The n_ method finds
 * the managed object for Java's this, calls the managed method and turns the result into a new
 * Java local reference. Managed calls to ToPinyin and Words go the other way, into the Java
 * methods. PinyinMapDictInvoker wraps Java instances that have no managed subclass and forwards
 * Mapping to Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace TinyPinyin
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.github.promeg.pinyinhelper']/class[@name='PinyinMapDict']"
	[global::Android.Runtime.Register ("com/github/promeg/pinyinhelper/PinyinMapDict", DoNotGenerateAcw=true)]
	public abstract class PinyinMapDict : global::Java.Lang.Object, global::TinyPinyin.IPinyinDict {

		/// <summary>
		/// JNI class handle for PinyinMapDict, read from this type's member table.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member table used for this class's instance calls and for the constructor.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// For subclasses that wrap an existing Java object; the public constructor creates a new
		/// one.
		/// </summary>
		protected PinyinMapDict (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.promeg.pinyinhelper']/class[@name='PinyinMapDict']/constructor[@name='PinyinMapDict' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PinyinMapDict () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached to this wrapper, creation is skipped so a
			// second Java instance is not made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// Creation runs in three ordered steps. First the object is started for GetType(),
				// which for a managed subclass is that subclass. Then SetHandle attaches the
				// returned local reference. Last, FinishCreateInstance completes construction on
				// the object that now has a handle.
				var __result = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cached by GetMappingHandler; null until Java first needs the mapping callback.
		/// </summary>
		static Delegate? cb_mapping;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Mapping; the runtime calls it to get the delegate
		/// that Java's mapping() is routed to.
		/// </summary>
		static Delegate GetMappingHandler ()
		{
			if (cb_mapping == null)
				cb_mapping = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Mapping);
			return cb_mapping;
		}

		/// <summary>
		/// Looks up the managed peer with DoNotTransfer, because the reference belongs to the Java
		/// caller, then calls the managed Mapping override.
		/// </summary>
		static IntPtr n_Mapping (IntPtr jnienv, IntPtr native__this)
		{
			global::TinyPinyin.PinyinMapDict __this = global::Java.Lang.Object.GetObject<global::TinyPinyin.PinyinMapDict> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Example: an override returning {"ab": ["x", "y"]} reaches Java as a java.util.Map
			// from the key "ab" to a String[] of two entries.
			return JavaDictionary<string, string[]>.ToLocalJniHandle (__this.Mapping ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.promeg.pinyinhelper']/class[@name='PinyinMapDict']/method[@name='mapping' and count(parameter)=0]"
		[Register ("mapping", "()Ljava/util/Map;", "GetMappingHandler")]
		public abstract global::System.Collections.Generic.IDictionary<string, string[]> Mapping ();

		/// <summary>
		/// Delegate cached for the toPinyin callback; it is created only on first request.
		/// </summary>
		static Delegate? cb_toPinyin_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetToPinyin_Ljava_lang_String_Handler ()
		{
			if (cb_toPinyin_Ljava_lang_String_ == null)
				cb_toPinyin_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ToPinyin_Ljava_lang_String_);
			return cb_toPinyin_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when toPinyin runs on an object backed by a managed subclass.
		/// </summary>
		static IntPtr n_ToPinyin_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_word)
		{
			global::TinyPinyin.PinyinMapDict __this = global::Java.Lang.Object.GetObject<global::TinyPinyin.PinyinMapDict> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// word can be null when Java passes null. The ! below only removes the nullability
			// warning, so a null still reaches ToPinyin.
			string? word = JNIEnv.GetString (native_word, JniHandleOwnership.DoNotTransfer);
			// NewArray turns the managed string array into a Java String[] local reference that is
			// returned to Java.
			return JNIEnv.NewArray (__this.ToPinyin (word!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.promeg.pinyinhelper']/class[@name='PinyinMapDict']/method[@name='toPinyin' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toPinyin", "(Ljava/lang/String;)[Ljava/lang/String;", "GetToPinyin_Ljava_lang_String_Handler")]
		public virtual unsafe string[]? ToPinyin (string? word)
		{
			const string __id = "toPinyin.(Ljava/lang/String;)[Ljava/lang/String;";
			IntPtr native_word = JNIEnv.NewString (word);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_word);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetArray copies the returned Java String[] into a managed array and releases the
				// local reference.
				return (string[]?) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				// The word reference is deleted in finally, so it is released even when the Java
				// call throws.
				JNIEnv.DeleteLocalRef (native_word);
			}
		}

		/// <summary>
		/// Delegate cached for the words callback; it is created on first request.
		/// </summary>
		static Delegate? cb_words;
#pragma warning disable 0169
		static Delegate GetWordsHandler ()
		{
			if (cb_words == null)
				cb_words = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Words);
			return cb_words;
		}

		static IntPtr n_Words (IntPtr jnienv, IntPtr native__this)
		{
			global::TinyPinyin.PinyinMapDict __this = global::Java.Lang.Object.GetObject<global::TinyPinyin.PinyinMapDict> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JavaSet.ToLocalJniHandle turns the managed collection into a java.util.Set reference
			// for Java.
			return JavaSet<string>.ToLocalJniHandle (__this.Words ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.promeg.pinyinhelper']/class[@name='PinyinMapDict']/method[@name='words' and count(parameter)=0]"
		[Register ("words", "()Ljava/util/Set;", "GetWordsHandler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<string> Words ()
		{
			const string __id = "words.()Ljava/util/Set;";
			// Calls Java words and wraps the returned Set as a managed collection; the ! only
			// removes the nullability warning.
			return global::Android.Runtime.JavaSet<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Member table for the abstract class, used by the constructor, ToPinyin and Words.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/promeg/pinyinhelper/PinyinMapDict", typeof (global::TinyPinyin.PinyinMapDict));
	}

	/// <summary>
	/// Concrete wrapper for Java PinyinMapDict objects that have no managed subclass. It is
	/// registered under the same Java name as the abstract class.
	/// </summary>
	[global::Android.Runtime.Register ("com/github/promeg/pinyinhelper/PinyinMapDict", DoNotGenerateAcw=true)]
	internal class PinyinMapDictInvoker : global::TinyPinyin.PinyinMapDict {
		/// <summary>
		/// Only wraps existing Java references; it never creates a Java object.
		/// </summary>
		public PinyinMapDictInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The invoker uses its own member table, keyed to the invoker type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.promeg.pinyinhelper']/class[@name='PinyinMapDict']/method[@name='mapping' and count(parameter)=0]"
		[Register ("mapping", "()Ljava/util/Map;", "GetMappingHandler")]
		public override unsafe global::System.Collections.Generic.IDictionary<string, string[]> Mapping ()
		{
			// Sends Mapping to the Java implementation and wraps the returned Map as a dictionary
			// from string to string array.
			const string __id = "mapping.()Ljava/util/Map;";
			return global::Android.Runtime.JavaDictionary<string, string[]>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Separate from the base class's table because the managed type differs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/promeg/pinyinhelper/PinyinMapDict", typeof (global::TinyPinyin.PinyinMapDictInvoker));
	}
}
