using System;
using Android.Runtime;
using Java.Interop;

namespace Org.AhoCorasick.Trie.Handler {
	/// <summary>
	/// DoNotGenerateAcw because the Java type already exists in the library, so no Java wrapper
	/// class is generated for this type.
	/// </summary>
	[global::Android.Runtime.Register ("org/ahocorasick/trie/handler/StatefulEmitHandler", DoNotGenerateAcw=true)]
	internal class IStatefulEmitHandlerInvoker : global::Java.Lang.Object, global::Org.AhoCorasick.Trie.Handler.IStatefulEmitHandler {

		static IntPtr java_class_ref {
			// The static interface class is used only to check incoming handles. Calls go through
			// the per-instance class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		/// <summary>
		/// Hides Java.Lang.Object.GetObject so the result is typed as IStatefulEmitHandler.
		/// transfer decides who releases handle.
		/// </summary>
		public static new global::Org.AhoCorasick.Trie.Handler.IStatefulEmitHandler GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Handler.IStatefulEmitHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.ahocorasick.trie.handler.StatefulEmitHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// This invoker owns the global class reference and must free it. Zeroing it after the
			// delete makes a second Dispose call skip the delete instead of freeing the same
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as a base-constructor argument, so a handle whose Java object is not a
		/// StatefulEmitHandler throws InvalidCastException before the base type takes ownership of
		/// it.
		/// </summary>
		public IStatefulEmitHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {
			// The class comes from the object's runtime type, not the interface, so the method IDs
			// below resolve against the real implementation. GetObjectClass returns a local
			// reference that lives only until this native frame returns. It is promoted to a
			// global reference and the local one is freed at once so local references do not pile
			// up.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getEmits;
#pragma warning disable 0169
		static Delegate GetGetEmitsHandler ()
		{
			// The delegate is built once and kept in a static field, so it stays reachable for as
			// long as native code may call through it.
			if (cb_getEmits == null)
				cb_getEmits = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEmits);
			return cb_getEmits;
		}

		static IntPtr n_GetEmits (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI caller owns native__this, so the wrapper must not
			// delete that reference.
			global::Org.AhoCorasick.Trie.Handler.IStatefulEmitHandler __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Handler.IStatefulEmitHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The list goes back to Java as a new local reference, which the JNI frame releases
			// when the call returns.
			return global::Android.Runtime.JavaList<global::Org.AhoCorasick.Trie.Emit>.ToLocalJniHandle (__this.Emits);
		}
#pragma warning restore 0169

		IntPtr id_getEmits;
		public global::System.Collections.Generic.IList<global::Org.AhoCorasick.Trie.Emit> Emits {
			get {
				// Zero means the ID has not been looked up yet. It is cached per instance and
				// stays usable while class_ref keeps the class loaded.
				if (id_getEmits == IntPtr.Zero)
					id_getEmits = JNIEnv.GetMethodID (class_ref, "getEmits", "()Ljava/util/List;");
				// TransferLocalRef hands the local reference returned by getEmits to the list
				// wrapper, which then has to release it.
				return global::Android.Runtime.JavaList<global::Org.AhoCorasick.Trie.Emit>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getEmits), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_emit_Lorg_ahocorasick_trie_Emit_;
#pragma warning disable 0169
		static Delegate GetEmit_Lorg_ahocorasick_trie_Emit_Handler ()
		{
			if (cb_emit_Lorg_ahocorasick_trie_Emit_ == null)
				cb_emit_Lorg_ahocorasick_trie_Emit_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Emit_Lorg_ahocorasick_trie_Emit_);
			return cb_emit_Lorg_ahocorasick_trie_Emit_;
		}

		static bool n_Emit_Lorg_ahocorasick_trie_Emit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.AhoCorasick.Trie.Handler.IStatefulEmitHandler __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Handler.IStatefulEmitHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.AhoCorasick.Trie.Emit p0 = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Emit> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Emit (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_emit_Lorg_ahocorasick_trie_Emit_;
		public unsafe bool Emit (global::Org.AhoCorasick.Trie.Emit p0)
		{
			if (id_emit_Lorg_ahocorasick_trie_Emit_ == IntPtr.Zero)
				id_emit_Lorg_ahocorasick_trie_Emit_ = JNIEnv.GetMethodID (class_ref, "emit", "(Lorg/ahocorasick/trie/Emit;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null argument is passed as a zero handle, which Java receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = JNIEnv.CallBooleanMethod  (Handle, id_emit_Lorg_ahocorasick_trie_Emit_, __args);
			return __rm;
		}
		/// <summary>
		/// The static member table is keyed by the Java interface name. java_class_ref and
		/// JniPeerMembers both read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ahocorasick/trie/handler/StatefulEmitHandler", typeof (IStatefulEmitHandlerInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}

namespace Org.AhoCorasick.Trie.Handler {
	[global::Android.Runtime.Register ("org/ahocorasick/trie/handler/StatefulPayloadEmitHandler", DoNotGenerateAcw=true)]
	internal class IStatefulPayloadEmitHandlerInvoker : global::Java.Lang.Object, global::Org.AhoCorasick.Trie.Handler.IStatefulPayloadEmitHandler {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new global::Org.AhoCorasick.Trie.Handler.IStatefulPayloadEmitHandler GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Handler.IStatefulPayloadEmitHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.ahocorasick.trie.handler.StatefulPayloadEmitHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Same order as the other invoker: validate first, then hold a global reference to the
		/// runtime class until Dispose frees it.
		/// </summary>
		public IStatefulPayloadEmitHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getEmits;
#pragma warning disable 0169
		static Delegate GetGetEmitsHandler ()
		{
			if (cb_getEmits == null)
				cb_getEmits = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEmits);
			return cb_getEmits;
		}

		static IntPtr n_GetEmits (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.AhoCorasick.Trie.Handler.IStatefulPayloadEmitHandler __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Handler.IStatefulPayloadEmitHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Java list holds payload emits of an unstated type parameter, so the non-generic
			// JavaList is used.
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.Emits);
		}
#pragma warning restore 0169

		IntPtr id_getEmits;
		public global::System.Collections.IList Emits {
			get {
				if (id_getEmits == IntPtr.Zero)
					id_getEmits = JNIEnv.GetMethodID (class_ref, "getEmits", "()Ljava/util/List;");
				// As above, TransferLocalRef makes the list wrapper responsible for the returned
				// local reference.
				return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getEmits), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_emit_Lorg_ahocorasick_trie_PayloadEmit_;
#pragma warning disable 0169
		static Delegate GetEmit_Lorg_ahocorasick_trie_PayloadEmit_Handler ()
		{
			if (cb_emit_Lorg_ahocorasick_trie_PayloadEmit_ == null)
				cb_emit_Lorg_ahocorasick_trie_PayloadEmit_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Emit_Lorg_ahocorasick_trie_PayloadEmit_);
			return cb_emit_Lorg_ahocorasick_trie_PayloadEmit_;
		}

		static bool n_Emit_Lorg_ahocorasick_trie_PayloadEmit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.AhoCorasick.Trie.Handler.IStatefulPayloadEmitHandler __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Handler.IStatefulPayloadEmitHandler> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.AhoCorasick.Trie.PayloadEmit p0 = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadEmit> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Emit (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_emit_Lorg_ahocorasick_trie_PayloadEmit_;
		public unsafe bool Emit (global::Org.AhoCorasick.Trie.PayloadEmit p0)
		{
			if (id_emit_Lorg_ahocorasick_trie_PayloadEmit_ == IntPtr.Zero)
				id_emit_Lorg_ahocorasick_trie_PayloadEmit_ = JNIEnv.GetMethodID (class_ref, "emit", "(Lorg/ahocorasick/trie/PayloadEmit;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = JNIEnv.CallBooleanMethod  (Handle, id_emit_Lorg_ahocorasick_trie_PayloadEmit_, __args);
			return __rm;
		}
		/// <summary>
		/// The static member table is keyed by the Java interface name. java_class_ref and
		/// JniPeerMembers both read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ahocorasick/trie/handler/StatefulPayloadEmitHandler", typeof (IStatefulPayloadEmitHandlerInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}

namespace Org.AhoCorasick.Trie.Handler {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.ahocorasick.trie.handler']/class[@name='PayloadEmitDelegateHandler']"
	[global::Android.Runtime.Register ("org/ahocorasick/trie/handler/PayloadEmitDelegateHandler", DoNotGenerateAcw=true)]
	public class PayloadEmitDelegateHandler : global::Java.Lang.Object, global::Org.AhoCorasick.Trie.Handler.IPayloadEmitHandler {
		/// <summary>
		/// This is static and shared by all instances, unlike the invokers' per-instance class
		/// reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object. transfer states whether this
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected PayloadEmitDelegateHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.ahocorasick.trie.handler']/class[@name='PayloadEmitDelegateHandler']/constructor[@name='PayloadEmitDelegateHandler' and count(parameter)=1 and parameter[1][@type='org.ahocorasick.trie.handler.EmitHandler']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/ahocorasick/trie/handler/EmitHandler;)V", "")]
		public unsafe PayloadEmitDelegateHandler (global::Org.AhoCorasick.Trie.Handler.IEmitHandler handler) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this instance already has a Java peer, for example when Java
			// created it and the runtime is wrapping it. In that case no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (handler == null ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
				// Passing GetType() lets a managed subclass get an instance of its own Java type
				// rather than the base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/ahocorasick/trie/handler/EmitHandler;)V", this.GetType (), __args);
				// Binding the handle between the two calls makes this object the registered peer
				// before FinishCreateInstance runs. TransferLocalRef gives it ownership of the new
				// reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/ahocorasick/trie/handler/EmitHandler;)V", this, __args);
			} finally {
				// Keeps handler reachable until the JNI call is done with its raw handle. Without
				// this, the collector could release it while the Java constructor still uses it.
				GC.KeepAlive (handler);
			}
		}

		static Delegate cb_emit_Lorg_ahocorasick_trie_PayloadEmit_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Emit finds this method by name. Renaming it breaks the route
		/// from Java calls into managed overrides.
		/// </summary>
		static Delegate GetEmit_Lorg_ahocorasick_trie_PayloadEmit_Handler ()
		{
			if (cb_emit_Lorg_ahocorasick_trie_PayloadEmit_ == null)
				cb_emit_Lorg_ahocorasick_trie_PayloadEmit_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Emit_Lorg_ahocorasick_trie_PayloadEmit_);
			return cb_emit_Lorg_ahocorasick_trie_PayloadEmit_;
		}

		/// <summary>
		/// The null-forgiving ! operators only quiet compiler warnings; they add no runtime null
		/// check.
		/// </summary>
		static bool n_Emit_Lorg_ahocorasick_trie_PayloadEmit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_emit)
		{
			global::Org.AhoCorasick.Trie.Handler.PayloadEmitDelegateHandler __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.Handler.PayloadEmitDelegateHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.AhoCorasick.Trie.PayloadEmit emit = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Trie.PayloadEmit> (native_emit, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Emit (emit);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie.handler']/class[@name='PayloadEmitDelegateHandler']/method[@name='emit' and count(parameter)=1 and parameter[1][@type='org.ahocorasick.trie.PayloadEmit<?>']]"
		[global::Android.Runtime.Register ("emit", "(Lorg/ahocorasick/trie/PayloadEmit;)Z", "GetEmit_Lorg_ahocorasick_trie_PayloadEmit_Handler")]
		public virtual unsafe bool Emit (global::Org.AhoCorasick.Trie.PayloadEmit emit)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null emit reaches Java as null.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) emit)?.Handle ?? IntPtr.Zero);
				// With a managed subclass, this reaches the Java implementation of this class. An
				// override that calls base.Emit therefore does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("emit.(Lorg/ahocorasick/trie/PayloadEmit;)Z", this, __args);
				return __rm;
			} finally {
				// emit stays reachable until Java returns, because only its raw handle was passed.
				GC.KeepAlive (emit);
			}
		}

