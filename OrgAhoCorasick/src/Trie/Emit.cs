using System;
using Android.Runtime;
using Java.Interop;

namespace Org.AhoCorasick.Trie {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Emit']"
	[global::Android.Runtime.Register ("org/ahocorasick/trie/Emit", DoNotGenerateAcw=true)]
	public sealed class Emit : global::Java.Lang.Object, global::Org.AhoCorasick.Interval.IIntervalable {
		// One match found by a Trie: where it lies in the text and which keyword it is.
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ahocorasick/trie/Emit", typeof (Emit));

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

		// Emits are only made by Java, so the runtime wraps them with this; there is no public
		// constructor.
		internal Emit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Emit']/method[@name='getEnd' and count(parameter)=0]"
		public unsafe int End {
			[Register ("getEnd", "()I", "")]
			get {
				const string __id = "getEnd.()I";
				try {
					// The class is sealed, so the call always runs the Java method.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Emit']/method[@name='getKeyword' and count(parameter)=0]"
		public unsafe string Keyword {
			[Register ("getKeyword", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getKeyword.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Takes over the returned local reference and reads it into a .NET string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Emit']/method[@name='getStart' and count(parameter)=0]"
		public unsafe int Start {
			[Register ("getStart", "()I", "")]
			get {
				const string __id = "getStart.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Emit']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()I", "")]
		public unsafe int Size ()
		{
			const string __id = "size.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie']/class[@name='Emit']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("compareTo", "(Ljava/lang/Object;)I", "")]
		public unsafe int CompareTo (global::Java.Lang.Object o)
		{
			const string __id = "compareTo.(Ljava/lang/Object;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument reaches Java as null.
				__args [0] = new JniArgumentValue (o == null ? IntPtr.Zero : o.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps o alive until Java is done with its handle.
				GC.KeepAlive (o);
			}
		}
	}
}
