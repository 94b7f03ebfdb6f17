/*
 * Exposes the Java class Pinyin to managed code as PinyinHelper, together with its nested Config
 * class. Each member forwards to a Java method through the shared _members table, found by a
 * method id made of the Java name and its JNI signature. Arguments go into a JniArgumentValue
 * array allocated on the stack. Managed strings are copied into JNI local references, which are
 * deleted in a finally block. Returned objects and strings are wrapped with TransferLocalRef, so
 * the wrapper takes over the returned local reference. A Config comes from NewConfig, is extended
 * with With and is passed to Init.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Org.AhoCorasick.Trie;

namespace TinyPinyin
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.github.promeg.pinyinhelper']/class[@name='Pinyin']"
	[global::Android.Runtime.Register("com/github/promeg/pinyinhelper/Pinyin", DoNotGenerateAcw=true)]
	public sealed class PinyinHelper : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle for Pinyin, read from the peer member table; new hides the class_ref
		/// inherited from Java.Lang.Object.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies the member table that method and field lookups for this type go through.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle this wrapper is bound to; it comes from the same table as
		/// class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered with _members, which is PinyinHelper itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base constructor whether to keep
		/// the reference as it is or take over a local or global reference.
		/// </summary>
		internal PinyinHelper (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each read makes a new JNI call to getPinyinDicts and hands the returned local reference
		/// to JavaList.FromJniHandle.
		/// </summary>
		public static unsafe global::System.Collections.Generic.IList<TinyPinyin.IPinyinDict> PinyinDicts {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.promeg.pinyinhelper']/class[@name='Pinyin']/method[@name='getPinyinDicts' and count(parameter)=0]"
			[Register ("getPinyinDicts", "()Ljava/util/List;", "")]
			get {

				return JavaList<IPinyinDict>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("getPinyinDicts.()Ljava/util/List;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each read calls getSelector; a null Java result comes back as a null managed reference
		/// through GetObject.
		/// </summary>
		public static unsafe TinyPinyin.ISegmentationSelector Selector {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.promeg.pinyinhelper']/class[@name='Pinyin']/method[@name='getSelector' and count(parameter)=0]"
			[Register ("getSelector", "()Lcom/github/promeg/pinyinhelper/SegmentationSelector;", "")]
			get {

				return global::Java.Lang.Object.GetObject<TinyPinyin.ISegmentationSelector> (_members.StaticMethods.InvokeObjectMethod ("getSelector.()Lcom/github/promeg/pinyinhelper/SegmentationSelector;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each read calls getTrieDict and wraps the returned Java object as the managed Trie type.
		/// </summary>
		public static unsafe Trie TrieDict {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.promeg.pinyinhelper']/class[@name='Pinyin']/method[@name='getTrieDict' and count(parameter)=0]"
			[Register ("getTrieDict", "()Lorg/ahocorasick/trie/Trie;", "")]
			get {

				return global::Java.Lang.Object.GetObject<Org.AhoCorasick.Trie.Trie> (_members.StaticMethods.InvokeObjectMethod ("getTrieDict.()Lorg/ahocorasick/trie/Trie;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.promeg.pinyinhelper']/class[@name='Pinyin']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.github.promeg.pinyinhelper.PinyinDict']]"
		[Register ("add", "(Lcom/github/promeg/pinyinhelper/PinyinDict;)V", "")]
		public static unsafe void Add (TinyPinyin.IPinyinDict dict)
		{
			// The id joins the Java method name with its JNI signature; the static member table
			// uses it to find the Java method.
			const string __id = "add.(Lcom/github/promeg/pinyinhelper/PinyinDict;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null dict is sent as a null Java reference. Any other dict is cast to
				// Java.Lang.Object to get its handle, so an IPinyinDict that is not a
				// Java.Lang.Object throws InvalidCastException here.
				__args [0] = new JniArgumentValue (dict == null ? IntPtr.Zero : ((global::Java.Lang.Object) dict).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps dict reachable until the Java call has returned, so the GC cannot finalize
				// it and release its handle while Java still uses that handle.
				global::System.GC.KeepAlive (dict);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.promeg.pinyinhelper']/class[@name='Pinyin']/method[@name='init' and count(parameter)=1 and parameter[1][@type='com.github.promeg.pinyinhelper.Pinyin.Config']]"
		[Register ("init", "(Lcom/github/promeg/pinyinhelper/Pinyin$Config;)V", "")]
		public static unsafe void Init (TinyPinyin.PinyinHelper.Config config)
		{
			const string __id = "init.(Lcom/github/promeg/pinyinhelper/Pinyin$Config;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null config is sent as a null Java reference; otherwise its own handle is
				// passed.
				__args [0] = new JniArgumentValue ((object) config == null ? IntPtr.Zero : config.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (config);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.promeg.pinyinhelper']/class[@name='Pinyin']/method[@name='isChinese' and count(parameter)=1 and parameter[1][@type='char']]"
		[Register ("isChinese", "(C)Z", "")]
		public static unsafe bool IsChinese (char c)
		{
			// The char crosses as one UTF-16 code unit, so a character made of a surrogate pair
			// cannot be tested as a whole; each half is a separate char.
			const string __id = "isChinese.(C)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (c);
			return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.promeg.pinyinhelper']/class[@name='Pinyin']/method[@name='newConfig' and count(parameter)=0]"
		[Register ("newConfig", "()Lcom/github/promeg/pinyinhelper/Pinyin$Config;", "")]
		public static unsafe TinyPinyin.PinyinHelper.Config NewConfig ()
		{
			const string __id = "newConfig.()Lcom/github/promeg/pinyinhelper/Pinyin$Config;";
			// Calls no argument list (null) and wraps the Java Config object it returns in a
			// managed Config.
			return global::Java.Lang.Object.GetObject<TinyPinyin.PinyinHelper.Config> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.promeg.pinyinhelper']/class[@name='Pinyin']/method[@name='toPinyin' and count(parameter)=1 and parameter[1][@type='char']]"
		[Register ("toPinyin", "(C)Ljava/lang/String;", "")]
		public static unsafe string GetPinyin (char c)
		{
			// Same Java toPinyin(char) method as ToPinyin(char, rules) but without rules; the two
			// overloads have different managed names.
			const string __id = "toPinyin.(C)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (c);
			// GetString copies the returned Java string into a managed string and releases the
			// local reference; a null Java result gives null.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.promeg.pinyinhelper']/class[@name='Pinyin']/method[@name='toPinyin' and count(parameter)=2 and parameter[1][@type='char'] and parameter[2][@type='com.github.promeg.pinyinhelper.PinyinRules']]"
		[Register ("toPinyin", "(CLcom/github/promeg/pinyinhelper/PinyinRules;)Ljava/lang/String;", "")]
		public static unsafe string ToPinyin (char c, TinyPinyin.PinyinRules rules)
		{
			const string __id = "toPinyin.(CLcom/github/promeg/pinyinhelper/PinyinRules;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (c);
				// A null rules is sent as a null reference, which is how to convert without custom
				// rules.
				__args [1] = new JniArgumentValue ((object) rules == null ? IntPtr.Zero : rules.Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only rules needs KeepAlive: c is a value, and the result reference has already
				// been handed to GetString.
				global::System.GC.KeepAlive (rules);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.promeg.pinyinhelper']/class[@name='Pinyin']/method[@name='toPinyin' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("toPinyin", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetPinyin (string str, string separator)
		{
			const string __id = "toPinyin.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			// Both strings are copied into JNI local references before the try, so the finally can
			// delete them whether the Java call returns or throws.
			IntPtr native_str = JNIEnv.NewString (str);
			IntPtr native_separator = JNIEnv.NewString (separator);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_str);
				__args [1] = new JniArgumentValue (native_separator);
				// The returned reference is a new local reference that GetString takes over on the
				// next line.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each local reference holds a slot in the JNI local reference table, so deleting
				// them here keeps repeated calls from filling it.
				JNIEnv.DeleteLocalRef (native_str);
				JNIEnv.DeleteLocalRef (native_separator);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.promeg.pinyinhelper']/class[@name='Pinyin']/method[@name='toPinyin' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.github.promeg.pinyinhelper.PinyinRules']]"
		[Register ("toPinyin", "(Ljava/lang/String;Ljava/lang/String;Lcom/github/promeg/pinyinhelper/PinyinRules;)Ljava/lang/String;", "")]
		public static unsafe string ToPinyin (string str, string separator, TinyPinyin.PinyinRules rules)
		{
			const string __id = "toPinyin.(Ljava/lang/String;Ljava/lang/String;Lcom/github/promeg/pinyinhelper/PinyinRules;)Ljava/lang/String;";
			// Same steps as GetPinyin(string, string), with rules added as a third argument.
			IntPtr native_str = JNIEnv.NewString (str);
			IntPtr native_separator = JNIEnv.NewString (separator);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_str);
				__args [1] = new JniArgumentValue (native_separator);
				// A null rules is sent as a null reference, the same as in ToPinyin(char, rules).
				__args [2] = new JniArgumentValue ((object) rules == null ? IntPtr.Zero : rules.Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both string references are deleted and rules is kept alive until this point,
				// after the Java call has finished.
				JNIEnv.DeleteLocalRef (native_str);
				JNIEnv.DeleteLocalRef (native_separator);
				global::System.GC.KeepAlive (rules);
			}
		}

		/// <summary>
		/// Built once for the class from the Java class name and this managed type. All static
		/// calls, class_ref and the two Threshold values read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/promeg/pinyinhelper/Pinyin", typeof (TinyPinyin.PinyinHelper));
		// Metadata.xml XPath class reference: path="/api/package[@name='com.github.promeg.pinyinhelper']/class[@name='Pinyin.Config']"
		[global::Android.Runtime.Register ("com/github/promeg/pinyinhelper/Pinyin$Config", DoNotGenerateAcw=true)]
		public sealed class Config : global::Java.Lang.Object {

			/// <summary>
			/// Config's own class handle, read from Config's _members rather than the outer class's
			/// table.
			/// </summary>
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Config's own member table, keyed to the Java class Pinyin$Config.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class handle for Pinyin$Config, the same value as class_ref.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type registered for Pinyin$Config, which is PinyinHelper.Config.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Only for wrapping existing Java objects; there is no public constructor, so callers
			/// get a Config from NewConfig.
			/// </summary>
			internal Config (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.promeg.pinyinhelper']/class[@name='Pinyin']/class[@name='Config']/method[@name='with' and count(parameter)=1 and parameter[1][@type='com.github.promeg.pinyinhelper.PinyinDict']]"
			[Register ("with", "(Lcom/github/promeg/pinyinhelper/PinyinDict;)Lcom/github/promeg/pinyinhelper/Pinyin$Config;", "")]
			public unsafe TinyPinyin.PinyinHelper.Config With (TinyPinyin.IPinyinDict dict)
			{
				// Calls Java with on this object and wraps the Config it returns, so calls can be
				// chained, as in NewConfig().With(a).With(b).
				const string __id = "with.(Lcom/github/promeg/pinyinhelper/PinyinDict;)Lcom/github/promeg/pinyinhelper/Pinyin$Config;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Same null handling and Java.Lang.Object cast as in the static Add.
					__args [0] = new JniArgumentValue (dict == null ? IntPtr.Zero : ((global::Java.Lang.Object) dict).Handle);
					// The call is dispatched on this object's Java instance through the instance
					// member table.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<TinyPinyin.PinyinHelper.Config> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (dict);
				}
			}

			/// <summary>
			/// Member table for the nested class, kept separate from the outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/promeg/pinyinhelper/Pinyin$Config", typeof (TinyPinyin.PinyinHelper.Config));
		}
	}
}