		/// <summary>
		/// This routes calls made through IPayloadEmitHandler to the virtual Emit, so overrides
		/// also serve them. JavaCast throws if the Java object cannot be viewed as the requested
		/// type.
		/// </summary>
		bool global::Org.AhoCorasick.Trie.Handler.IPayloadEmitHandler.Emit (global::Org.AhoCorasick.Trie.PayloadEmit p0)
		{
			return Emit (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Org.AhoCorasick.Trie.PayloadEmit> (p0));
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ahocorasick/trie/handler/PayloadEmitDelegateHandler", typeof (PayloadEmitDelegateHandler));
	}
}

namespace Org.AhoCorasick.Interval {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.ahocorasick.interval']/class[@name='IntervalableComparatorByPosition']"
	[global::Android.Runtime.Register ("org/ahocorasick/interval/IntervalableComparatorByPosition", DoNotGenerateAcw=true)]
	public class IntervalableComparatorByPosition : global::Java.Lang.Object, global::Java.Util.IComparator {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object. transfer states whether this
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected IntervalableComparatorByPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.ahocorasick.interval']/class[@name='IntervalableComparatorByPosition']/constructor[@name='IntervalableComparatorByPosition' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe IntervalableComparatorByPosition () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer already exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The no-argument Java constructor takes no argument array, so null is passed.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// java.util.Comparator passes plain objects. Each is cast to IIntervalable before the
		/// typed Compare, and JavaCast throws InvalidCastException for an argument that does not
		/// implement Intervalable.
		/// </summary>
		int global::Java.Util.IComparator.Compare (global::Java.Lang.Object o1, global::Java.Lang.Object o2)
		{
			return Compare (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Org.AhoCorasick.Interval.IIntervalable> (o1), global::Java.Interop.JavaObjectExtensions.JavaCast<global::Org.AhoCorasick.Interval.IIntervalable> (o2));
		}

