/*
 * Wraps a Java comparator object so it can be created and called from managed code. Managed
 * callers use Compare, which forwards to the Java compare method through the shared static
 * _members. Calls from Java to compare on a managed subclass go the other way: the runtime fetches
 * the handler named in the Register attribute, which creates a delegate to n_Compare, and
 * n_Compare finds the managed peer and calls the virtual Compare. The IComparator.Compare
 * implementation casts both plain Java objects to IIntervalable before it reaches the same method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.AhoCorasick.Interval {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.ahocorasick.interval']/class[@name='IntervalableComparatorByPosition']"
	[global::Android.Runtime.Register ("org/ahocorasick/interval/IntervalableComparatorByPosition", DoNotGenerateAcw=true)]
	public class IntervalableComparatorByPosition : global::Java.Lang.Object, global::Java.Util.IComparator {
		/// <summary>
		/// The JNI handle of the Java class, read from the shared _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base Java.Lang.Object reads this class and ThresholdType when it decides how to
		/// dispatch calls on this peer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to put a managed peer around a Java object that already exists. It
		/// takes ownership of the reference as transfer specifies.
		/// </summary>
		protected IntervalableComparatorByPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.ahocorasick.interval']/class[@name='IntervalableComparatorByPosition']/constructor[@name='IntervalableComparatorByPosition' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe IntervalableComparatorByPosition () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the object came from Java and this peer is only being
			// attached, so no new Java object may be made.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass be created as its own Java type. The ()V
			// constructor takes no arguments, so null is passed.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// SetHandle binds this peer to the new Java object before FinishCreateInstance
			// completes the construction.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Java hands the comparator plain objects. JavaCast turns each one into an IIntervalable
		/// and throws if the Java object does not implement that interface.
		/// </summary>
		int global::Java.Util.IComparator.Compare (global::Java.Lang.Object o1, global::Java.Lang.Object o2)
		{
			return Compare (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Org.AhoCorasick.Interval.IIntervalable> (o1), global::Java.Interop.JavaObjectExtensions.JavaCast<global::Org.AhoCorasick.Interval.IIntervalable> (o2));
		}

		/// <summary>
		/// This is built once and then reused for every call from Java.
		/// </summary>
		static Delegate cb_compare_Lorg_ahocorasick_interval_Intervalable_Lorg_ahocorasick_interval_Intervalable_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this because the Register attribute on Compare names it. Only the
		/// first call makes the delegate.
		/// </summary>
		static Delegate GetCompare_Lorg_ahocorasick_interval_Intervalable_Lorg_ahocorasick_interval_Intervalable_Handler ()
		{
			if (cb_compare_Lorg_ahocorasick_interval_Intervalable_Lorg_ahocorasick_interval_Intervalable_ == null)
				cb_compare_Lorg_ahocorasick_interval_Intervalable_Lorg_ahocorasick_interval_Intervalable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Compare_Lorg_ahocorasick_interval_Intervalable_Lorg_ahocorasick_interval_Intervalable_);
			return cb_compare_Lorg_ahocorasick_interval_Intervalable_Lorg_ahocorasick_interval_Intervalable_;
		}

		/// <summary>
		/// This is the way in from Java. It looks up the existing peers for all three handles
		/// without taking ownership, then calls the virtual Compare so that a managed override
		/// gives the answer.
		/// </summary>
		static int n_Compare_Lorg_ahocorasick_interval_Intervalable_Lorg_ahocorasick_interval_Intervalable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intervalable, IntPtr native_intervalable2)
		{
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
				// A null argument is sent to Java as null. An argument that does not derive from
				// Java.Lang.Object makes this cast throw.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) intervalable)?.Handle ?? IntPtr.Zero);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object) intervalable2)?.Handle ?? IntPtr.Zero);
				// When this object is a managed subclass, the call is made non-virtually. That way
				// Java's own compare runs and does not loop back into the managed override.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("compare.(Lorg/ahocorasick/interval/Intervalable;Lorg/ahocorasick/interval/Intervalable;)I", this, __args);
				return __rm;
			} finally {
				// Both arguments stay reachable until Java has finished with their handles.
				GC.KeepAlive (intervalable);
				GC.KeepAlive (intervalable2);
			}
		}

		/// <summary>
		/// All class handles, constructors and method calls in this class go through this one set
		/// of peer members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/ahocorasick/interval/IntervalableComparatorByPosition", typeof (IntervalableComparatorByPosition));
	}
}
