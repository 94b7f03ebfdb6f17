/*
 * Wraps the Java class org/ahocorasick/trie/PayloadTrie so managed code can build a trie and
 * search text through JNI. Each public method turns its managed arguments into JNI local
 * references and calls the Java method named by its name-plus-signature string. It then wraps the
 * Java result as a managed object and deletes the argument references in a finally block. Each
 * virtual method has a cached delegate and a static n_ entry point, so Java can call into a
 * managed subclass override. The string overloads build a temporary Java string, pass it to the
 * ICharSequence overload and dispose it afterward.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.AhoCorasick.Trie {
	[Register ("org/ahocorasick/trie/PayloadTrie", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial class PayloadTrie : global::Java.Lang.Object {
		// Member table for the Java class, keyed by the JNI class name and tied to this managed
		// type; every constructor and method call below resolves its Java target through it by the
		// exact name-and-signature strings.
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ahocorasick/trie/PayloadTrie", typeof (PayloadTrie));

		// Raw JNI class handle from the shared member table; it hides the base class_ref so that
		// code in this class gets the PayloadTrie class rather than java.lang.Object.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		// Wraps a Java object that already exists, for example one returned from a Java call;
		// transfer tells the base class whether to take over the given reference or leave it with
		// the caller.
		protected PayloadTrie (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Creates a new Java PayloadTrie from a TrieConfig, calling the Java constructor whose
		// signature matches the Register attribute.
		[Register (".ctor", "(Lorg/ahocorasick/trie/TrieConfig;)V", "")]
		protected unsafe PayloadTrie (global::Org.AhoCorasick.Trie.TrieConfig trieConfig) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this managed instance, so
			// building another Java object here would leave two peers for one managed object.
			if (this.Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot on the stack; the pointer is only valid inside this method, so
				// the JNI calls that use it must finish before it returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null trieConfig reaches Java as a null reference rather than failing here.
				__args [0] = new JniArgumentValue ((trieConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trieConfig).Handle);
				// GetType() rather than the literal class means a managed subclass asks for an
				// instance of its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/ahocorasick/trie/TrieConfig;)V", this.GetType (), __args);
				// The handle must be bound before FinishCreateInstance, which runs the Java
				// constructor on that object; TransferLocalRef lets this wrapper take over the
				// local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/ahocorasick/trie/TrieConfig;)V", this, __args);
			} finally {
				// Keeps trieConfig reachable until the Java constructor has finished with its raw
				// handle.
				GC.KeepAlive (trieConfig);
			}
		}

		// Calls the static Java builder() factory and wraps the returned builder; the result is
		// null if Java returns null.
		[Register ("builder", "()Lorg/ahocorasick/trie/PayloadTrie$PayloadTrieBuilder;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder? Builder ()
		{
			// The id joins the Java method name and its JNI signature with a dot; a mismatch with
			// the Java class makes the lookup fail at run time.
			const string __id = "builder.()Lorg/ahocorasick/trie/PayloadTrie$PayloadTrieBuilder;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_containsMatch_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		// Named in the Register attribute below; the runtime asks for this delegate when a managed
		// subclass overrides ContainsMatch, so that Java calls reach the managed override.
		static Delegate GetContainsMatch_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_containsMatch_Ljava_lang_CharSequence_ == null)
				cb_containsMatch_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ContainsMatch_Ljava_lang_CharSequence_);
			return cb_containsMatch_Ljava_lang_CharSequence_;
		}

		// Entry point for calls coming from Java: both handles are looked up without taking
		// ownership (DoNotTransfer, Java still owns them), and the call goes through the virtual
		// method so a subclass override runs.
		static bool n_ContainsMatch_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			global::Org.AhoCorasick.Trie.PayloadTrie __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadTrie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.ICharSequence? text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer);
			return __this.ContainsMatch (text);
		}
#pragma warning restore 0169

		// Asks Java whether the text contains any keyword; the boolean comes straight back from
		// the JNI call with no wrapping.
		[Register ("containsMatch", "(Ljava/lang/CharSequence;)Z", "GetContainsMatch_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe bool ContainsMatch (global::Java.Lang.ICharSequence? text)
		{
			// Converts text to a fresh local reference that this method owns; it is released in
			// the finally block even when the Java call throws.
			IntPtr native_text = global::Android.Runtime.CharSequence.ToLocalJniHandle (text);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("containsMatch.(Ljava/lang/CharSequence;)Z", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				// Keeps the managed text object reachable until Java is done with the reference
				// made from it.
				GC.KeepAlive (text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='PayloadTrie']/method[@name='containsMatch']"
		public bool ContainsMatch (string? text)
		{
			// A null string stays null, so Java receives a null CharSequence; the temporary Java
			// string is disposed right after the call, so its Java copy is not held beyond this
			// method.
			global::Java.Lang.String? jls_text = text == null ? null : new global::Java.Lang.String (text);
			var __ret = ContainsMatch ((global::Java.Lang.ICharSequence?)jls_text);
			jls_text?.Dispose ();
			return __ret;
		}

		static Delegate cb_firstMatch_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		static Delegate GetFirstMatch_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_firstMatch_Ljava_lang_CharSequence_ == null)
				cb_firstMatch_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FirstMatch_Ljava_lang_CharSequence_);
			return cb_firstMatch_Ljava_lang_CharSequence_;
		}

		static IntPtr n_FirstMatch_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			global::Org.AhoCorasick.Trie.PayloadTrie __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadTrie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.ICharSequence? text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local reference for Java to own; a null result
			// becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.FirstMatch (text));
		}
#pragma warning restore 0169

		// Returns the PayloadEmit wrapper for the first match Java reports, or null when Java
		// returns null.
		[Register ("firstMatch", "(Ljava/lang/CharSequence;)Lorg/ahocorasick/trie/PayloadEmit;", "GetFirstMatch_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe global::Org.AhoCorasick.Trie.PayloadEmit? FirstMatch (global::Java.Lang.ICharSequence? text)
		{
			IntPtr native_text = global::Android.Runtime.CharSequence.ToLocalJniHandle (text);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("firstMatch.(Ljava/lang/CharSequence;)Lorg/ahocorasick/trie/PayloadEmit;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so no
				// separate DeleteLocalRef is needed for the result.
				return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadEmit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='PayloadTrie']/method[@name='firstMatch']"
		public global::Org.AhoCorasick.Trie.PayloadEmit? FirstMatch (string? text)
		{
			global::Java.Lang.String? jls_text = text == null ? null : new global::Java.Lang.String (text);
			var __ret = FirstMatch ((global::Java.Lang.ICharSequence?)jls_text);
			jls_text?.Dispose ();
			return __ret;
		}

		static Delegate cb_parseText_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		static Delegate GetParseText_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_parseText_Ljava_lang_CharSequence_ == null)
				cb_parseText_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseText_Ljava_lang_CharSequence_);
			return cb_parseText_Ljava_lang_CharSequence_;
		}

		static IntPtr n_ParseText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			global::Org.AhoCorasick.Trie.PayloadTrie __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadTrie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.ICharSequence? text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer);
			// Converts whatever collection the managed override returns into a Java collection
			// reference that Java can use.
			return JavaCollection.ToLocalJniHandle (__this.ParseText (text));
		}
#pragma warning restore 0169

		[Register ("parseText", "(Ljava/lang/CharSequence;)Ljava/util/Collection;", "GetParseText_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe global::System.Collections.ICollection? ParseText (global::Java.Lang.ICharSequence? text)
		{
			IntPtr native_text = global::Android.Runtime.CharSequence.ToLocalJniHandle (text);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("parseText.(Ljava/lang/CharSequence;)Ljava/util/Collection;", this, __args);
				// The Java collection is wrapped as a non-generic ICollection; the wrapper takes
				// over the returned local reference.
				return global::Android.Runtime.JavaCollection.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='PayloadTrie']/method[@name='parseText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		public global::System.Collections.ICollection? ParseText (string? text)
		{
			// Same temporary-string pattern as the other string overloads: build, call the
			// ICharSequence overload, dispose.
			global::Java.Lang.String? jls_text = text == null ? null : new global::Java.Lang.String (text);
			var __ret = ParseText ((global::Java.Lang.ICharSequence?)jls_text);
			jls_text?.Dispose ();
			return __ret;
		}

		static Delegate cb_parseText_Ljava_lang_CharSequence_Lorg_ahocorasick_trie_handler_PayloadEmitHandler_;
#pragma warning disable 0169
		static Delegate GetParseText_Ljava_lang_CharSequence_Lorg_ahocorasick_trie_handler_PayloadEmitHandler_Handler ()
		{
			if (cb_parseText_Ljava_lang_CharSequence_Lorg_ahocorasick_trie_handler_PayloadEmitHandler_ == null)
				cb_parseText_Ljava_lang_CharSequence_Lorg_ahocorasick_trie_handler_PayloadEmitHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ParseText_Ljava_lang_CharSequence_Lorg_ahocorasick_trie_handler_PayloadEmitHandler_);
			return cb_parseText_Ljava_lang_CharSequence_Lorg_ahocorasick_trie_handler_PayloadEmitHandler_;
		}

		// Java-to-managed path for the void parseText overload; both arguments are resolved
		// without taking ownership before the virtual is called.
		static void n_ParseText_Ljava_lang_CharSequence_Lorg_ahocorasick_trie_handler_PayloadEmitHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text, IntPtr native_emitHandler)
		{
			global::Org.AhoCorasick.Trie.PayloadTrie __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadTrie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.ICharSequence? text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer);
			global::Org.AhoCorasick.Trie.Handler.IPayloadEmitHandler? emitHandler = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Handler.IPayloadEmitHandler> (native_emitHandler, JniHandleOwnership.DoNotTransfer);
			__this.ParseText (text, emitHandler);
		}
#pragma warning restore 0169

		[Register ("parseText", "(Ljava/lang/CharSequence;Lorg/ahocorasick/trie/handler/PayloadEmitHandler;)V", "GetParseText_Ljava_lang_CharSequence_Lorg_ahocorasick_trie_handler_PayloadEmitHandler_Handler")]
		public virtual unsafe void ParseText (global::Java.Lang.ICharSequence? text, global::Org.AhoCorasick.Trie.Handler.IPayloadEmitHandler? emitHandler)
		{
			IntPtr native_text = global::Android.Runtime.CharSequence.ToLocalJniHandle (text);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				// The handler must derive from Java.Lang.Object, or the cast throws
				// InvalidCastException; a null handler is sent as a zero handle.
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object) emitHandler)?.Handle ?? IntPtr.Zero);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("parseText.(Ljava/lang/CharSequence;Lorg/ahocorasick/trie/handler/PayloadEmitHandler;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (text);
				// Keeps the handler's managed peer reachable for the whole Java call, since Java
				// holds only its raw handle.
				GC.KeepAlive (emitHandler);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='PayloadTrie']/method[@name='parseText' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='org.ahocorasick.trie.handler.PayloadEmitHandler']]"
		public void ParseText (string? text, global::Org.AhoCorasick.Trie.Handler.IPayloadEmitHandler? emitHandler)
		{
			// Nothing is returned here, so the temporary Java string is disposed as soon as the
			// void call returns.
			global::Java.Lang.String? jls_text = text == null ? null : new global::Java.Lang.String (text);
			ParseText ((global::Java.Lang.ICharSequence?)jls_text, emitHandler);
			jls_text?.Dispose ();
		}

		static Delegate cb_parseText_Ljava_lang_CharSequence_Lorg_ahocorasick_trie_handler_StatefulPayloadEmitHandler_;
#pragma warning disable 0169
		static Delegate GetParseText_Ljava_lang_CharSequence_Lorg_ahocorasick_trie_handler_StatefulPayloadEmitHandler_Handler ()
		{
			if (cb_parseText_Ljava_lang_CharSequence_Lorg_ahocorasick_trie_handler_StatefulPayloadEmitHandler_ == null)
				cb_parseText_Ljava_lang_CharSequence_Lorg_ahocorasick_trie_handler_StatefulPayloadEmitHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ParseText_Ljava_lang_CharSequence_Lorg_ahocorasick_trie_handler_StatefulPayloadEmitHandler_);
			return cb_parseText_Ljava_lang_CharSequence_Lorg_ahocorasick_trie_handler_StatefulPayloadEmitHandler_;
		}

		static IntPtr n_ParseText_Ljava_lang_CharSequence_Lorg_ahocorasick_trie_handler_StatefulPayloadEmitHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text, IntPtr native_emitHandler)
		{
			global::Org.AhoCorasick.Trie.PayloadTrie __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadTrie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.ICharSequence? text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer);
			global::Org.AhoCorasick.Trie.Handler.IStatefulPayloadEmitHandler? emitHandler = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Handler.IStatefulPayloadEmitHandler> (native_emitHandler, JniHandleOwnership.DoNotTransfer);
			// The managed override's collection is converted into a new Java collection reference
			// for the caller on the Java side.
			return JavaCollection.ToLocalJniHandle (__this.ParseText (text, emitHandler));
		}
#pragma warning restore 0169

		[Register ("parseText", "(Ljava/lang/CharSequence;Lorg/ahocorasick/trie/handler/StatefulPayloadEmitHandler;)Ljava/util/Collection;", "GetParseText_Ljava_lang_CharSequence_Lorg_ahocorasick_trie_handler_StatefulPayloadEmitHandler_Handler")]
		public virtual unsafe global::System.Collections.ICollection? ParseText (global::Java.Lang.ICharSequence? text, global::Org.AhoCorasick.Trie.Handler.IStatefulPayloadEmitHandler? emitHandler)
		{
			IntPtr native_text = global::Android.Runtime.CharSequence.ToLocalJniHandle (text);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				// Same cast rule as the other handler overload: the stateful handler must be a
				// Java.Lang.Object or null.
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object) emitHandler)?.Handle ?? IntPtr.Zero);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("parseText.(Ljava/lang/CharSequence;Lorg/ahocorasick/trie/handler/StatefulPayloadEmitHandler;)Ljava/util/Collection;", this, __args);
				return global::Android.Runtime.JavaCollection.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (text);
				GC.KeepAlive (emitHandler);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='PayloadTrie']/method[@name='parseText' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='org.ahocorasick.trie.handler.StatefulPayloadEmitHandler']]"
		public global::System.Collections.ICollection? ParseText (string? text, global::Org.AhoCorasick.Trie.Handler.IStatefulPayloadEmitHandler? emitHandler)
		{
			global::Java.Lang.String? jls_text = text == null ? null : new global::Java.Lang.String (text);
			var __ret = ParseText ((global::Java.Lang.ICharSequence?)jls_text, emitHandler);
			jls_text?.Dispose ();
			return __ret;
		}

		static Delegate cb_tokenize_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetTokenize_Ljava_lang_String_Handler ()
		{
			if (cb_tokenize_Ljava_lang_String_ == null)
				cb_tokenize_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Tokenize_Ljava_lang_String_);
			return cb_tokenize_Ljava_lang_String_;
		}

		static IntPtr n_Tokenize_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			global::Org.AhoCorasick.Trie.PayloadTrie __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadTrie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string; Java keeps ownership of native_text.
			string? text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer)!;
			return JavaCollection.ToLocalJniHandle (__this.Tokenize (text));
		}
#pragma warning restore 0169

		[Register ("tokenize", "(Ljava/lang/String;)Ljava/util/Collection;", "GetTokenize_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.ICollection? Tokenize (string? text)
		{
			// Unlike the CharSequence methods, tokenize takes a java.lang.String, so the text is
			// copied into a new Java string with NewString instead of going through a CharSequence
			// conversion.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("tokenize.(Ljava/lang/String;)Ljava/util/Collection;", this, __args);
				return global::Android.Runtime.JavaCollection.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the local reference made by NewString is released; no KeepAlive is needed
				// because the managed string's contents were already copied into Java.
				JNIEnv.DeleteLocalRef (native_text);
			}
		}
	}
}
