/*
 * Wraps a Java abstract handler class so .NET code can read its list of collected emits, add
 * emits, and supply the abstract Emit decision. Calls from .NET go out through the static _members
 * table, which resolves each Java method by name and JNI signature and invokes it on this object's
 * Java handle. Calls from Java into managed overrides come back through the static n_ callbacks,
 * which find the managed peer for the incoming handle and forward to the virtual member. The
 * invoker type gives the runtime a concrete class for Java objects seen only as this abstract
 * type, and sends Emit straight to Java.
 */
using System;
using System.Collections;
using Android.Runtime;
using Java.Interop;

namespace Org.AhoCorasick.Trie.Handler
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.ahocorasick.trie.handler']/class[@name='AbstractStatefulPayloadEmitHandler']"
	[global::Android.Runtime.Register ("org/ahocorasick/trie/handler/AbstractStatefulPayloadEmitHandler", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract class AbstractStatefulPayloadEmitHandler : global::Java.Lang.Object, global::Org.AhoCorasick.Trie.Handler.IStatefulPayloadEmitHandler {
		// Member table shared by all instances; every JNI lookup for this class comes from it, as
		// do the handles returned by class_ref and ThresholdClass.
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ahocorasick/trie/handler/AbstractStatefulPayloadEmitHandler", typeof (AbstractStatefulPayloadEmitHandler));
		
		// JNI class reference for the Java class, for code that needs the raw class rather than an
		// instance.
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

		// Used when wrapping an existing Java object; transfer decides whether this wrapper takes
		// over the given JNI reference or leaves it with the caller.
		protected AbstractStatefulPayloadEmitHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Built on the first request and then reused, so repeated registrations share one wrapper
		// delegate.
		static Delegate cb_getEmits;
#pragma warning disable 0169
		// Named in the Register attribute on Emits; returns the delegate that Java's getEmits is
		// bound to when a managed subclass overrides Emits.
		static Delegate GetGetEmitsHandler ()
		{
			if (cb_getEmits == null)
				cb_getEmits = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEmits);
			return cb_getEmits;
		}

		// Java-to-managed entry: finds the managed peer for native__this without taking its
		// reference, reads the possibly overridden Emits, and hands Java a new local reference to
		// the list.
		static IntPtr n_GetEmits (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Handler.AbstractStatefulPayloadEmitHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.Emits);
		}
#pragma warning restore 0169

		// Each read calls Java's getEmits, so the list reflects the Java object's current state
		// rather than a managed copy.
		public virtual unsafe global::System.Collections.IList Emits {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie.handler']/class[@name='AbstractStatefulPayloadEmitHandler']/method[@name='getEmits' and count(parameter)=0]"
			[Register ("getEmits", "()Ljava/util/List;", "GetGetEmitsHandler")]
			get {
				const string __id = "getEmits.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper take over the local reference from
				// the call.
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.ahocorasick.trie.handler']/class[@name='AbstractStatefulPayloadEmitHandler']/constructor[@name='AbstractStatefulPayloadEmitHandler' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AbstractStatefulPayloadEmitHandler ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached when this body runs, the rest of construction is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is the runtime type, so a managed subclass gets an instance of its own
			// Java class rather than the base.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is bound before the Java constructor runs, so any callback the
			// constructor makes can already find this managed object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_addEmit_Lorg_ahocorasick_trie_PayloadEmit_;
#pragma warning disable 0169
		static Delegate GetAddEmit_Lorg_ahocorasick_trie_PayloadEmit_Handler ()
		{
			if (cb_addEmit_Lorg_ahocorasick_trie_PayloadEmit_ == null)
				cb_addEmit_Lorg_ahocorasick_trie_PayloadEmit_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddEmit_Lorg_ahocorasick_trie_PayloadEmit_);
			return cb_addEmit_Lorg_ahocorasick_trie_PayloadEmit_;
		}

		// A zero emit handle arrives at AddEmit as null.
		static void n_AddEmit_Lorg_ahocorasick_trie_PayloadEmit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_emit)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Handler.AbstractStatefulPayloadEmitHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var emit = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadEmit> (native_emit, JniHandleOwnership.DoNotTransfer);
			__this.AddEmit (emit);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie.handler']/class[@name='AbstractStatefulPayloadEmitHandler']/method[@name='addEmit' and count(parameter)=1 and parameter[1][@type='org.ahocorasick.trie.PayloadEmit']]"
		[Register ("addEmit", "(Lorg/ahocorasick/trie/PayloadEmit;)V", "GetAddEmit_Lorg_ahocorasick_trie_PayloadEmit_Handler")]
		public virtual unsafe void AddEmit (global::Org.AhoCorasick.Trie.PayloadEmit? emit)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null emit becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (emit == null ? IntPtr.Zero : ((global::Java.Lang.Object) emit).Handle);
				const string __id = "addEmit.(Lorg/ahocorasick/trie/PayloadEmit;)V";
				
			
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
			} finally {
				// Keeps emit reachable until the JNI call returns, so its Java reference is not
				// released while Java is still using it.
				GC.KeepAlive (emit);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie.handler']/class[@name='AbstractStatefulPayloadEmitHandler']/method[@name='emit' and count(parameter)=1 and parameter[1][@type='org.ahocorasick.trie.PayloadEmit']]"
		public abstract bool Emit (global::Org.AhoCorasick.Trie.PayloadEmit? emit);
	}

	/// <summary>
	/// Registered under the same Java class as the base; this concrete type lets the runtime wrap
	/// Java instances whose managed type would otherwise be abstract.
	/// </summary>
	[global::Android.Runtime.Register ("org/ahocorasick/trie/handler/AbstractStatefulPayloadEmitHandler", DoNotGenerateAcw=true)]
	internal class AbstractStatefulPayloadEmitHandlerInvoker : AbstractStatefulPayloadEmitHandler {
		/// <summary>
		/// Only constructor: instances are made around an existing Java handle, never as new Java
		/// objects.
		/// </summary>
		public AbstractStatefulPayloadEmitHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Its own member table, so calls through this type are resolved against the invoker rather
		/// than the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ahocorasick/trie/handler/AbstractStatefulPayloadEmitHandler", typeof (AbstractStatefulPayloadEmitHandlerInvoker));

		/// <summary>
		/// Fulfils the abstract Emit by calling the Java emit method and returning its boolean
		/// result.
		/// </summary>
		public override unsafe bool Emit (global::Org.AhoCorasick.Trie.PayloadEmit? emit)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (emit == null ? IntPtr.Zero : ((global::Java.Lang.Object) emit).Handle);
				const string __id = "emit.(Lorg/ahocorasick/trie/PayloadEmit;)Z";
				
			
			try {
				
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
			} finally {
				// Same lifetime guard as AddEmit: emit stays reachable until Java is done with its
				// handle.
				GC.KeepAlive (emit);
			}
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
	}
}
