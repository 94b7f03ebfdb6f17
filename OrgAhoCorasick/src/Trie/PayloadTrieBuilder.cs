/*
 * Wraps the Java nested builder class PayloadTrie$PayloadTrieBuilder, which collects keywords and
 * options and then produces a PayloadTrie. Each keyword or option method calls its Java
 * counterpart through JNI and wraps the returned builder reference, so calls can be chained up to
 * Build. Arguments go to Java as local references, and these are deleted in finally blocks. Each
 * virtual method has a lazily cached delegate and a static n_ entry point, so Java can call a
 * managed subclass override. Instances come only from existing Java references, since the only
 * constructor takes a handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.AhoCorasick.Trie {
	public partial class PayloadTrie {
		/// <summary>
		/// DoNotGenerateAcw tells the Android build not to generate a Java wrapper class, because
		/// this maps onto the Java nested class named in the attribute.
		/// </summary>
		[Register ("org/ahocorasick/trie/PayloadTrie$PayloadTrieBuilder", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public class PayloadTrieBuilder : global::Java.Lang.Object {
			// Member table for the nested Java class; the '$' in the name is the JNI form of a
			// nested class, and every builder call is resolved through it.
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/ahocorasick/trie/PayloadTrie$PayloadTrieBuilder", typeof (PayloadTrieBuilder));

			// JNI class handle for the builder class, hiding the base class_ref in the same way as
			// the enclosing trie class.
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

			// The only constructor, and it is protected: managed code gets a builder from
			// PayloadTrie.Builder() or from a builder method's return value, never by creating one
			// directly.
			protected PayloadTrieBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static Delegate cb_addKeyword_Ljava_lang_String_;
#pragma warning disable 0169
			// The runtime asks for this delegate when a managed subclass overrides
			// AddKeyword(string), so that Java calls reach the override.
			static Delegate GetAddKeyword_Ljava_lang_String_Handler ()
			{
				if (cb_addKeyword_Ljava_lang_String_ == null)
					cb_addKeyword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddKeyword_Ljava_lang_String_);
				return cb_addKeyword_Ljava_lang_String_;
			}

			// Called from Java; the keyword is copied to a managed string and the returned builder
			// is handed back as a new local reference for Java to own.
			static IntPtr n_AddKeyword_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyword)
			{
				global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? keyword = JNIEnv.GetString (native_keyword, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.AddKeyword (keyword));
			}
#pragma warning restore 0169

			// Adds one keyword with no payload and returns the builder that Java returns, wrapped
			// for managed use.
			[Register ("addKeyword", "(Ljava/lang/String;)Lorg/ahocorasick/trie/PayloadTrie$PayloadTrieBuilder;", "GetAddKeyword_Ljava_lang_String_Handler")]
			public virtual unsafe global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder? AddKeyword (string? keyword)
			{
				// Copies the keyword into a new Java string; that local reference belongs to this
				// method until the finally block deletes it.
				IntPtr native_keyword = JNIEnv.NewString (keyword);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_keyword);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addKeyword.(Ljava/lang/String;)Lorg/ahocorasick/trie/PayloadTrie$PayloadTrieBuilder;", this, __args);
					// The wrapper takes over the returned local reference (TransferLocalRef), so
					// only the argument reference needs an explicit delete.
					return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_keyword);
				}
			}

			static Delegate cb_addKeyword_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetAddKeyword_Ljava_lang_String_Ljava_lang_Object_Handler ()
			{
				if (cb_addKeyword_Ljava_lang_String_Ljava_lang_Object_ == null)
					cb_addKeyword_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddKeyword_Ljava_lang_String_Ljava_lang_Object_);
				return cb_addKeyword_Ljava_lang_String_Ljava_lang_Object_;
			}

			// Java-to-managed path for the keyword-plus-payload overload; the payload can be any
			// Java object and is resolved to a Java.Lang.Object wrapper without taking ownership.
			static IntPtr n_AddKeyword_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyword, IntPtr native_payload)
			{
				global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? keyword = JNIEnv.GetString (native_keyword, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? payload = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_payload, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddKeyword (keyword, payload));
			}
#pragma warning restore 0169

			// Adds a keyword together with a payload object that Java stores for it; the payload
			// is typed as a plain Java.Lang.Object on the managed side.
			[Register ("addKeyword", "(Ljava/lang/String;Ljava/lang/Object;)Lorg/ahocorasick/trie/PayloadTrie$PayloadTrieBuilder;", "GetAddKeyword_Ljava_lang_String_Ljava_lang_Object_Handler")]
			public virtual unsafe global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder? AddKeyword (string? keyword, global::Java.Lang.Object? payload)
			{
				IntPtr native_keyword = JNIEnv.NewString (keyword);
				// Makes a separate local reference for the payload, so deleting it in the finally
				// block leaves the managed wrapper's own reference intact; a null payload gives a
				// zero handle.
				IntPtr native_payload = JNIEnv.ToLocalJniHandle (payload);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_keyword);
					__args [1] = new JniArgumentValue (native_payload);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addKeyword.(Ljava/lang/String;Ljava/lang/Object;)Lorg/ahocorasick/trie/PayloadTrie$PayloadTrieBuilder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_keyword);
					JNIEnv.DeleteLocalRef (native_payload);
					// Both local references are deleted first, and then the payload wrapper is
					// kept reachable until this point so its Java object cannot be released while
					// Java is still using the raw handle.
					GC.KeepAlive (payload);
				}
			}

			static Delegate cb_addKeywords_Ljava_util_Collection_;
#pragma warning disable 0169
			static Delegate GetAddKeywords_Ljava_util_Collection_Handler ()
			{
				if (cb_addKeywords_Ljava_util_Collection_ == null)
					cb_addKeywords_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddKeywords_Ljava_util_Collection_);
				return cb_addKeywords_Ljava_util_Collection_;
			}

			static IntPtr n_AddKeywords_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keywords)
			{
				global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the incoming Java collection as a managed ICollection without taking
				// ownership, since Java still owns that reference.
				global::System.Collections.ICollection? keywords = global::Android.Runtime.JavaCollection.FromJniHandle (native_keywords, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AddKeywords (keywords));
			}
#pragma warning restore 0169

			// Adds many keywords in one call by passing a whole collection to Java.
			[Register ("addKeywords", "(Ljava/util/Collection;)Lorg/ahocorasick/trie/PayloadTrie$PayloadTrieBuilder;", "GetAddKeywords_Ljava_util_Collection_Handler")]
			public virtual unsafe global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder? AddKeywords (global::System.Collections.ICollection? keywords)
			{
				// Converts the managed collection to a Java collection local reference; for
				// example, a managed list of two strings is handed to Java as a collection with
				// those two elements.
				IntPtr native_keywords = global::Android.Runtime.JavaCollection.ToLocalJniHandle (keywords);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_keywords);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addKeywords.(Ljava/util/Collection;)Lorg/ahocorasick/trie/PayloadTrie$PayloadTrieBuilder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_keywords);
					// Keeps the managed collection reachable until the Java call returns, since it
					// was the source of the converted reference.
					GC.KeepAlive (keywords);
				}
			}

			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			// Java-to-managed entry for build(); the trie returned by the managed method goes back
			// to Java as a new local reference.
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Produces the PayloadTrie from the keywords and options given so far, wrapped as a
			// managed PayloadTrie; the result is null if Java returns null.
			[Register ("build", "()Lorg/ahocorasick/trie/PayloadTrie;", "GetBuildHandler")]
			public virtual unsafe global::Org.AhoCorasick.Trie.PayloadTrie? Build ()
			{
				const string __id = "build.()Lorg/ahocorasick/trie/PayloadTrie;";
				// A method with no parameters is called with a null argument pointer, so no stack
				// slots are allocated.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadTrie> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_caseInsensitive;
#pragma warning disable 0169
			// Marking the handler and the entry point obsolete lets them refer to the obsolete
			// CaseInsensitive without compiler warnings, because C# does not warn about obsolete
			// use inside an obsolete member.
			[global::System.Obsolete]
			static Delegate GetCaseInsensitiveHandler ()
			{
				if (cb_caseInsensitive == null)
					cb_caseInsensitive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CaseInsensitive);
				return cb_caseInsensitive;
			}

			[global::System.Obsolete]
			static IntPtr n_CaseInsensitive (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.CaseInsensitive ());
			}
#pragma warning restore 0169

			// Marked obsolete ("deprecated") for managed callers, but it still calls the Java
			// method and returns the builder it yields.
			[global::System.Obsolete (@"deprecated")]
			[Register ("caseInsensitive", "()Lorg/ahocorasick/trie/PayloadTrie$PayloadTrieBuilder;", "GetCaseInsensitiveHandler")]
			public virtual unsafe global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder? CaseInsensitive ()
			{
				const string __id = "caseInsensitive.()Lorg/ahocorasick/trie/PayloadTrie$PayloadTrieBuilder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_ignoreCase;
#pragma warning disable 0169
			static Delegate GetIgnoreCaseHandler ()
			{
				if (cb_ignoreCase == null)
					cb_ignoreCase = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IgnoreCase);
				return cb_ignoreCase;
			}

			static IntPtr n_IgnoreCase (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.IgnoreCase ());
			}
#pragma warning restore 0169

			// Like the other option methods, this takes no arguments and only relays the call;
			// which matches the option affects is decided by the Java builder.
			[Register ("ignoreCase", "()Lorg/ahocorasick/trie/PayloadTrie$PayloadTrieBuilder;", "GetIgnoreCaseHandler")]
			public virtual unsafe global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder? IgnoreCase ()
			{
				const string __id = "ignoreCase.()Lorg/ahocorasick/trie/PayloadTrie$PayloadTrieBuilder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_ignoreOverlaps;
#pragma warning disable 0169
			static Delegate GetIgnoreOverlapsHandler ()
			{
				if (cb_ignoreOverlaps == null)
					cb_ignoreOverlaps = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IgnoreOverlaps);
				return cb_ignoreOverlaps;
			}

			static IntPtr n_IgnoreOverlaps (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.IgnoreOverlaps ());
			}
#pragma warning restore 0169

			// Same pattern as IgnoreCase: the Java builder method is invoked with no arguments and
			// its returned builder is wrapped.
			[Register ("ignoreOverlaps", "()Lorg/ahocorasick/trie/PayloadTrie$PayloadTrieBuilder;", "GetIgnoreOverlapsHandler")]
			public virtual unsafe global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder? IgnoreOverlaps ()
			{
				const string __id = "ignoreOverlaps.()Lorg/ahocorasick/trie/PayloadTrie$PayloadTrieBuilder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_onlyWholeWords;
#pragma warning disable 0169
			static Delegate GetOnlyWholeWordsHandler ()
			{
				if (cb_onlyWholeWords == null)
					cb_onlyWholeWords = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_OnlyWholeWords);
				return cb_onlyWholeWords;
			}

			static IntPtr n_OnlyWholeWords (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.OnlyWholeWords ());
			}
#pragma warning restore 0169

			// Same pattern as IgnoreCase: no arguments, and the returned builder is wrapped for
			// the next chained call.
			[Register ("onlyWholeWords", "()Lorg/ahocorasick/trie/PayloadTrie$PayloadTrieBuilder;", "GetOnlyWholeWordsHandler")]
			public virtual unsafe global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder? OnlyWholeWords ()
			{
				const string __id = "onlyWholeWords.()Lorg/ahocorasick/trie/PayloadTrie$PayloadTrieBuilder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_onlyWholeWordsWhiteSpaceSeparated;
#pragma warning disable 0169
			static Delegate GetOnlyWholeWordsWhiteSpaceSeparatedHandler ()
			{
				if (cb_onlyWholeWordsWhiteSpaceSeparated == null)
					cb_onlyWholeWordsWhiteSpaceSeparated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_OnlyWholeWordsWhiteSpaceSeparated);
				return cb_onlyWholeWordsWhiteSpaceSeparated;
			}

			static IntPtr n_OnlyWholeWordsWhiteSpaceSeparated (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.OnlyWholeWordsWhiteSpaceSeparated ());
			}
#pragma warning restore 0169

			// Same pattern as IgnoreCase; the long Java name is kept unchanged in the id string
			// because it must match the Java method exactly.
			[Register ("onlyWholeWordsWhiteSpaceSeparated", "()Lorg/ahocorasick/trie/PayloadTrie$PayloadTrieBuilder;", "GetOnlyWholeWordsWhiteSpaceSeparatedHandler")]
			public virtual unsafe global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder? OnlyWholeWordsWhiteSpaceSeparated ()
			{
				const string __id = "onlyWholeWordsWhiteSpaceSeparated.()Lorg/ahocorasick/trie/PayloadTrie$PayloadTrieBuilder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_removeOverlaps;
#pragma warning disable 0169
			// Obsolete here for the same reason as the CaseInsensitive handler: it refers to the
			// obsolete RemoveOverlaps without raising warnings.
			[global::System.Obsolete]
			static Delegate GetRemoveOverlapsHandler ()
			{
				if (cb_removeOverlaps == null)
					cb_removeOverlaps = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_RemoveOverlaps);
				return cb_removeOverlaps;
			}

			[global::System.Obsolete]
			static IntPtr n_RemoveOverlaps (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.RemoveOverlaps ());
			}
#pragma warning restore 0169

			// Obsolete on the managed side like CaseInsensitive, yet it still forwards to the Java
			// removeOverlaps method and wraps the result.
			[global::System.Obsolete (@"deprecated")]
			[Register ("removeOverlaps", "()Lorg/ahocorasick/trie/PayloadTrie$PayloadTrieBuilder;", "GetRemoveOverlapsHandler")]
			public virtual unsafe global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder? RemoveOverlaps ()
			{
				const string __id = "removeOverlaps.()Lorg/ahocorasick/trie/PayloadTrie$PayloadTrieBuilder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_stopOnHit;
#pragma warning disable 0169
			static Delegate GetStopOnHitHandler ()
			{
				if (cb_stopOnHit == null)
					cb_stopOnHit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_StopOnHit);
				return cb_stopOnHit;
			}

			static IntPtr n_StopOnHit (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.StopOnHit ());
			}
#pragma warning restore 0169

			// Same pattern as IgnoreCase: the Java stopOnHit method is called with no arguments,
			// and the builder it returns is wrapped with TransferLocalRef.
			[Register ("stopOnHit", "()Lorg/ahocorasick/trie/PayloadTrie$PayloadTrieBuilder;", "GetStopOnHitHandler")]
			public virtual unsafe global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder? StopOnHit ()
			{
				const string __id = "stopOnHit.()Lorg/ahocorasick/trie/PayloadTrie$PayloadTrieBuilder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadTrie.PayloadTrieBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
