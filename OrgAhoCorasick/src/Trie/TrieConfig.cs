/*
 * Wraps a Java configuration object holding five boolean switches: AllowOverlaps, CaseInsensitive,
 * OnlyWholeWords, OnlyWholeWordsWhiteSpaceSeparated and StopOnHit. No managed field keeps any of
 * them; each getter calls the Java is... method and each setter the set... method, so the Java
 * object is the only store and reads see its current value. Every property has a matching pair of
 * static n_ callbacks and cached delegates, which the runtime binds when a managed subclass
 * overrides the property, so Java code reading or writing the flag reaches the override. The
 * public constructor makes a new Java object; the protected one wraps one that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.AhoCorasick.Trie
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='TrieConfig']"
	[global::Android.Runtime.Register ("org/ahocorasick/trie/TrieConfig", DoNotGenerateAcw=true)]
	public class TrieConfig : global::Java.Lang.Object {
		/// <summary>
		/// Member table for the Java class; every property call below resolves its Java method
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ahocorasick/trie/TrieConfig", typeof (TrieConfig));

		/// <summary>
		/// Raw JNI class reference, taken from the member table rather than looked up again.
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

		/// <summary>
		/// Wraps a Java object that already exists, with transfer deciding whether this wrapper
		/// owns the passed reference.
		/// </summary>
		protected TrieConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Filled on the first call to the handler getter and reused after that.
		/// </summary>
		static Delegate cb_isAllowOverlaps;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the AllowOverlaps getter; returns the delegate that
		/// Java's isAllowOverlaps is bound to for managed overrides.
		/// </summary>
		static Delegate GetIsAllowOverlapsHandler ()
		{
			if (cb_isAllowOverlaps == null)
				cb_isAllowOverlaps = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAllowOverlaps);
			return cb_isAllowOverlaps;
		}

		/// <summary>
		/// Java-to-managed read: finds the managed peer without taking over its reference and
		/// returns the possibly overridden AllowOverlaps.
		/// </summary>
		static bool n_IsAllowOverlaps (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.TrieConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.AllowOverlaps;
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setAllowOverlaps_Z;
#pragma warning disable 0169
		static Delegate GetSetAllowOverlaps_ZHandler ()
		{
			if (cb_setAllowOverlaps_Z == null)
				cb_setAllowOverlaps_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAllowOverlaps_Z);
			return cb_setAllowOverlaps_Z;
		}

		/// <summary>
		/// Java-to-managed write: stores the incoming flag through the managed setter, which in
		/// this class forwards it to Java's setAllowOverlaps.
		/// </summary>
		static void n_SetAllowOverlaps_Z (IntPtr jnienv, IntPtr native__this, bool allowOverlaps)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.TrieConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AllowOverlaps = allowOverlaps;
		}
#pragma warning restore 0169

		public virtual unsafe bool AllowOverlaps {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='TrieConfig']/method[@name='isAllowOverlaps' and count(parameter)=0]"
			[Register ("isAllowOverlaps", "()Z", "GetIsAllowOverlapsHandler")]
			get {
				// JNI signature ()Z: no arguments, boolean result.
				const string __id = "isAllowOverlaps.()Z";
				
			
			try {
				
				// Read fresh on every access; nothing is cached on the managed side.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='TrieConfig']/method[@name='setAllowOverlaps' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAllowOverlaps", "(Z)V", "GetSetAllowOverlaps_ZHandler")]
			set {
				// JNI signature (Z)V: one boolean argument and no result.
				const string __id = "setAllowOverlaps.(Z)V";
				
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Example: AllowOverlaps = true packs true into the single argument slot and calls
				// setAllowOverlaps(true) on the Java object.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
			}
		}

		/// <summary>
		/// CaseInsensitive follows the same pattern as AllowOverlaps: a cached delegate, a handler
		/// getter, and read and write callbacks.
		/// </summary>
		static Delegate cb_isCaseInsensitive;
#pragma warning disable 0169
		static Delegate GetIsCaseInsensitiveHandler ()
		{
			if (cb_isCaseInsensitive == null)
				cb_isCaseInsensitive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCaseInsensitive);
			return cb_isCaseInsensitive;
		}

		/// <summary>
		/// Returns the managed value to Java, so a subclass override of CaseInsensitive decides
		/// what Java sees.
		/// </summary>
		static bool n_IsCaseInsensitive (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.TrieConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.CaseInsensitive;
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setCaseInsensitive_Z;
#pragma warning disable 0169
		static Delegate GetSetCaseInsensitive_ZHandler ()
		{
			if (cb_setCaseInsensitive_Z == null)
				cb_setCaseInsensitive_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCaseInsensitive_Z);
			return cb_setCaseInsensitive_Z;
		}

		/// <summary>
		/// Routes Java's setCaseInsensitive into the managed setter.
		/// </summary>
		static void n_SetCaseInsensitive_Z (IntPtr jnienv, IntPtr native__this, bool caseInsensitive)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.TrieConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CaseInsensitive = caseInsensitive;
		}
#pragma warning restore 0169

		public virtual unsafe bool CaseInsensitive {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='TrieConfig']/method[@name='isCaseInsensitive' and count(parameter)=0]"
			[Register ("isCaseInsensitive", "()Z", "GetIsCaseInsensitiveHandler")]
			get {
				const string __id = "isCaseInsensitive.()Z";
				
			
			try {
				
				// Returns whatever Java's isCaseInsensitive reports at this moment.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='TrieConfig']/method[@name='setCaseInsensitive' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCaseInsensitive", "(Z)V", "GetSetCaseInsensitive_ZHandler")]
			set {
				const string __id = "setCaseInsensitive.(Z)V";
				
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One slot holds the boolean; stackalloc keeps it on the stack for the duration of
				// the call.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='TrieConfig']/constructor[@name='TrieConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TrieConfig ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Uses the runtime type, so a managed subclass gets an instance of its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binding the handle before the Java constructor runs lets any callbacks it makes find
			// this managed object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor; the flags start at whatever values it gives
			// them, as this code sets none.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// OnlyWholeWords uses the same cached-delegate and callback pattern.
		/// </summary>
		static Delegate cb_isOnlyWholeWords;
#pragma warning disable 0169
		static Delegate GetIsOnlyWholeWordsHandler ()
		{
			if (cb_isOnlyWholeWords == null)
				cb_isOnlyWholeWords = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOnlyWholeWords);
			return cb_isOnlyWholeWords;
		}

		/// <summary>
		/// Returns the possibly overridden OnlyWholeWords to Java.
		/// </summary>
		static bool n_IsOnlyWholeWords (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.TrieConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.OnlyWholeWords;
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setOnlyWholeWords_Z;
#pragma warning disable 0169
		static Delegate GetSetOnlyWholeWords_ZHandler ()
		{
			if (cb_setOnlyWholeWords_Z == null)
				cb_setOnlyWholeWords_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetOnlyWholeWords_Z);
			return cb_setOnlyWholeWords_Z;
		}

		/// <summary>
		/// Java's setOnlyWholeWords lands in the managed setter.
		/// </summary>
		static void n_SetOnlyWholeWords_Z (IntPtr jnienv, IntPtr native__this, bool onlyWholeWords)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.TrieConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnlyWholeWords = onlyWholeWords;
		}
#pragma warning restore 0169

		public virtual unsafe bool OnlyWholeWords {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='TrieConfig']/method[@name='isOnlyWholeWords' and count(parameter)=0]"
			[Register ("isOnlyWholeWords", "()Z", "GetIsOnlyWholeWordsHandler")]
			get {
				// Key combining method name and JNI signature, used to find isOnlyWholeWords.
				const string __id = "isOnlyWholeWords.()Z";
				
			
			try {
				
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='TrieConfig']/method[@name='setOnlyWholeWords' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setOnlyWholeWords", "(Z)V", "GetSetOnlyWholeWords_ZHandler")]
			set {
				const string __id = "setOnlyWholeWords.(Z)V";
				
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Example: OnlyWholeWords = false sends false as the only argument of
				// setOnlyWholeWords.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
			}
		}

		/// <summary>
		/// OnlyWholeWordsWhiteSpaceSeparated is a separate flag from OnlyWholeWords, with its own
		/// Java getter and setter; this code does not link the two.
		/// </summary>
		static Delegate cb_isOnlyWholeWordsWhiteSpaceSeparated;
#pragma warning disable 0169
		static Delegate GetIsOnlyWholeWordsWhiteSpaceSeparatedHandler ()
		{
			if (cb_isOnlyWholeWordsWhiteSpaceSeparated == null)
				cb_isOnlyWholeWordsWhiteSpaceSeparated = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOnlyWholeWordsWhiteSpaceSeparated);
			return cb_isOnlyWholeWordsWhiteSpaceSeparated;
		}

		/// <summary>
		/// Java-to-managed read of OnlyWholeWordsWhiteSpaceSeparated, going through the managed
		/// getter.
		/// </summary>
		static bool n_IsOnlyWholeWordsWhiteSpaceSeparated (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.TrieConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.OnlyWholeWordsWhiteSpaceSeparated;
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setOnlyWholeWordsWhiteSpaceSeparated_Z;
#pragma warning disable 0169
		static Delegate GetSetOnlyWholeWordsWhiteSpaceSeparated_ZHandler ()
		{
			if (cb_setOnlyWholeWordsWhiteSpaceSeparated_Z == null)
				cb_setOnlyWholeWordsWhiteSpaceSeparated_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetOnlyWholeWordsWhiteSpaceSeparated_Z);
			return cb_setOnlyWholeWordsWhiteSpaceSeparated_Z;
		}

		/// <summary>
		/// Java-to-managed write of OnlyWholeWordsWhiteSpaceSeparated, going through the managed
		/// setter.
		/// </summary>
		static void n_SetOnlyWholeWordsWhiteSpaceSeparated_Z (IntPtr jnienv, IntPtr native__this, bool onlyWholeWordsWhiteSpaceSeparated)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.TrieConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnlyWholeWordsWhiteSpaceSeparated = onlyWholeWordsWhiteSpaceSeparated;
		}
#pragma warning restore 0169

		public virtual unsafe bool OnlyWholeWordsWhiteSpaceSeparated {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='TrieConfig']/method[@name='isOnlyWholeWordsWhiteSpaceSeparated' and count(parameter)=0]"
			[Register ("isOnlyWholeWordsWhiteSpaceSeparated", "()Z", "GetIsOnlyWholeWordsWhiteSpaceSeparatedHandler")]
			get {
				const string __id = "isOnlyWholeWordsWhiteSpaceSeparated.()Z";
				
			
			try {
				
				// Reads the current Java value of the flag each time.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='TrieConfig']/method[@name='setOnlyWholeWordsWhiteSpaceSeparated' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setOnlyWholeWordsWhiteSpaceSeparated", "(Z)V", "GetSetOnlyWholeWordsWhiteSpaceSeparated_ZHandler")]
			set {
				const string __id = "setOnlyWholeWordsWhiteSpaceSeparated.(Z)V";
				
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Sends the new value to Java's setOnlyWholeWordsWhiteSpaceSeparated; the managed
				// side keeps no copy.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
			}
		}

		/// <summary>
		/// StopOnHit is the last flag in this class and uses the same delegate and callback
		/// pattern.
		/// </summary>
		static Delegate cb_isStopOnHit;
#pragma warning disable 0169
		static Delegate GetIsStopOnHitHandler ()
		{
			if (cb_isStopOnHit == null)
				cb_isStopOnHit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStopOnHit);
			return cb_isStopOnHit;
		}

		/// <summary>
		/// Returns the possibly overridden StopOnHit to Java.
		/// </summary>
		static bool n_IsStopOnHit (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.TrieConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.StopOnHit;
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setStopOnHit_Z;
#pragma warning disable 0169
		static Delegate GetSetStopOnHit_ZHandler ()
		{
			if (cb_setStopOnHit_Z == null)
				cb_setStopOnHit_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetStopOnHit_Z);
			return cb_setStopOnHit_Z;
		}

		/// <summary>
		/// Routes Java's setStopOnHit through the managed setter.
		/// </summary>
		static void n_SetStopOnHit_Z (IntPtr jnienv, IntPtr native__this, bool stopOnHit)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.TrieConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopOnHit = stopOnHit;
		}
#pragma warning restore 0169

		public virtual unsafe bool StopOnHit {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='TrieConfig']/method[@name='isStopOnHit' and count(parameter)=0]"
			[Register ("isStopOnHit", "()Z", "GetIsStopOnHitHandler")]
			get {
				const string __id = "isStopOnHit.()Z";
				
			
			try {
				
				// Boolean result of Java's isStopOnHit, returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='TrieConfig']/method[@name='setStopOnHit' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setStopOnHit", "(Z)V", "GetSetStopOnHit_ZHandler")]
			set {
				const string __id = "setStopOnHit.(Z)V";
				
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Example: StopOnHit = true calls setStopOnHit(true) on the Java object; a later
				// read of StopOnHit asks Java again rather than returning this value from memory.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
			}
		}

	}
}
