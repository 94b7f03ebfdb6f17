// Stand-in replacement of the Java interface org.ahocorasick.interval.Intervalable, class Interval and the two Intervalable comparators, written from the bindings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using StandIn;

namespace org.ahocorasick.interval {
	public interface Intervalable {
		int getStart ();
		int getEnd ();
		int size ();
		int compareTo (object o);
	}

	// Positions start to end, both included; Emit and PayloadEmit derive from it.
	public class Interval : Intervalable {
		readonly int start, end;

		public Interval (int start, int end) { this.start = start; this.end = end; }
		public int getStart () => start;
		public int getEnd () => end;
		public int size () => end - start + 1;

		// By start, then by end; the other one may be a caller's own interval.
		public int compareTo (object o)
		{
			int c = start.CompareTo (Calls.Start (o));
			return c != 0 ? c : end.CompareTo (Calls.End (o));
		}
	}

	public class IntervalableComparatorByPosition {
		public int compare (object intervalable, object intervalable2) =>
			Calls.Start (intervalable).CompareTo (Calls.Start (intervalable2));
	}

	public class IntervalableComparatorBySize {
		// Larger size first; the tie-break by start is our simplest reading.
		public int compare (object intervalable, object intervalable2)
		{
			int c = Calls.Size (intervalable2).CompareTo (Calls.Size (intervalable));
			return c != 0 ? c : Calls.Start (intervalable).CompareTo (Calls.Start (intervalable2));
		}
	}

	// Intervals may be a caller's own objects, so they are only read through the VM.
	static class Calls {
		internal static int Start (object? i) => (int) Vm.Call (i!, "getStart", "()I")!;
		internal static int End (object? i) => (int) Vm.Call (i!, "getEnd", "()I")!;
		internal static int Size (object? i) => (int) Vm.Call (i!, "size", "()I")!;

		// A Java-side list as returned by a call: itself when it is an IList, else a copy; null stays null.
		internal static IList<object?>? AsList (object? o) =>
			o == null ? null : o as IList<object?> ?? ((IEnumerable) o).Cast<object?> ().ToList ();

		// A stable sort, as Java's.
		internal static List<object?> Sorted (IEnumerable<object?> items, Comparison<object?> comparison) =>
			items.OrderBy (i => i, Comparer<object?>.Create (comparison)).ToList ();
	}
}
