/*
 * Gives the abstract Token a concrete class for wrapping an existing Java Token handle. Emit and
 * IsMatch are forwarded to the Java object's own getEmit and isMatch, while Fragment and
 * ThresholdClass are inherited from Token unchanged.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.AhoCorasick.Trie
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Token']"
    [global::Android.Runtime.Register ("org/ahocorasick/trie/Token", DoNotGenerateAcw=true)]
    internal class TokenInvoker : Token {
		/// <summary>
		/// Separate peer table for the same Java class, keyed to TokenInvoker so ThresholdType
		/// reports this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ahocorasick/trie/Token", typeof (TokenInvoker));

		/// <summary>
		/// The only constructor wraps an existing handle; this class never creates a new Java
		/// object.
		/// </summary>
		public TokenInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

#pragma warning disable 1591

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Token']/method[@name='getEmit' and count(parameter)=0]"
		public unsafe override global::Org.AhoCorasick.Trie.Emit Emit {
			[global::Android.Runtime.Register ("getEmit", "()Lorg/ahocorasick/trie/Emit;", "GetGetEmitHandler")]
			get {
				const string __id = "getEmit.()Lorg/ahocorasick/trie/Emit;";
				try {
					// Calls the Java object's getEmit through the abstract-method path and hands
					// the local result reference to the Emit wrapper.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Emit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Token']/method[@name='isMatch' and count(parameter)=0]"
		public unsafe override bool IsMatch {
			[global::Android.Runtime.Register ("isMatch", "()Z", "GetIsMatchHandler")]
			get {
				const string __id = "isMatch.()Z";
				try {
					// Same path for isMatch, returning the Java boolean as a bool.
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

#pragma warning restore 1591
    }
}
