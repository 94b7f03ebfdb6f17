/*
 * Binds the abstract Java class org/ahocorasick/trie/PayloadToken, a token built from a string
 * fragment with an abstract match flag and emit. Fragment is read through JNI from the Java
 * object. IsMatch and the emit getter have no body here, so Java calls to them go through the n_
 * callbacks to the managed subclass behind the object. PayloadTokenInvoker gives the runtime a
 * concrete type for Java objects whose managed type would otherwise be the abstract class,
 * forwarding both abstract members to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.AhoCorasick.Trie
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='PayloadToken']"
	[global::Android.Runtime.Register ("org/ahocorasick/trie/PayloadToken", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract class PayloadToken : global::Java.Lang.Object
	{
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}


		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java token; transfer decides whether this wrapper takes over the given
		// reference.
		protected PayloadToken (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Resolves the id strings below against the Java class; each id must match the Java name
		// and JNI signature exactly.
		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/ahocorasick/trie/PayloadToken", typeof (PayloadToken));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='PayloadToken']/constructor[@name='PayloadToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe PayloadToken (string fragment) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already attached a handle, the Java object exists and no
			// second one is made.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string made from fragment is used only as the constructor argument and is
			// deleted in finally, whether or not construction throws.
			IntPtr native_fragment = JNIEnv.NewString (fragment);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fragment);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fragment);
			}
		}

		static Delegate cb_getFragment;
#pragma warning disable 0169
		static Delegate GetGetFragmentHandler ()
		{
			if (cb_getFragment == null)
				cb_getFragment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFragment);
			return cb_getFragment;
		}

		// Reads the managed Fragment and returns it to Java as a newly created Java string.
		static IntPtr n_GetFragment (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Org.AhoCorasick.Trie.PayloadToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Fragment);
		}
#pragma warning restore 0169

		// Calls getFragment and converts the Java string to a managed string, releasing the call's
		// local reference.
		public virtual unsafe string Fragment {
			[Register ("getFragment", "()Ljava/lang/String;", "GetGetFragmentHandler")]
			get {
				const string __id = "getFragment.()Ljava/lang/String;";
				
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_isMatch;
#pragma warning disable 0169
		static Delegate GetIsMatchHandler ()
		{
			if (cb_isMatch == null)
				cb_isMatch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsMatch);
			return cb_isMatch;
		}

		// Lets Java reach a managed override of the abstract IsMatch, resolving the receiver
		// without taking ownership.
		static bool n_IsMatch (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Org.AhoCorasick.Trie.PayloadToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsMatch;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='PayloadToken']/method[@name='isMatch' and count(parameter)=0]"
		public abstract bool IsMatch {
			// No body here: a managed subclass supplies the answer, and Java callers reach it
			// through GetIsMatchHandler.
			[Register ("isMatch", "()Z", "GetIsMatchHandler")]
			get;
		}

		static Delegate cb_getEmit;
#pragma warning disable 0169
		static Delegate GetGetEmitHandler ()
		{
			if (cb_getEmit == null)
				cb_getEmit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEmit);
			return cb_getEmit;
		}

		// Java's getEmit lands on the protected RawEmit, whose result goes back to Java as a new
		// local reference.
		static IntPtr n_GetEmit (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Org.AhoCorasick.Trie.PayloadToken> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RawEmit);
		}
#pragma warning restore 0169

		// Protected and abstract, so only subclasses supply or read the emit from managed code.
		protected abstract global::Org.AhoCorasick.Trie.PayloadEmit RawEmit {
			[Register ("getEmit", "()Lorg/ahocorasick/trie/PayloadEmit;", "GetGetEmitHandler")]
			get;
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='PayloadToken']"
	[global::Android.Runtime.Register ("org/ahocorasick/trie/PayloadToken", DoNotGenerateAcw=true)]
	internal class PayloadTokenInvoker : PayloadToken {

		/// <summary>
		/// Only wraps an existing Java handle; the invoker has no constructor that creates a Java
		/// object.
		/// </summary>
		public PayloadTokenInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Separate table keyed to the invoker type, though still bound to the PayloadToken Java
		/// class, so the abstract-method lookups below resolve there.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ahocorasick/trie/PayloadToken", typeof (PayloadTokenInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='PayloadToken']/method[@name='isMatch' and count(parameter)=0]"
		public override unsafe bool IsMatch {
			[Register ("isMatch", "()Z", "GetIsMatchHandler")]
			get {
				// InvokeAbstractBooleanMethod dispatches on the Java object's actual class,
				// because the managed base has no implementation to fall back on.
				const string __id = "isMatch.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		protected override unsafe global::Org.AhoCorasick.Trie.PayloadEmit RawEmit {
			[Register ("getEmit", "()Lorg/ahocorasick/trie/PayloadEmit;", "GetGetEmitHandler")]
			get {
				// Calls Java getEmit and wraps the result as a PayloadEmit, taking ownership of
				// the returned local reference; a Java null gives null.
				const string __id = "getEmit.()Lorg/ahocorasick/trie/PayloadEmit;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadEmit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