		static Delegate cb_compare_Lorg_ahocorasick_interval_Intervalable_Lorg_ahocorasick_interval_Intervalable_;
#pragma warning disable 0169
		static Delegate GetCompare_Lorg_ahocorasick_interval_Intervalable_Lorg_ahocorasick_interval_Intervalable_Handler ()
		{
			if (cb_compare_Lorg_ahocorasick_interval_Intervalable_Lorg_ahocorasick_interval_Intervalable_ == null)
				cb_compare_Lorg_ahocorasick_interval_Intervalable_Lorg_ahocorasick_interval_Intervalable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Compare_Lorg_ahocorasick_interval_Intervalable_Lorg_ahocorasick_interval_Intervalable_);
			return cb_compare_Lorg_ahocorasick_interval_Intervalable_Lorg_ahocorasick_interval_Intervalable_;
		}

		static int n_Compare_Lorg_ahocorasick_interval_Intervalable_Lorg_ahocorasick_interval_Intervalable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intervalable, IntPtr native_intervalable2)
		{
			// As in the other callbacks, ! silences warnings only and checks nothing at runtime.
			global::Org.AhoCorasick.Interval.IntervalableComparatorByPosition __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Interval.IntervalableComparatorByPosition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.AhoCorasick.Interval.IIntervalable intervalable = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Interval.IIntervalable> (native_intervalable, JniHandleOwnership.DoNotTransfer)!;
			global::Org.AhoCorasick.Interval.IIntervalable intervalable2 = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Interval.IIntervalable> (native_intervalable2, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Compare (intervalable, intervalable2);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.interval']/class[@name='IntervalableComparatorByPosition']/method[@name='compare' and count(parameter)=2 and parameter[1][@type='org.ahocorasick.interval.Intervalable'] and parameter[2][@type='org.ahocorasick.interval.Intervalable']]"
		[global::Android.Runtime.Register ("compare", "(Lorg/ahocorasick/interval/Intervalable;Lorg/ahocorasick/interval/Intervalable;)I", "GetCompare_Lorg_ahocorasick_interval_Intervalable_Lorg_ahocorasick_interval_Intervalable_Handler")]
		public virtual unsafe int Compare (global::Org.AhoCorasick.Interval.IIntervalable intervalable, global::Org.AhoCorasick.Interval.IIntervalable intervalable2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) intervalable)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object) intervalable2)?.Handle ?? IntPtr.Zero);
				// The result follows the Comparator sign rule: negative when intervalable sorts
				// first, zero when both rank equal, and positive otherwise.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("compare.(Lorg/ahocorasick/interval/Intervalable;Lorg/ahocorasick/interval/Intervalable;)I", this, __args);
				return __rm;
			} finally {
				// Both arguments stay reachable until Java returns, because only their raw handles
				// were passed.
				GC.KeepAlive (intervalable);
				GC.KeepAlive (intervalable2);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ahocorasick/interval/IntervalableComparatorByPosition", typeof (IntervalableComparatorByPosition));
	}
}

