#pragma warning disable 0108

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.AhoCorasick.Trie {
	[global::Android.Runtime.RegisterAttribute ("org/ahocorasick/trie/Trie", DoNotGenerateAcw=true)]
	public partial class Trie : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI handle of the Java class org/ahocorasick/trie/Trie, as resolved by
		/// _members; new hides the class_ref inherited from Java.Lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this type's _members table so member lookups resolve against the Trie
		/// class; the two attributes hide the property from the debugger and from editor
		/// completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper binds to; both read from _members, so they always agree with each other.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, taken from the same _members table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java Trie, for example the handle returned by
		/// TrieBuilder.Build; transfer says whether the new wrapper takes over the reference it is
		/// given.
		/// </summary>
		protected Trie (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared lookup table for the Java class; it resolves each __id string of the form
		/// name.signature to a Java method, and class_ref, JniPeerMembers and the Threshold members
		/// all read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("org/ahocorasick/trie/Trie", typeof (Trie));


		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Trie']/method[@name='builder' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("builder", "()Lorg/ahocorasick/trie/Trie$TrieBuilder;", "")]
		public static unsafe global::Org.AhoCorasick.Trie.Trie.TrieBuilder Builder ()
		{
			// A static call with no arguments, so the argument pointer is null; TransferLocalRef
			// makes the returned TrieBuilder wrapper own the local reference the call produced, so
			// it is not deleted here.
			return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Trie.TrieBuilder> (_members.StaticMethods.InvokeObjectMethod ("builder.()Lorg/ahocorasick/trie/Trie$TrieBuilder;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Holds the delegate Java uses to reach n_ContainsMatch_Ljava_lang_CharSequence_; it stays
		/// null until the handler getter below first runs.
		/// </summary>
		static Delegate? cb_containsMatch_Ljava_lang_CharSequence_;
		#pragma warning restore 0169

		/// <summary>
		/// Named as the third argument of the Register attribute on ContainsMatch; the runtime
		/// calls it to get the native callback for containsMatch when a managed subclass overrides
		/// the method.
		/// </summary>
		static Delegate GetContainsMatch_Ljava_lang_CharSequence_Handler ()
		{
			// Built on the first request and reused after that; JNINativeWrapper.CreateDelegate
			// wraps the static entry point so it can serve as a JNI callback.
			if (cb_containsMatch_Ljava_lang_CharSequence_ == null)
				cb_containsMatch_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ContainsMatch_Ljava_lang_CharSequence_);
			return cb_containsMatch_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Entry from Java: jnienv and native__this come first, then the argument handle. The
		/// handles belong to the calling Java frame, so they are wrapped with DoNotTransfer and not
		/// deleted here.
		/// </summary>
		static bool n_ContainsMatch_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			global::Org.AhoCorasick.Trie.Trie __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Trie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero native_text yields a null text, which is passed on unchanged.
			global::Java.Lang.ICharSequence? text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual ContainsMatch, so a managed override, not the forwarding
			// body below, produces the answer.
			bool __ret = __this.ContainsMatch (text);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Trie']/method[@name='containsMatch' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[global::Android.Runtime.Register ("containsMatch", "(Ljava/lang/CharSequence;)Z", "GetContainsMatch_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe bool ContainsMatch (global::Java.Lang.ICharSequence? text)
		{
			// __id is the key _members looks up: the Java method name, a dot, then its JNI
			// signature; the trailing Z marks a boolean return, which is why
			// InvokeVirtualBooleanMethod is used.
			const string __id = "containsMatch.(Ljava/lang/CharSequence;)Z";
			// Creates a local reference for the Java side of text; the finally block deletes it
			// whether the call returns or throws.
			IntPtr native_text = CharSequence.ToLocalJniHandle (text);
			try {
				// One stack slot per Java parameter; slot order has to follow the parameter order
				// in the __id signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Deleting the local reference here keeps repeated calls from piling up JNI local
				// references on this thread.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				// Keeps the managed text reachable until the Java call has finished, so its Java
				// object cannot be released while Java still reads it.
				GC.KeepAlive (text);
			}
		}

		/// <summary>
		/// Convenience overload for managed strings: text is copied into a Java String that the
		/// using declaration disposes when this method returns. A null text stays null, so Java
		/// receives a null reference; ContainsMatch("abc") creates one Java String, calls the
		/// ICharSequence overload, then disposes it.
		/// </summary>
		public bool ContainsMatch (string? text)
		{
			using var native_text = text == null ? null : new global::Java.Lang.String (text);
			// The cast selects the ICharSequence overload explicitly, which does the JNI work.
			return ContainsMatch ((global::Java.Lang.ICharSequence?) native_text);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for Java-to-managed calls of firstMatch, created on demand by the getter
		/// below.
		/// </summary>
		static Delegate? cb_firstMatch_Ljava_lang_CharSequence_;
		#pragma warning restore 0169

		/// <summary>
		/// Referenced by name from the Register attribute on FirstMatch; same lazy create-and-cache
		/// pattern as the containsMatch handler.
		/// </summary>
		static Delegate GetFirstMatch_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_firstMatch_Ljava_lang_CharSequence_ == null)
				cb_firstMatch_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FirstMatch_Ljava_lang_CharSequence_);
			return cb_firstMatch_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Wraps the Java handles without taking ownership, runs the virtual FirstMatch so
		/// overrides apply, and hands the resulting Emit back as a new local reference that the
		/// Java caller then owns.
		/// </summary>
		static IntPtr n_FirstMatch_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			global::Org.AhoCorasick.Trie.Trie __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Trie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.ICharSequence? text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer);
			global::Org.AhoCorasick.Trie.Emit __ret = __this.FirstMatch (text);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Trie']/method[@name='firstMatch' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[global::Android.Runtime.Register ("firstMatch", "(Ljava/lang/CharSequence;)Lorg/ahocorasick/trie/Emit;", "GetFirstMatch_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe global::Org.AhoCorasick.Trie.Emit? FirstMatch (global::Java.Lang.ICharSequence? text)
		{
			// The return part of the signature, Lorg/ahocorasick/trie/Emit;, is an object type, so
			// the object-returning invoke is used.
			const string __id = "firstMatch.(Ljava/lang/CharSequence;)Lorg/ahocorasick/trie/Emit;";
			// Local reference for text, released in finally as in ContainsMatch.
			IntPtr native_text = CharSequence.ToLocalJniHandle (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned reference to the Emit wrapper; a zero handle
				// comes back as null, which the nullable return type allows.
				return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Emit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				// Keeps text alive until the Java call has returned.
				GC.KeepAlive (text);
			}
		}

		/// <summary>
		/// Same string-to-Java-String bridge as the ContainsMatch overload, disposed on return.
		/// </summary>
		public global::Org.AhoCorasick.Trie.Emit? FirstMatch (string? text)
		{
			using var native_text = text == null ? null : new global::Java.Lang.String (text);
			return FirstMatch ((global::Java.Lang.ICharSequence?) native_text);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the one-argument parseText callback.
		/// </summary>
		static Delegate? cb_parseText_Ljava_lang_CharSequence_;
		#pragma warning restore 0169

		/// <summary>
		/// Lazily creates and caches the callback delegate named by the Register attribute on
		/// ParseText(ICharSequence).
		/// </summary>
		static Delegate GetParseText_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_parseText_Ljava_lang_CharSequence_ == null)
				cb_parseText_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseText_Ljava_lang_CharSequence_);
			return cb_parseText_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Java-to-managed entry for the one-argument parseText; arguments are wrapped without
		/// ownership.
		/// </summary>
		static IntPtr n_ParseText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			global::Org.AhoCorasick.Trie.Trie __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Trie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.ICharSequence? text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.ParseText (text);
			// Converts the managed collection of Emit back into a Java collection reference for
			// the Java caller.
			return global::Android.Runtime.JavaCollection<global::Org.AhoCorasick.Trie.Emit>.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Trie']/method[@name='parseText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[global::Android.Runtime.Register ("parseText", "(Ljava/lang/CharSequence;)Ljava/util/Collection;", "GetParseText_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Org.AhoCorasick.Trie.Emit>? ParseText (global::Java.Lang.ICharSequence? text)
		{
			// Three Java methods share the name parseText, so the full signature in __id is what
			// picks this one-argument form.
			const string __id = "parseText.(Ljava/lang/CharSequence;)Ljava/util/Collection;";
			IntPtr native_text = CharSequence.ToLocalJniHandle (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned java.util.Collection as an ICollection<Emit> that takes over
				// the local reference.
				return global::Android.Runtime.JavaCollection<global::Org.AhoCorasick.Trie.Emit>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				// Keeps text reachable for the whole Java call.
				GC.KeepAlive (text);
			}
		}

		/// <summary>
		/// Disposes its temporary Java String after the ICharSequence overload returns.
		/// </summary>
		public global::System.Collections.Generic.ICollection<global::Org.AhoCorasick.Trie.Emit>? ParseText (string? text)
		{
			using var native_text = text == null ? null : new global::Java.Lang.String (text);
			return ParseText ((global::Java.Lang.ICharSequence?) native_text);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for parseText with an EmitHandler argument.
		/// </summary>
		static Delegate? cb_parseText_Ljava_lang_CharSequence_Lorg_ahocorasick_trie_handler_EmitHandler_;
		#pragma warning restore 0169

		/// <summary>
		/// Getter named in the Register attribute of the EmitHandler overload; creates the delegate
		/// once and returns the cached one afterwards.
		/// </summary>
		static Delegate GetParseText_Ljava_lang_CharSequence_Lorg_ahocorasick_trie_handler_EmitHandler_Handler ()
		{
			if (cb_parseText_Ljava_lang_CharSequence_Lorg_ahocorasick_trie_handler_EmitHandler_ == null)
				cb_parseText_Ljava_lang_CharSequence_Lorg_ahocorasick_trie_handler_EmitHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ParseText_Ljava_lang_CharSequence_Lorg_ahocorasick_trie_handler_EmitHandler_);
			return cb_parseText_Ljava_lang_CharSequence_Lorg_ahocorasick_trie_handler_EmitHandler_;
		}

		/// <summary>
		/// Wraps both the text and the handler without taking their references; the Java method
		/// returns void, so nothing is passed back.
		/// </summary>
		static void n_ParseText_Ljava_lang_CharSequence_Lorg_ahocorasick_trie_handler_EmitHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text, IntPtr native_emitHandler)
		{
			global::Org.AhoCorasick.Trie.Trie __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Trie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.ICharSequence? text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer);
			// The handler handle is wrapped as IEmitHandler, which lets a managed override receive
			// it as the interface type.
			global::Org.AhoCorasick.Trie.Handler.IEmitHandler? emitHandler = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Handler.IEmitHandler> (native_emitHandler, JniHandleOwnership.DoNotTransfer);
			__this.ParseText (text, emitHandler);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Trie']/method[@name='parseText' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='org.ahocorasick.trie.handler.EmitHandler']]"
		[global::Android.Runtime.Register ("parseText", "(Ljava/lang/CharSequence;Lorg/ahocorasick/trie/handler/EmitHandler;)V", "GetParseText_Ljava_lang_CharSequence_Lorg_ahocorasick_trie_handler_EmitHandler_Handler")]
		public virtual unsafe void ParseText (global::Java.Lang.ICharSequence? text, global::Org.AhoCorasick.Trie.Handler.IEmitHandler? emitHandler)
		{
			// V marks a void return, so the void invoke is used and no result needs wrapping.
			const string __id = "parseText.(Ljava/lang/CharSequence;Lorg/ahocorasick/trie/handler/EmitHandler;)V";
			IntPtr native_text = CharSequence.ToLocalJniHandle (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				// The handler goes over by its existing Handle, not a new local reference, so only
				// native_text is deleted later. The cast means emitHandler must derive from
				// Java.Lang.Object, or an InvalidCastException is thrown before the Java call;
				// null goes over as IntPtr.Zero.
				__args [1] = new JniArgumentValue (emitHandler == null ? IntPtr.Zero : ((global::Java.Lang.Object) emitHandler).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (text);
				// Both text and emitHandler stay reachable until the call ends, so neither Java
				// object is released while Java holds its handle.
				GC.KeepAlive (emitHandler);
			}
		}

		/// <summary>
		/// The string overload keeps the same handler and only replaces the text with a temporary
		/// Java String.
		/// </summary>
		public void ParseText (string? text, global::Org.AhoCorasick.Trie.Handler.IEmitHandler? emitHandler)
		{
			using var native_text = text == null ? null : new global::Java.Lang.String (text);
			ParseText ((global::Java.Lang.ICharSequence?) native_text, emitHandler);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for parseText with a StatefulEmitHandler argument.
		/// </summary>
		static Delegate? cb_parseText_Ljava_lang_CharSequence_Lorg_ahocorasick_trie_handler_StatefulEmitHandler_;
		#pragma warning restore 0169

		/// <summary>
		/// Same lazy delegate getter, named by the Register attribute on the stateful overload.
		/// </summary>
		static Delegate GetParseText_Ljava_lang_CharSequence_Lorg_ahocorasick_trie_handler_StatefulEmitHandler_Handler ()
		{
			if (cb_parseText_Ljava_lang_CharSequence_Lorg_ahocorasick_trie_handler_StatefulEmitHandler_ == null)
				cb_parseText_Ljava_lang_CharSequence_Lorg_ahocorasick_trie_handler_StatefulEmitHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ParseText_Ljava_lang_CharSequence_Lorg_ahocorasick_trie_handler_StatefulEmitHandler_);
			return cb_parseText_Ljava_lang_CharSequence_Lorg_ahocorasick_trie_handler_StatefulEmitHandler_;
		}

		/// <summary>
		/// Works like the EmitHandler entry, but the handler is wrapped as IStatefulEmitHandler and
		/// the collection ParseText returns is sent back to Java as a new local reference.
		/// </summary>
		static IntPtr n_ParseText_Ljava_lang_CharSequence_Lorg_ahocorasick_trie_handler_StatefulEmitHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text, IntPtr native_emitHandler)
		{
			global::Org.AhoCorasick.Trie.Trie __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Trie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.ICharSequence? text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer);
			global::Org.AhoCorasick.Trie.Handler.IStatefulEmitHandler? emitHandler = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Handler.IStatefulEmitHandler> (native_emitHandler, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.ParseText (text, emitHandler);
			return global::Android.Runtime.JavaCollection<global::Org.AhoCorasick.Trie.Emit>.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Trie']/method[@name='parseText' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='org.ahocorasick.trie.handler.StatefulEmitHandler']]"
		[global::Android.Runtime.Register ("parseText", "(Ljava/lang/CharSequence;Lorg/ahocorasick/trie/handler/StatefulEmitHandler;)Ljava/util/Collection;", "GetParseText_Ljava_lang_CharSequence_Lorg_ahocorasick_trie_handler_StatefulEmitHandler_Handler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Org.AhoCorasick.Trie.Emit>? ParseText (global::Java.Lang.ICharSequence? text, global::Org.AhoCorasick.Trie.Handler.IStatefulEmitHandler? emitHandler)
		{
			// Unlike the EmitHandler form, this signature returns java.util.Collection, so the
			// object invoke is used and its result is wrapped.
			const string __id = "parseText.(Ljava/lang/CharSequence;Lorg/ahocorasick/trie/handler/StatefulEmitHandler;)Ljava/util/Collection;";
			IntPtr native_text = CharSequence.ToLocalJniHandle (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				// Same handle rules as the EmitHandler overload: existing Handle, Java.Lang.Object
				// required, null sent as IntPtr.Zero.
				__args [1] = new JniArgumentValue (emitHandler == null ? IntPtr.Zero : ((global::Java.Lang.Object) emitHandler).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned collection wrapper takes over the local reference from the call.
				return global::Android.Runtime.JavaCollection<global::Org.AhoCorasick.Trie.Emit>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (text);
				// Keeps the handler reachable until Java has finished with it.
				GC.KeepAlive (emitHandler);
			}
		}

		/// <summary>
		/// Disposes the temporary Java String when the call returns.
		/// </summary>
		public global::System.Collections.Generic.ICollection<global::Org.AhoCorasick.Trie.Emit>? ParseText (string? text, global::Org.AhoCorasick.Trie.Handler.IStatefulEmitHandler? emitHandler)
		{
			using var native_text = text == null ? null : new global::Java.Lang.String (text);
			return ParseText ((global::Java.Lang.ICharSequence?) native_text, emitHandler);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the tokenize callback.
		/// </summary>
		static Delegate? cb_tokenize_Ljava_lang_String_;
		#pragma warning restore 0169

		/// <summary>
		/// Lazily builds and caches the tokenize callback named in the Register attribute.
		/// </summary>
		static Delegate GetTokenize_Ljava_lang_String_Handler ()
		{
			if (cb_tokenize_Ljava_lang_String_ == null)
				cb_tokenize_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Tokenize_Ljava_lang_String_);
			return cb_tokenize_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for tokenize, reached through the delegate cached above.
		/// </summary>
		static IntPtr n_Tokenize_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			global::Org.AhoCorasick.Trie.Trie __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Trie> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java parameter is a String, not a CharSequence, so GetString copies it straight
			// into a managed string and leaves the Java reference to the caller.
			string? text = global::Android.Runtime.JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.Tokenize (text);
			// Returns the Token collection to Java as a new local reference.
			return global::Android.Runtime.JavaCollection<global::Org.AhoCorasick.Trie.Token>.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Trie']/method[@name='tokenize' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("tokenize", "(Ljava/lang/String;)Ljava/util/Collection;", "GetTokenize_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Org.AhoCorasick.Trie.Token> Tokenize (string? text)
		{
			// The signature takes java.lang.String, so no ICharSequence overload or
			// Java.Lang.String wrapper is involved.
			const string __id = "tokenize.(Ljava/lang/String;)Ljava/util/Collection;";
			// NewString makes a fresh local Java string from text; since text is a plain managed
			// string with no Java peer, there is no GC.KeepAlive in the finally block.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned collection of Token with ownership of the local reference;
				// the ! marks it as non-null to match the declared return type.
				return global::Android.Runtime.JavaCollection<global::Org.AhoCorasick.Trie.Token>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("org/ahocorasick/trie/Trie$TrieBuilder", DoNotGenerateAcw=true)]
		public partial class TrieBuilder : global::Java.Lang.Object {

			/// <summary>
			/// JNI handle of the nested Java class Trie$TrieBuilder; JNI names a nested class with
			/// a $ between the outer and inner names.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the runtime the builder's own _members table, hidden from the debugger and
			/// editor like the Trie version.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class the builder wrapper binds to, read from _members.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with ThresholdClass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Builder wrappers come from handles returned by Trie.Builder and by the builder
			/// methods; transfer tells the wrapper whether it owns the handle.
			/// </summary>
			protected TrieBuilder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Member table for Trie$TrieBuilder, resolving each builder method from its
			/// name.signature key.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("org/ahocorasick/trie/Trie$TrieBuilder", typeof (TrieBuilder));

			#pragma warning disable 0169
			/// <summary>
			/// Cached delegate for the addKeyword callback.
			/// </summary>
			static Delegate? cb_addKeyword_Ljava_lang_String_;
			#pragma warning restore 0169

			/// <summary>
			/// Lazily creates the callback delegate that the Register attribute on AddKeyword
			/// names.
			/// </summary>
			static Delegate GetAddKeyword_Ljava_lang_String_Handler ()
			{
				if (cb_addKeyword_Ljava_lang_String_ == null)
					cb_addKeyword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddKeyword_Ljava_lang_String_);
				return cb_addKeyword_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed entry for addKeyword: wraps the builder and the keyword, calls the
			/// virtual AddKeyword, and returns its builder to Java as a new local reference.
			/// </summary>
			static IntPtr n_AddKeyword_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyword)
			{
				global::Org.AhoCorasick.Trie.Trie.TrieBuilder __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Trie.TrieBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// GetString with DoNotTransfer copies the Java keyword into a managed string and
				// leaves the Java reference to the caller.
				string? keyword = global::Android.Runtime.JNIEnv.GetString (native_keyword, JniHandleOwnership.DoNotTransfer);
				global::Org.AhoCorasick.Trie.Trie.TrieBuilder __ret = __this.AddKeyword (keyword);
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Trie.TrieBuilder']/method[@name='addKeyword' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("addKeyword", "(Ljava/lang/String;)Lorg/ahocorasick/trie/Trie$TrieBuilder;", "GetAddKeyword_Ljava_lang_String_Handler")]
			public virtual unsafe global::Org.AhoCorasick.Trie.Trie.TrieBuilder AddKeyword (string? keyword)
			{
				// Key for the Java addKeyword method, which takes one String and returns the
				// builder.
				const string __id = "addKeyword.(Ljava/lang/String;)Lorg/ahocorasick/trie/Trie$TrieBuilder;";
				// NewString creates the local Java string for keyword; the finally block deletes
				// it.
				IntPtr native_keyword = JNIEnv.NewString (keyword);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_keyword);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Each builder method wraps the builder that Java returns, which is what lets
					// calls chain, for example
					// Trie.Builder().IgnoreCase().AddKeyword("he").Build().
					return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Trie.TrieBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_keyword);
				}
			}

			#pragma warning disable 0169
			/// <summary>
			/// Cached delegate for the String-array addKeywords callback.
			/// </summary>
			static Delegate? cb_addKeywords_arrayLjava_lang_String_;
			#pragma warning restore 0169

			/// <summary>
			/// Lazily builds the delegate named by the Register attribute on AddKeywords(params
			/// string[]).
			/// </summary>
			static Delegate GetAddKeywords_arrayLjava_lang_String_Handler ()
			{
				if (cb_addKeywords_arrayLjava_lang_String_ == null)
					cb_addKeywords_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddKeywords_arrayLjava_lang_String_);
				return cb_addKeywords_arrayLjava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed entry for the array form of addKeywords.
			/// </summary>
			static IntPtr n_AddKeywords_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keywords)
			{
				global::Org.AhoCorasick.Trie.Trie.TrieBuilder __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Trie.TrieBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// GetArray copies the Java String[] into a new managed string array.
				string[]? keywords = (string[]?) global::Android.Runtime.JNIEnv.GetArray (native_keywords, JniHandleOwnership.DoNotTransfer, typeof (string));
				global::Org.AhoCorasick.Trie.Trie.TrieBuilder __ret = __this.AddKeywords (keywords!);
				// After the managed call, the managed elements are copied back into the Java
				// array, so element changes made by an override reach the Java caller; this step
				// is skipped when the array is null.
				if (keywords != null)
					global::Android.Runtime.JNIEnv.CopyArray (keywords, native_keywords);
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Trie.TrieBuilder']/method[@name='addKeywords' and count(parameter)=1 and parameter[1][@type='java.lang.String...']]"
			[global::Android.Runtime.Register ("addKeywords", "([Ljava/lang/String;)Lorg/ahocorasick/trie/Trie$TrieBuilder;", "GetAddKeywords_arrayLjava_lang_String_Handler")]
			public virtual unsafe global::Org.AhoCorasick.Trie.Trie.TrieBuilder AddKeywords (params string[] keywords)
			{
				// The Java parameter is String..., which travels as a String[]; through params,
				// AddKeywords("he", "she") arrives here as a two-element array.
				const string __id = "addKeywords.([Ljava/lang/String;)Lorg/ahocorasick/trie/Trie$TrieBuilder;";
				// NewArray copies keywords into a new Java String array as a local reference.
				IntPtr native_keywords = JNIEnv.NewArray (keywords);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_keywords);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Trie.TrieBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Copies the Java array back into keywords, so any element the Java method
					// changed shows up in the managed array, then deletes the local reference;
					// both steps run only when keywords is not null.
					if (keywords != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_keywords, keywords);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_keywords);
					}
					// Keeps the managed array reachable until the copy-back is done.
					GC.KeepAlive (keywords);
				}
			}

			#pragma warning disable 0169
			/// <summary>
			/// Cached delegate for the Collection form of addKeywords.
			/// </summary>
			static Delegate? cb_addKeywords_Ljava_util_Collection_;
			#pragma warning restore 0169

			/// <summary>
			/// Lazily creates the delegate named in the Register attribute on
			/// AddKeywords(ICollection&lt;string&gt;).
			/// </summary>
			static Delegate GetAddKeywords_Ljava_util_Collection_Handler ()
			{
				if (cb_addKeywords_Ljava_util_Collection_ == null)
					cb_addKeywords_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddKeywords_Ljava_util_Collection_);
				return cb_addKeywords_Ljava_util_Collection_;
			}

			/// <summary>
			/// Java-to-managed entry for addKeywords with a java.util.Collection.
			/// </summary>
			static IntPtr n_AddKeywords_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keywords)
			{
				global::Org.AhoCorasick.Trie.Trie.TrieBuilder __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Trie.TrieBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the caller's Java collection as an ICollection<string> without owning its
				// reference.
				global::System.Collections.Generic.ICollection<string>? keywords = global::Android.Runtime.JavaCollection<string>.FromJniHandle (native_keywords, JniHandleOwnership.DoNotTransfer);
				global::Org.AhoCorasick.Trie.Trie.TrieBuilder __ret = __this.AddKeywords (keywords!);
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Trie.TrieBuilder']/method[@name='addKeywords' and count(parameter)=1 and parameter[1][@type='java.util.Collection']]"
			[global::Android.Runtime.Register ("addKeywords", "(Ljava/util/Collection;)Lorg/ahocorasick/trie/Trie$TrieBuilder;", "GetAddKeywords_Ljava_util_Collection_Handler")]
			public virtual unsafe global::Org.AhoCorasick.Trie.Trie.TrieBuilder AddKeywords (global::System.Collections.Generic.ICollection<string>? keywords)
			{
				// The signature's Ljava/util/Collection; argument is what tells this method apart
				// from the String[] form of addKeywords.
				const string __id = "addKeywords.(Ljava/util/Collection;)Lorg/ahocorasick/trie/Trie$TrieBuilder;";
				// ToLocalJniHandle produces a Java collection local reference for keywords; the
				// finally block deletes it.
				IntPtr native_keywords = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (keywords);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_keywords);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Trie.TrieBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_keywords);
					// Keeps the managed collection reachable until the Java call has returned.
					GC.KeepAlive (keywords);
				}
			}

			#pragma warning disable 0169
			/// <summary>
			/// Cached delegate for the build callback.
			/// </summary>
			static Delegate? cb_build;
			#pragma warning restore 0169

			/// <summary>
			/// Lazily creates the build callback delegate named by the Register attribute on Build.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Java-to-managed entry for build; the Trie returned by the virtual Build goes back to
			/// Java as a new local reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.AhoCorasick.Trie.Trie.TrieBuilder __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Trie.TrieBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Org.AhoCorasick.Trie.Trie __ret = __this.Build ();
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Trie.TrieBuilder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lorg/ahocorasick/trie/Trie;", "GetBuildHandler")]
			public virtual unsafe global::Org.AhoCorasick.Trie.Trie Build ()
			{
				// The Java build method takes no arguments, so a null argument pointer is passed
				// to the invoke below.
				const string __id = "build.()Lorg/ahocorasick/trie/Trie;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned Trie wrapper owns the local reference and is the object on which
				// ContainsMatch, FirstMatch, ParseText and Tokenize run.
				return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Trie> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			#pragma warning disable 0169
			/// <summary>
			/// Cached delegate for the caseInsensitive callback.
			/// </summary>
			static Delegate? cb_caseInsensitive;
			#pragma warning restore 0169

			/// <summary>
			/// The getter and the entry point carry ObsoleteAttribute like CaseInsensitive itself,
			/// because C# raises no obsolete warning for an obsolete member used inside another
			/// obsolete member.
			/// </summary>
			[global::System.ObsoleteAttribute]
			static Delegate GetCaseInsensitiveHandler ()
			{
				if (cb_caseInsensitive == null)
					cb_caseInsensitive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CaseInsensitive);
				return cb_caseInsensitive;
			}

			/// <summary>
			/// Entry from Java for caseInsensitive, forwarding to the virtual managed method.
			/// </summary>
			[global::System.ObsoleteAttribute]
			static IntPtr n_CaseInsensitive (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.AhoCorasick.Trie.Trie.TrieBuilder __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Trie.TrieBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Org.AhoCorasick.Trie.Trie.TrieBuilder __ret = __this.CaseInsensitive ();
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			/// <summary>
			/// Marked obsolete with the message "deprecated"; callers get a warning, but the call
			/// still reaches the Java caseInsensitive method and returns its builder.
			/// </summary>
			[global::System.ObsoleteAttribute ("deprecated")]
			// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Trie.TrieBuilder']/method[@name='caseInsensitive' and count(parameter)=0]"
			[global::Android.Runtime.Register ("caseInsensitive", "()Lorg/ahocorasick/trie/Trie$TrieBuilder;", "GetCaseInsensitiveHandler")]
			public virtual unsafe global::Org.AhoCorasick.Trie.Trie.TrieBuilder CaseInsensitive ()
			{
				// Key for the no-argument Java caseInsensitive method.
				const string __id = "caseInsensitive.()Lorg/ahocorasick/trie/Trie$TrieBuilder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Trie.TrieBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			#pragma warning disable 0169
			/// <summary>
			/// Cached delegate for the ignoreCase callback.
			/// </summary>
			static Delegate? cb_ignoreCase;
			#pragma warning restore 0169

			/// <summary>
			/// Lazily creates the ignoreCase callback delegate.
			/// </summary>
			static Delegate GetIgnoreCaseHandler ()
			{
				if (cb_ignoreCase == null)
					cb_ignoreCase = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IgnoreCase);
				return cb_ignoreCase;
			}

			/// <summary>
			/// Java-to-managed entry for ignoreCase; returns the managed result as a new local
			/// reference.
			/// </summary>
			static IntPtr n_IgnoreCase (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.AhoCorasick.Trie.Trie.TrieBuilder __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Trie.TrieBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Org.AhoCorasick.Trie.Trie.TrieBuilder __ret = __this.IgnoreCase ();
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Trie.TrieBuilder']/method[@name='ignoreCase' and count(parameter)=0]"
			[global::Android.Runtime.Register ("ignoreCase", "()Lorg/ahocorasick/trie/Trie$TrieBuilder;", "GetIgnoreCaseHandler")]
			public virtual unsafe global::Org.AhoCorasick.Trie.Trie.TrieBuilder IgnoreCase ()
			{
				// No-argument builder option: the invoke passes a null argument pointer and the
				// result is wrapped for chaining.
				const string __id = "ignoreCase.()Lorg/ahocorasick/trie/Trie$TrieBuilder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Trie.TrieBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			#pragma warning disable 0169
			/// <summary>
			/// Cached delegate for the ignoreOverlaps callback.
			/// </summary>
			static Delegate? cb_ignoreOverlaps;
			#pragma warning restore 0169

			/// <summary>
			/// Lazily creates the ignoreOverlaps callback delegate.
			/// </summary>
			static Delegate GetIgnoreOverlapsHandler ()
			{
				if (cb_ignoreOverlaps == null)
					cb_ignoreOverlaps = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IgnoreOverlaps);
				return cb_ignoreOverlaps;
			}

			/// <summary>
			/// Java-to-managed entry for ignoreOverlaps.
			/// </summary>
			static IntPtr n_IgnoreOverlaps (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.AhoCorasick.Trie.Trie.TrieBuilder __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Trie.TrieBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Org.AhoCorasick.Trie.Trie.TrieBuilder __ret = __this.IgnoreOverlaps ();
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Trie.TrieBuilder']/method[@name='ignoreOverlaps' and count(parameter)=0]"
			[global::Android.Runtime.Register ("ignoreOverlaps", "()Lorg/ahocorasick/trie/Trie$TrieBuilder;", "GetIgnoreOverlapsHandler")]
			public virtual unsafe global::Org.AhoCorasick.Trie.Trie.TrieBuilder IgnoreOverlaps ()
			{
				// Key for the no-argument Java ignoreOverlaps method.
				const string __id = "ignoreOverlaps.()Lorg/ahocorasick/trie/Trie$TrieBuilder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Trie.TrieBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			#pragma warning disable 0169
			/// <summary>
			/// Cached delegate for the onlyWholeWords callback.
			/// </summary>
			static Delegate? cb_onlyWholeWords;
			#pragma warning restore 0169

			/// <summary>
			/// Lazily creates the onlyWholeWords callback delegate.
			/// </summary>
			static Delegate GetOnlyWholeWordsHandler ()
			{
				if (cb_onlyWholeWords == null)
					cb_onlyWholeWords = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_OnlyWholeWords);
				return cb_onlyWholeWords;
			}

			/// <summary>
			/// Java-to-managed entry for onlyWholeWords.
			/// </summary>
			static IntPtr n_OnlyWholeWords (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.AhoCorasick.Trie.Trie.TrieBuilder __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Trie.TrieBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Org.AhoCorasick.Trie.Trie.TrieBuilder __ret = __this.OnlyWholeWords ();
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Trie.TrieBuilder']/method[@name='onlyWholeWords' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onlyWholeWords", "()Lorg/ahocorasick/trie/Trie$TrieBuilder;", "GetOnlyWholeWordsHandler")]
			public virtual unsafe global::Org.AhoCorasick.Trie.Trie.TrieBuilder OnlyWholeWords ()
			{
				// Key for the no-argument Java onlyWholeWords method.
				const string __id = "onlyWholeWords.()Lorg/ahocorasick/trie/Trie$TrieBuilder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Trie.TrieBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			#pragma warning disable 0169
			/// <summary>
			/// Cached delegate for the onlyWholeWordsWhiteSpaceSeparated callback.
			/// </summary>
			static Delegate? cb_onlyWholeWordsWhiteSpaceSeparated;
			#pragma warning restore 0169

			/// <summary>
			/// Lazily creates the onlyWholeWordsWhiteSpaceSeparated callback delegate.
			/// </summary>
			static Delegate GetOnlyWholeWordsWhiteSpaceSeparatedHandler ()
			{
				if (cb_onlyWholeWordsWhiteSpaceSeparated == null)
					cb_onlyWholeWordsWhiteSpaceSeparated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_OnlyWholeWordsWhiteSpaceSeparated);
				return cb_onlyWholeWordsWhiteSpaceSeparated;
			}

			/// <summary>
			/// Java-to-managed entry for onlyWholeWordsWhiteSpaceSeparated.
			/// </summary>
			static IntPtr n_OnlyWholeWordsWhiteSpaceSeparated (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.AhoCorasick.Trie.Trie.TrieBuilder __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Trie.TrieBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Org.AhoCorasick.Trie.Trie.TrieBuilder __ret = __this.OnlyWholeWordsWhiteSpaceSeparated ();
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Trie.TrieBuilder']/method[@name='onlyWholeWordsWhiteSpaceSeparated' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onlyWholeWordsWhiteSpaceSeparated", "()Lorg/ahocorasick/trie/Trie$TrieBuilder;", "GetOnlyWholeWordsWhiteSpaceSeparatedHandler")]
			public virtual unsafe global::Org.AhoCorasick.Trie.Trie.TrieBuilder OnlyWholeWordsWhiteSpaceSeparated ()
			{
				// Key for the no-argument Java onlyWholeWordsWhiteSpaceSeparated method.
				const string __id = "onlyWholeWordsWhiteSpaceSeparated.()Lorg/ahocorasick/trie/Trie$TrieBuilder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Trie.TrieBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			#pragma warning disable 0169
			/// <summary>
			/// Cached delegate for the removeOverlaps callback.
			/// </summary>
			static Delegate? cb_removeOverlaps;
			#pragma warning restore 0169

			/// <summary>
			/// Marked obsolete alongside RemoveOverlaps, so using the obsolete method inside it
			/// raises no warning.
			/// </summary>
			[global::System.ObsoleteAttribute]
			static Delegate GetRemoveOverlapsHandler ()
			{
				if (cb_removeOverlaps == null)
					cb_removeOverlaps = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_RemoveOverlaps);
				return cb_removeOverlaps;
			}

			/// <summary>
			/// Entry from Java for removeOverlaps, also marked obsolete so its call to
			/// RemoveOverlaps raises no warning.
			/// </summary>
			[global::System.ObsoleteAttribute]
			static IntPtr n_RemoveOverlaps (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.AhoCorasick.Trie.Trie.TrieBuilder __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Trie.TrieBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Org.AhoCorasick.Trie.Trie.TrieBuilder __ret = __this.RemoveOverlaps ();
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			/// <summary>
			/// Obsolete with the message "deprecated", yet it still forwards to the Java
			/// removeOverlaps method and returns its builder.
			/// </summary>
			[global::System.ObsoleteAttribute ("deprecated")]
			// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Trie.TrieBuilder']/method[@name='removeOverlaps' and count(parameter)=0]"
			[global::Android.Runtime.Register ("removeOverlaps", "()Lorg/ahocorasick/trie/Trie$TrieBuilder;", "GetRemoveOverlapsHandler")]
			public virtual unsafe global::Org.AhoCorasick.Trie.Trie.TrieBuilder RemoveOverlaps ()
			{
				// Key for the no-argument Java removeOverlaps method.
				const string __id = "removeOverlaps.()Lorg/ahocorasick/trie/Trie$TrieBuilder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Trie.TrieBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			#pragma warning disable 0169
			/// <summary>
			/// Cached delegate for the stopOnHit callback.
			/// </summary>
			static Delegate? cb_stopOnHit;
			#pragma warning restore 0169

			/// <summary>
			/// Lazily creates the stopOnHit callback delegate.
			/// </summary>
			static Delegate GetStopOnHitHandler ()
			{
				if (cb_stopOnHit == null)
					cb_stopOnHit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_StopOnHit);
				return cb_stopOnHit;
			}

			/// <summary>
			/// Java-to-managed entry for stopOnHit.
			/// </summary>
			static IntPtr n_StopOnHit (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.AhoCorasick.Trie.Trie.TrieBuilder __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Trie.TrieBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Org.AhoCorasick.Trie.Trie.TrieBuilder __ret = __this.StopOnHit ();
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Trie.TrieBuilder']/method[@name='stopOnHit' and count(parameter)=0]"
			[global::Android.Runtime.Register ("stopOnHit", "()Lorg/ahocorasick/trie/Trie$TrieBuilder;", "GetStopOnHitHandler")]
			public virtual unsafe global::Org.AhoCorasick.Trie.Trie.TrieBuilder StopOnHit ()
			{
				// Key for the no-argument Java stopOnHit method; like every builder option, it
				// returns a wrapped builder so further calls can chain.
				const string __id = "stopOnHit.()Lorg/ahocorasick/trie/Trie$TrieBuilder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Trie.TrieBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
