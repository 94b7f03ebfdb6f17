/*
 * Binds the abstract Java class org/ahocorasick/trie/Token. The constructor creates the Java
 * object from a managed string, and Fragment calls Java's getFragment. Emit and IsMatch stay
 * abstract, so a managed subclass must supply them. Each member has a cached delegate and a static
 * n_ callback through which Java reaches the managed implementation. TokenInvoker, registered for
 * the same Java class, provides bodies for the two abstract members.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.AhoCorasick.Trie
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Token']"
    [global::Android.Runtime.Register ("org/ahocorasick/trie/Token", DoNotGenerateAcw=true)]
    public abstract class Token : global::Java.Lang.Object {
		/// <summary>
		/// Peer table for Token; TokenInvoker keeps a separate table for the same Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ahocorasick/trie/Token", typeof (Token));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wraps an existing Java object handle; TokenInvoker's constructor passes through here.
		/// </summary>
		protected Token (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Token']/method[@name='<init>' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Token (string fragment) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns before any Java string is allocated when a Java object is already attached,
			// so nothing is left to release.
			if (Handle != IntPtr.Zero)
				return;

			// Local string reference for the fragment, deleted in the finally whether or not
			// construction succeeds.
			var native_fragment = JNIEnv.NewString (fragment);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fragment);
				// Because Token is abstract, GetType() is always a concrete subclass, and the Java
				// instance is created for that type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fragment);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getEmit; the Register attribute on Emit names
		/// GetGetEmitHandler, which fills it.
		/// </summary>
		static Delegate cb_getEmit;
#pragma warning disable 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Token']/method[@name='getEmit' and count(parameter)=0]"
		public abstract global::Org.AhoCorasick.Trie.Emit Emit {
			[global::Android.Runtime.Register ("getEmit", "()Lorg/ahocorasick/trie/Emit;", "GetGetEmitHandler")]
			get;
		}

#pragma warning restore 1591

		static Delegate GetGetEmitHandler ()
		{
			if (cb_getEmit == null)
				cb_getEmit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEmit);
			return cb_getEmit;
		}

		static IntPtr n_GetEmit (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.AhoCorasick.Trie.Token __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Token> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives Java a new local reference to the Java object behind the returned Emit
			// wrapper.
			return JNIEnv.ToLocalJniHandle (__this.Emit);
		}

		static Delegate cb_getFragment;
#pragma warning disable 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Token']/method[@name='getFragment' and count(parameter)=0]"
		public unsafe virtual string Fragment {
			[global::Android.Runtime.Register ("getFragment", "()Ljava/lang/String;", "GetGetFragmentHandler")]
			get {
				const string __id = "getFragment.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The Java string is copied into a managed string, and TransferLocalRef
					// releases its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning restore 1591

		/// <summary>
		/// Builds the getFragment callback delegate on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetGetFragmentHandler ()
		{
			if (cb_getFragment == null)
				cb_getFragment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFragment);
			return cb_getFragment;
		}

		static IntPtr n_GetFragment (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.AhoCorasick.Trie.Token __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Token> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a Java string from the managed Fragment; Java's caller owns the
			// returned local reference.
			return JNIEnv.NewString (__this.Fragment);
		}

		static Delegate cb_isMatch;
#pragma warning disable 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Token']/method[@name='isMatch' and count(parameter)=0]"
		public abstract bool IsMatch {
			[global::Android.Runtime.Register ("isMatch", "()Z", "GetIsMatchHandler")]
			get;
		}

#pragma warning restore 1591

		static Delegate GetIsMatchHandler ()
		{
			if (cb_isMatch == null)
				cb_isMatch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsMatch);
			return cb_isMatch;
		}

		static bool n_IsMatch (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.AhoCorasick.Trie.Token __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Token> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed bool goes back to Java as a JNI boolean.
			return __this.IsMatch;
		}
    }
}