namespace Org.AhoCorasick.Interval {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.ahocorasick.interval']/class[@name='IntervalableComparatorBySize']"
	[global::Android.Runtime.Register ("org/ahocorasick/interval/IntervalableComparatorBySize", DoNotGenerateAcw=true)]
	public class IntervalableComparatorBySize : global::Java.Lang.Object, global::Java.Util.IComparator {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object. transfer states whether this
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected IntervalableComparatorBySize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.ahocorasick.interval']/class[@name='IntervalableComparatorBySize']/constructor[@name='IntervalableComparatorBySize' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe IntervalableComparatorBySize () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer already exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		int global::Java.Util.IComparator.Compare (global::Java.Lang.Object o1, global::Java.Lang.Object o2)
		{
			return Compare (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Org.AhoCorasick.Interval.IIntervalable> (o1), global::Java.Interop.JavaObjectExtensions.JavaCast<global::Org.AhoCorasick.Interval.IIntervalable> (o2));
		}

		static Delegate cb_compare_Lorg_ahocorasick_interval_Intervalable_Lorg_ahocorasick_interval_Intervalable_;
#pragma warning disable 0169
		static Delegate GetCompare_Lorg_ahocorasick_interval_Intervalable_Lorg_ahocorasick_interval_Intervalable_Handler ()
		{
			if (cb_compare_Lorg_ahocorasick_interval_Intervalable_Lorg_ahocorasick_interval_Intervalable_ == null)
				cb_compare_Lorg_ahocorasick_interval_Intervalable_Lorg_ahocorasick_interval_Intervalable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Compare_Lorg_ahocorasick_interval_Intervalable_Lorg_ahocorasick_interval_Intervalable_);
			return cb_compare_Lorg_ahocorasick_interval_Intervalable_Lorg_ahocorasick_interval_Intervalable_;
		}

