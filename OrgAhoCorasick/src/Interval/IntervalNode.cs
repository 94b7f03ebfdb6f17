/*
 * Exposes the Java org.ahocorasick.interval.IntervalNode class to C#, forwarding each constructor
 * and method call through JNI to the Java object held in Handle. Calls from C# to Java turn IList
 * arguments into temporary local Java list references, invoke the Java method by its JNI signature
 * through the shared _members table, and free those references in finally blocks. Returned lists
 * are wrapped and take over the returned local reference. Calls from Java to C# arrive through the
 * static n_ methods, which the runtime binds by the handler names in each Register attribute, so a
 * C# subclass override of a virtual method is what runs when Java calls it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.AhoCorasick.Interval {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.ahocorasick.interval']/class[@name='IntervalNode']"
	[global::Android.Runtime.Register ("org/ahocorasick/interval/IntervalNode", DoNotGenerateAcw=true)]
	public class IntervalNode : global::Java.Lang.Object {
		/// <summary>
		/// Per-class JNI lookup table bound to the Java class name. Every constructor and method
		/// here resolves its Java counterpart through it by a "name.signature" string, so the class
		/// name and signatures must match the Java library exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ahocorasick/interval/IntervalNode", typeof (IntervalNode));

		/// <summary>
		/// JNI handle of the Java class, taken from the peer type that _members resolves.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this class's member table, so base-level
		/// lookups use IntervalNode's Java class rather than java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this type's Java class handle to the base runtime, the same handle class_ref
		/// returns.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, paired with ThresholdClass above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance. The runtime uses it when a Java IntervalNode reaches C#
		/// without a managed peer; transfer says whether the wrapper takes over the given
		/// reference.
		/// </summary>
		protected IntervalNode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.ahocorasick.interval']/class[@name='IntervalNode']/constructor[@name='IntervalNode' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe IntervalNode (global::System.Collections.Generic.IList<global::Org.AhoCorasick.Interval.IIntervalable>? intervals)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set before this body runs, for example when the Java side
			// created the object and is activating its managed peer. Creating a second Java object
			// then would orphan the first, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed list into a local Java list reference. That reference is only
			// valid during this call and is freed in the finally block.
			IntPtr native_intervals = global::Android.Runtime.JavaList<global::Org.AhoCorasick.Interval.IIntervalable>.ToLocalJniHandle (intervals);
			try {
				// Argument buffer on the stack, one slot per JNI parameter. Its count and order
				// must match the "(Ljava/util/List;)V" signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_intervals);
				// Passing GetType() rather than typeof(IntervalNode) lets a C# subclass get an
				// instance of its own matching Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", this.GetType (), __args);
				// Takes over the local reference from StartCreateInstance, so Handle is set before
				// FinishCreateInstance runs the Java constructor and any callbacks it makes into
				// this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the intervals list on the instance created above.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				// Frees only the temporary list reference. The new object's handle was already
				// taken over by SetHandle.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_intervals);
				// Keeps the managed list alive until the JNI call has finished with its Java
				// counterpart.
				global::System.GC.KeepAlive (intervals);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-C# calls of addToOverlaps. It is created by the handler
		/// getter below and reused afterwards.
		/// </summary>
		static Delegate? cb_addToOverlaps_Lorg_ahocorasick_interval_Intervalable_Ljava_util_List_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AddToOverlaps; the runtime calls it to obtain the
		/// native entry point to bind to the Java method.
		/// </summary>
		static Delegate GetAddToOverlaps_Lorg_ahocorasick_interval_Intervalable_Ljava_util_List_Ljava_util_List_Handler ()
		{
			// Creates the wrapper on first request only. The cast fixes the native shape: JNIEnv,
			// this, then three object references, returning void.
			if (cb_addToOverlaps_Lorg_ahocorasick_interval_Intervalable_Ljava_util_List_Ljava_util_List_ is null)
				cb_addToOverlaps_Lorg_ahocorasick_interval_Intervalable_Ljava_util_List_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_AddToOverlaps_Lorg_ahocorasick_interval_Intervalable_Ljava_util_List_Ljava_util_List_);
			return cb_addToOverlaps_Lorg_ahocorasick_interval_Intervalable_Ljava_util_List_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point when Java calls addToOverlaps on an object whose managed peer may override
		/// it. Each argument arrives as a raw JNI reference.
		/// </summary>
		static void n_AddToOverlaps_Lorg_ahocorasick_interval_Intervalable_Ljava_util_List_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_interval, IntPtr native_overlaps, IntPtr native_newOverlaps)
		{
			// Finds the managed peer for the Java receiver. DoNotTransfer leaves the reference
			// owned by the Java caller, so nothing is freed here.
			global::Org.AhoCorasick.Interval.IntervalNode __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Interval.IntervalNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.AhoCorasick.Interval.IIntervalable? interval = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Interval.IIntervalable> (native_interval, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java lists for C# without taking over their references, which stay owned
			// by the Java caller.
			global::System.Collections.Generic.IList<global::Org.AhoCorasick.Interval.IIntervalable>? overlaps = global::Android.Runtime.JavaList<global::Org.AhoCorasick.Interval.IIntervalable>.FromJniHandle (native_overlaps, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Org.AhoCorasick.Interval.IIntervalable>? newOverlaps = global::Android.Runtime.JavaList<global::Org.AhoCorasick.Interval.IIntervalable>.FromJniHandle (native_newOverlaps, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches virtually, so a subclass override runs instead of going straight back to
			// Java.
			__this.AddToOverlaps (interval!, overlaps!, newOverlaps!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.interval']/class[@name='IntervalNode']/method[@name='addToOverlaps' and count(parameter)=3 and parameter[1][@type='org.ahocorasick.interval.Intervalable'] and parameter[2][@type='java.util.List<org.ahocorasick.interval.Intervalable>'] and parameter[3][@type='java.util.List<org.ahocorasick.interval.Intervalable>']]"
		[global::Android.Runtime.Register ("addToOverlaps", "(Lorg/ahocorasick/interval/Intervalable;Ljava/util/List;Ljava/util/List;)V", "GetAddToOverlaps_Lorg_ahocorasick_interval_Intervalable_Ljava_util_List_Ljava_util_List_Handler")]
		protected virtual unsafe void AddToOverlaps (global::Org.AhoCorasick.Interval.IIntervalable? interval, global::System.Collections.Generic.IList<global::Org.AhoCorasick.Interval.IIntervalable>? overlaps, global::System.Collections.Generic.IList<global::Org.AhoCorasick.Interval.IIntervalable>? newOverlaps)
		{
			// Both lists become local Java references for the duration of the call and are
			// released in the finally block.
			IntPtr native_overlaps = global::Android.Runtime.JavaList<global::Org.AhoCorasick.Interval.IIntervalable>.ToLocalJniHandle (overlaps);
			IntPtr native_newOverlaps = global::Android.Runtime.JavaList<global::Org.AhoCorasick.Interval.IIntervalable>.ToLocalJniHandle (newOverlaps);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The interface value is cast to Java.Lang.Object to reach its handle. An
				// IIntervalable that is not a Java.Lang.Object throws InvalidCastException here;
				// null is passed as a null reference.
				__args [0] = new JniArgumentValue (interval == null ? IntPtr.Zero : ((global::Java.Lang.Object) interval).Handle);
				__args [1] = new JniArgumentValue (native_overlaps);
				__args [2] = new JniArgumentValue (native_newOverlaps);
				// Calls the Java method on this object's handle. The signature string must match
				// the one in the Register attribute.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addToOverlaps.(Lorg/ahocorasick/interval/Intervalable;Ljava/util/List;Ljava/util/List;)V", this, __args);
			} finally {
				// Only the two list references created above are freed; interval's handle belongs
				// to its own wrapper.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_overlaps);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_newOverlaps);
				// Keeps all three managed arguments reachable until the JNI call has returned.
				global::System.GC.KeepAlive (interval);
				global::System.GC.KeepAlive (overlaps);
				global::System.GC.KeepAlive (newOverlaps);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-C# calls of checkForOverlapsToTheLeft, set on first use by
		/// the getter below.
		/// </summary>
		static Delegate? cb_checkForOverlapsToTheLeft_Lorg_ahocorasick_interval_Intervalable_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate shape takes JNIEnv, this and one reference, and returns a reference,
		/// matching the one-argument Java method that returns a List.
		/// </summary>
		static Delegate GetCheckForOverlapsToTheLeft_Lorg_ahocorasick_interval_Intervalable_Handler ()
		{
			if (cb_checkForOverlapsToTheLeft_Lorg_ahocorasick_interval_Intervalable_ is null)
				cb_checkForOverlapsToTheLeft_Lorg_ahocorasick_interval_Intervalable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CheckForOverlapsToTheLeft_Lorg_ahocorasick_interval_Intervalable_);
			return cb_checkForOverlapsToTheLeft_Lorg_ahocorasick_interval_Intervalable_;
		}

		/// <summary>
		/// Java-side entry point. It wraps the receiver and interval, runs the virtual method, and
		/// hands the result back to Java as a new local reference.
		/// </summary>
		static IntPtr n_CheckForOverlapsToTheLeft_Lorg_ahocorasick_interval_Intervalable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_interval)
		{
			global::Org.AhoCorasick.Interval.IntervalNode __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Interval.IntervalNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.AhoCorasick.Interval.IIntervalable? interval = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Interval.IIntervalable> (native_interval, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Org.AhoCorasick.Interval.IIntervalable>? __ret = __this.CheckForOverlapsToTheLeft (interval!);
			// A null result converts to a null Java reference, and the Java caller owns the
			// returned reference.
			return global::Android.Runtime.JavaList<global::Org.AhoCorasick.Interval.IIntervalable>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.interval']/class[@name='IntervalNode']/method[@name='checkForOverlapsToTheLeft' and count(parameter)=1 and parameter[1][@type='org.ahocorasick.interval.Intervalable']]"
		[global::Android.Runtime.Register ("checkForOverlapsToTheLeft", "(Lorg/ahocorasick/interval/Intervalable;)Ljava/util/List;", "GetCheckForOverlapsToTheLeft_Lorg_ahocorasick_interval_Intervalable_Handler")]
		protected virtual unsafe global::System.Collections.Generic.IList<global::Org.AhoCorasick.Interval.IIntervalable>? CheckForOverlapsToTheLeft (global::Org.AhoCorasick.Interval.IIntervalable? interval)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same cast rule as AddToOverlaps: a non-null interval must be a Java.Lang.Object.
				__args [0] = new JniArgumentValue (interval == null ? IntPtr.Zero : ((global::Java.Lang.Object) interval).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("checkForOverlapsToTheLeft.(Lorg/ahocorasick/interval/Intervalable;)Ljava/util/List;", this, __args);
				// TransferLocalRef lets the wrapper take over the returned reference, so no
				// DeleteLocalRef is needed for the result.
				return global::Android.Runtime.JavaList<global::Org.AhoCorasick.Interval.IIntervalable>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only interval needs keeping alive; no temporary references were created in this
				// method.
				global::System.GC.KeepAlive (interval);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-C# calls of checkForOverlapsToTheRight, filled lazily like
		/// the left-hand one.
		/// </summary>
		static Delegate? cb_checkForOverlapsToTheRight_Lorg_ahocorasick_interval_Intervalable_;
#pragma warning disable 0169
		static Delegate GetCheckForOverlapsToTheRight_Lorg_ahocorasick_interval_Intervalable_Handler ()
		{
			if (cb_checkForOverlapsToTheRight_Lorg_ahocorasick_interval_Intervalable_ is null)
				cb_checkForOverlapsToTheRight_Lorg_ahocorasick_interval_Intervalable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CheckForOverlapsToTheRight_Lorg_ahocorasick_interval_Intervalable_);
			return cb_checkForOverlapsToTheRight_Lorg_ahocorasick_interval_Intervalable_;
		}

		/// <summary>
		/// Mirrors the left-hand entry point, but dispatches to CheckForOverlapsToTheRight.
		/// </summary>
		static IntPtr n_CheckForOverlapsToTheRight_Lorg_ahocorasick_interval_Intervalable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_interval)
		{
			global::Org.AhoCorasick.Interval.IntervalNode __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Interval.IntervalNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.AhoCorasick.Interval.IIntervalable? interval = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Interval.IIntervalable> (native_interval, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Org.AhoCorasick.Interval.IIntervalable>? __ret = __this.CheckForOverlapsToTheRight (interval!);
			return global::Android.Runtime.JavaList<global::Org.AhoCorasick.Interval.IIntervalable>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.interval']/class[@name='IntervalNode']/method[@name='checkForOverlapsToTheRight' and count(parameter)=1 and parameter[1][@type='org.ahocorasick.interval.Intervalable']]"
		[global::Android.Runtime.Register ("checkForOverlapsToTheRight", "(Lorg/ahocorasick/interval/Intervalable;)Ljava/util/List;", "GetCheckForOverlapsToTheRight_Lorg_ahocorasick_interval_Intervalable_Handler")]
		protected virtual unsafe global::System.Collections.Generic.IList<global::Org.AhoCorasick.Interval.IIntervalable>? CheckForOverlapsToTheRight (global::Org.AhoCorasick.Interval.IIntervalable? interval)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (interval == null ? IntPtr.Zero : ((global::Java.Lang.Object) interval).Handle);
				// Same call pattern as CheckForOverlapsToTheLeft, but against the right-hand Java
				// method signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("checkForOverlapsToTheRight.(Lorg/ahocorasick/interval/Intervalable;)Ljava/util/List;", this, __args);
				return global::Android.Runtime.JavaList<global::Org.AhoCorasick.Interval.IIntervalable>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (interval);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-C# calls of determineMedian.
		/// </summary>
		static Delegate? cb_determineMedian_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Uses an int-returning delegate shape, because determineMedian returns a primitive rather
		/// than an object reference.
		/// </summary>
		static Delegate GetDetermineMedian_Ljava_util_List_Handler ()
		{
			if (cb_determineMedian_Ljava_util_List_ is null)
				cb_determineMedian_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_DetermineMedian_Ljava_util_List_);
			return cb_determineMedian_Ljava_util_List_;
		}

		/// <summary>
		/// The int result goes back to Java directly, with no reference conversion.
		/// </summary>
		static int n_DetermineMedian_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intervals)
		{
			global::Org.AhoCorasick.Interval.IntervalNode __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Interval.IntervalNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java list is only wrapped, not taken over, since its reference belongs to the
			// Java caller.
			global::System.Collections.Generic.IList<global::Org.AhoCorasick.Interval.IIntervalable>? intervals = global::Android.Runtime.JavaList<global::Org.AhoCorasick.Interval.IIntervalable>.FromJniHandle (native_intervals, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.DetermineMedian (intervals!);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.interval']/class[@name='IntervalNode']/method[@name='determineMedian' and count(parameter)=1 and parameter[1][@type='java.util.List<org.ahocorasick.interval.Intervalable>']]"
		[global::Android.Runtime.Register ("determineMedian", "(Ljava/util/List;)I", "GetDetermineMedian_Ljava_util_List_Handler")]
		public virtual unsafe int DetermineMedian (global::System.Collections.Generic.IList<global::Org.AhoCorasick.Interval.IIntervalable>? intervals)
		{
			// Converts the managed list to a local Java reference, which is freed once the call
			// returns.
			IntPtr native_intervals = global::Android.Runtime.JavaList<global::Org.AhoCorasick.Interval.IIntervalable>.ToLocalJniHandle (intervals);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_intervals);
				// The Java int comes back as-is, so there is no wrapper or reference to release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("determineMedian.(Ljava/util/List;)I", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_intervals);
				global::System.GC.KeepAlive (intervals);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-C# calls of findOverlappingRanges, the two-argument method.
		/// </summary>
		static Delegate? cb_findOverlappingRanges_Lorg_ahocorasick_interval_IntervalNode_Lorg_ahocorasick_interval_Intervalable_;
#pragma warning disable 0169
		static Delegate GetFindOverlappingRanges_Lorg_ahocorasick_interval_IntervalNode_Lorg_ahocorasick_interval_Intervalable_Handler ()
		{
			if (cb_findOverlappingRanges_Lorg_ahocorasick_interval_IntervalNode_Lorg_ahocorasick_interval_Intervalable_ is null)
				cb_findOverlappingRanges_Lorg_ahocorasick_interval_IntervalNode_Lorg_ahocorasick_interval_Intervalable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_FindOverlappingRanges_Lorg_ahocorasick_interval_IntervalNode_Lorg_ahocorasick_interval_Intervalable_);
			return cb_findOverlappingRanges_Lorg_ahocorasick_interval_IntervalNode_Lorg_ahocorasick_interval_Intervalable_;
		}

		/// <summary>
		/// Java-side entry point taking a node and an interval. Both are wrapped without taking
		/// over their references.
		/// </summary>
		static IntPtr n_FindOverlappingRanges_Lorg_ahocorasick_interval_IntervalNode_Lorg_ahocorasick_interval_Intervalable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_node, IntPtr native_interval)
		{
			global::Org.AhoCorasick.Interval.IntervalNode __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Interval.IntervalNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The node is looked up as an IntervalNode peer, so an existing managed wrapper for
			// that Java object is reused if the runtime has one.
			global::Org.AhoCorasick.Interval.IntervalNode? node = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Interval.IntervalNode> (native_node, JniHandleOwnership.DoNotTransfer);
			global::Org.AhoCorasick.Interval.IIntervalable? interval = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Interval.IIntervalable> (native_interval, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually so an override can supply its own result.
			global::System.Collections.Generic.IList<global::Org.AhoCorasick.Interval.IIntervalable>? __ret = __this.FindOverlappingRanges (node!, interval!);
			return global::Android.Runtime.JavaList<global::Org.AhoCorasick.Interval.IIntervalable>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.interval']/class[@name='IntervalNode']/method[@name='findOverlappingRanges' and count(parameter)=2 and parameter[1][@type='org.ahocorasick.interval.IntervalNode'] and parameter[2][@type='org.ahocorasick.interval.Intervalable']]"
		[global::Android.Runtime.Register ("findOverlappingRanges", "(Lorg/ahocorasick/interval/IntervalNode;Lorg/ahocorasick/interval/Intervalable;)Ljava/util/List;", "GetFindOverlappingRanges_Lorg_ahocorasick_interval_IntervalNode_Lorg_ahocorasick_interval_Intervalable_Handler")]
		protected virtual unsafe global::System.Collections.Generic.IList<global::Org.AhoCorasick.Interval.IIntervalable>? FindOverlappingRanges (global::Org.AhoCorasick.Interval.IntervalNode? node, global::Org.AhoCorasick.Interval.IIntervalable? interval)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The node is already a Java.Lang.Object, so its handle is read directly with no
				// cast.
				__args [0] = new JniArgumentValue (node == null ? IntPtr.Zero : node.Handle);
				__args [1] = new JniArgumentValue (interval == null ? IntPtr.Zero : ((global::Java.Lang.Object) interval).Handle);
				// Passes the node and then the interval, in the order the JNI signature declares.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("findOverlappingRanges.(Lorg/ahocorasick/interval/IntervalNode;Lorg/ahocorasick/interval/Intervalable;)Ljava/util/List;", this, __args);
				return global::Android.Runtime.JavaList<global::Org.AhoCorasick.Interval.IIntervalable>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (node);
				global::System.GC.KeepAlive (interval);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-C# calls of findOverlaps on this node.
		/// </summary>
		static Delegate? cb_findOverlaps_Lorg_ahocorasick_interval_Intervalable_;
#pragma warning disable 0169
		static Delegate GetFindOverlaps_Lorg_ahocorasick_interval_Intervalable_Handler ()
		{
			if (cb_findOverlaps_Lorg_ahocorasick_interval_Intervalable_ is null)
				cb_findOverlaps_Lorg_ahocorasick_interval_Intervalable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FindOverlaps_Lorg_ahocorasick_interval_Intervalable_);
			return cb_findOverlaps_Lorg_ahocorasick_interval_Intervalable_;
		}

		/// <summary>
		/// Java-side entry point for findOverlaps. It wraps the interval, runs the possibly
		/// overridden method, and returns a new local list reference.
		/// </summary>
		static IntPtr n_FindOverlaps_Lorg_ahocorasick_interval_Intervalable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_interval)
		{
			global::Org.AhoCorasick.Interval.IntervalNode __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Interval.IntervalNode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.AhoCorasick.Interval.IIntervalable? interval = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Interval.IIntervalable> (native_interval, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Org.AhoCorasick.Interval.IIntervalable>? __ret = __this.FindOverlaps (interval!);
			return global::Android.Runtime.JavaList<global::Org.AhoCorasick.Interval.IIntervalable>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.interval']/class[@name='IntervalNode']/method[@name='findOverlaps' and count(parameter)=1 and parameter[1][@type='org.ahocorasick.interval.Intervalable']]"
		[global::Android.Runtime.Register ("findOverlaps", "(Lorg/ahocorasick/interval/Intervalable;)Ljava/util/List;", "GetFindOverlaps_Lorg_ahocorasick_interval_Intervalable_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.AhoCorasick.Interval.IIntervalable>? FindOverlaps (global::Org.AhoCorasick.Interval.IIntervalable? interval)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A non-null interval must be a Java.Lang.Object, or the cast throws before any
				// JNI call is made.
				__args [0] = new JniArgumentValue (interval == null ? IntPtr.Zero : ((global::Java.Lang.Object) interval).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("findOverlaps.(Lorg/ahocorasick/interval/Intervalable;)Ljava/util/List;", this, __args);
				// The returned list wrapper takes over the local reference, and a null Java result
				// gives null.
				return global::Android.Runtime.JavaList<global::Org.AhoCorasick.Interval.IIntervalable>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the interval reachable until Java has returned.
				global::System.GC.KeepAlive (interval);
			}
		}
	}
}
