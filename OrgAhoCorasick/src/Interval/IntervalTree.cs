/*
 * Exposes the Java org.ahocorasick.interval.IntervalTree class to C#: a constructor that takes a
 * list of intervals, plus findOverlaps and removeOverlaps, each forwarded through JNI to the Java
 * object in Handle. Outgoing calls turn managed lists into temporary local Java references that
 * are freed afterwards, and wrap returned lists so they take over the returned reference.
 * Java-side calls come back in through the static n_ methods, which dispatch to the virtual C#
 * members so subclass overrides run.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.AhoCorasick.Interval {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.ahocorasick.interval']/class[@name='IntervalTree']"
	[global::Android.Runtime.Register ("org/ahocorasick/interval/IntervalTree", DoNotGenerateAcw=true)]
	public class IntervalTree : global::Java.Lang.Object {
		/// <summary>
		/// JNI lookup table for the Java IntervalTree class. The constructor and both methods
		/// resolve their Java targets through it by signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ahocorasick/interval/IntervalTree", typeof (IntervalTree));

		/// <summary>
		/// JNI handle of the Java IntervalTree class, taken from _members.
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
		/// Wraps an existing Java IntervalTree reference; transfer decides whether this wrapper
		/// takes over that reference.
		/// </summary>
		protected IntervalTree (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.ahocorasick.interval']/class[@name='IntervalTree']/constructor[@name='IntervalTree' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe IntervalTree (global::System.Collections.Generic.IList<global::Org.AhoCorasick.Interval.IIntervalable>? intervals)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a second Java object when a handle was already set before this body
			// runs, as in peer activation from the Java side.
			if (Handle != IntPtr.Zero)
				return;

			// The managed list becomes a local Java list reference that lives only until the
			// finally block.
			IntPtr native_intervals = global::Android.Runtime.JavaList<global::Org.AhoCorasick.Interval.IIntervalable>.ToLocalJniHandle (intervals);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_intervals);
				// GetType() lets a C# subclass get a Java instance of its own matching type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", this.GetType (), __args);
				// The handle must be set before the Java constructor runs in FinishCreateInstance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				// Releases the temporary list reference; the new object's reference is kept by
				// SetHandle.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_intervals);
				global::System.GC.KeepAlive (intervals);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-C# calls of findOverlaps, created once by the getter below.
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
		/// Called from Java. It wraps the receiver and interval without taking over their
		/// references, then returns the result as a new local reference.
		/// </summary>
		static IntPtr n_FindOverlaps_Lorg_ahocorasick_interval_Intervalable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_interval)
		{
			global::Org.AhoCorasick.Interval.IntervalTree __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Interval.IntervalTree> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.AhoCorasick.Interval.IIntervalable? interval = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Interval.IIntervalable> (native_interval, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a subclass override supplies the overlaps.
			global::System.Collections.Generic.IList<global::Org.AhoCorasick.Interval.IIntervalable>? __ret = __this.FindOverlaps (interval!);
			return global::Android.Runtime.JavaList<global::Org.AhoCorasick.Interval.IIntervalable>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.interval']/class[@name='IntervalTree']/method[@name='findOverlaps' and count(parameter)=1 and parameter[1][@type='org.ahocorasick.interval.Intervalable']]"
		[global::Android.Runtime.Register ("findOverlaps", "(Lorg/ahocorasick/interval/Intervalable;)Ljava/util/List;", "GetFindOverlaps_Lorg_ahocorasick_interval_Intervalable_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.AhoCorasick.Interval.IIntervalable>? FindOverlaps (global::Org.AhoCorasick.Interval.IIntervalable? interval)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A non-null interval is cast to Java.Lang.Object for its handle, which throws
				// InvalidCastException for other implementations.
				__args [0] = new JniArgumentValue (interval == null ? IntPtr.Zero : ((global::Java.Lang.Object) interval).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("findOverlaps.(Lorg/ahocorasick/interval/Intervalable;)Ljava/util/List;", this, __args);
				// The returned list wrapper takes over the local reference, so nothing else frees
				// it.
				return global::Android.Runtime.JavaList<global::Org.AhoCorasick.Interval.IIntervalable>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (interval);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-C# calls of removeOverlaps.
		/// </summary>
		static Delegate? cb_removeOverlaps_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetRemoveOverlaps_Ljava_util_List_Handler ()
		{
			if (cb_removeOverlaps_Ljava_util_List_ is null)
				cb_removeOverlaps_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RemoveOverlaps_Ljava_util_List_);
			return cb_removeOverlaps_Ljava_util_List_;
		}

		/// <summary>
		/// Called from Java. It wraps the incoming list, runs the virtual RemoveOverlaps, and
		/// converts its result back into a Java list reference.
		/// </summary>
		static IntPtr n_RemoveOverlaps_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intervals)
		{
			global::Org.AhoCorasick.Interval.IntervalTree __this = global::Java.Lang.Object.GetObject<global::Org.AhoCorasick.Interval.IntervalTree> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java caller keeps ownership of the incoming list reference.
			global::System.Collections.Generic.IList<global::Org.AhoCorasick.Interval.IIntervalable>? intervals = global::Android.Runtime.JavaList<global::Org.AhoCorasick.Interval.IIntervalable>.FromJniHandle (native_intervals, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Org.AhoCorasick.Interval.IIntervalable>? __ret = __this.RemoveOverlaps (intervals!);
			return global::Android.Runtime.JavaList<global::Org.AhoCorasick.Interval.IIntervalable>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.interval']/class[@name='IntervalTree']/method[@name='removeOverlaps' and count(parameter)=1 and parameter[1][@type='java.util.List<org.ahocorasick.interval.Intervalable>']]"
		[global::Android.Runtime.Register ("removeOverlaps", "(Ljava/util/List;)Ljava/util/List;", "GetRemoveOverlaps_Ljava_util_List_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.AhoCorasick.Interval.IIntervalable>? RemoveOverlaps (global::System.Collections.Generic.IList<global::Org.AhoCorasick.Interval.IIntervalable>? intervals)
		{
			// Converts the input list to a local Java reference for the call.
			IntPtr native_intervals = global::Android.Runtime.JavaList<global::Org.AhoCorasick.Interval.IIntervalable>.ToLocalJniHandle (intervals);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_intervals);
				// Java returns its own list; the result is read from that return value rather than
				// from the argument.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("removeOverlaps.(Ljava/util/List;)Ljava/util/List;", this, __args);
				return global::Android.Runtime.JavaList<global::Org.AhoCorasick.Interval.IIntervalable>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary input reference; the result list was taken over by its
				// wrapper.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_intervals);
				global::System.GC.KeepAlive (intervals);
			}
		}
	}
}