		static int n_Compare_Lorg_ahocorasick_interval_Intervalable_Lorg_ahocorasick_interval_Intervalable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intervalable, IntPtr native_intervalable2)
		{
			global::Org.AhoCorasick.Interval.IntervalableComparatorBySize __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Interval.IntervalableComparatorBySize> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.AhoCorasick.Interval.IIntervalable intervalable = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Interval.IIntervalable> (native_intervalable, JniHandleOwnership.DoNotTransfer)!;
			global::Org.AhoCorasick.Interval.IIntervalable intervalable2 = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Interval.IIntervalable> (native_intervalable2, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Compare (intervalable, intervalable2);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.interval']/class[@name='IntervalableComparatorBySize']/method[@name='compare' and count(parameter)=2 and parameter[1][@type='org.ahocorasick.interval.Intervalable'] and parameter[2][@type='org.ahocorasick.interval.Intervalable']]"
		[global::Android.Runtime.Register ("compare", "(Lorg/ahocorasick/interval/Intervalable;Lorg/ahocorasick/interval/Intervalable;)I", "GetCompare_Lorg_ahocorasick_interval_Intervalable_Lorg_ahocorasick_interval_Intervalable_Handler")]
		public virtual unsafe int Compare (global::Org.AhoCorasick.Interval.IIntervalable intervalable, global::Org.AhoCorasick.Interval.IIntervalable intervalable2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) intervalable)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object) intervalable2)?.Handle ?? IntPtr.Zero);
				// Same Comparator sign rule as the position comparer: negative, zero or positive.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("compare.(Lorg/ahocorasick/interval/Intervalable;Lorg/ahocorasick/interval/Intervalable;)I", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (intervalable);
				GC.KeepAlive (intervalable2);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ahocorasick/interval/IntervalableComparatorBySize", typeof (IntervalableComparatorBySize));
	}
}
