// Stand-in replacement of the Java class org.ahocorasick.interval.IntervalNode, written from the bindings.
using System.Collections.Generic;
using System.Linq;
using StandIn;

namespace org.ahocorasick.interval {
	// A node of a centered interval tree: intervals wholly left or right of its point go to the children.
	public class IntervalNode {
		readonly IntervalNode? left, right;
		readonly int point;
		readonly List<object?> intervals = new ();

		public IntervalNode (IList<object?> intervals)
		{
			point = determineMedian (intervals);
			var toLeft = new List<object?> ();
			var toRight = new List<object?> ();
			foreach (var i in intervals) {
				if (Calls.End (i) < point)
					toLeft.Add (i);
				else if (Calls.Start (i) > point)
					toRight.Add (i);
				else
					this.intervals.Add (i);
			}
			// All on one side only happens for malformed intervals (start > end): keep them here.
			if (this.intervals.Count == 0 && (toLeft.Count == 0 || toRight.Count == 0)) {
				this.intervals.AddRange (toLeft.Concat (toRight));
				toLeft.Clear ();
				toRight.Clear ();
			}
			if (toLeft.Count > 0)
				left = new IntervalNode (toLeft);
			if (toRight.Count > 0)
				right = new IntervalNode (toRight);
		}

		// The middle of the span from the lowest start to the highest end (0 for no intervals).
		public int determineMedian (IList<object?> intervals)
		{
			int start = int.MaxValue, end = int.MinValue;
			foreach (var i in intervals) {
				start = System.Math.Min (start, Calls.Start (i));
				end = System.Math.Max (end, Calls.End (i));
			}
			return intervals.Count == 0 ? 0 : (start + end) / 2;
		}

		// The steps are called through the VM, since a caller's subclass may override them.
		public IList<object?> findOverlaps (object interval)
		{
			var overlaps = new List<object?> ();
			if (point < Calls.Start (interval)) {
				Add (interval, overlaps, Ranges (right, interval));
				Add (interval, overlaps, Check ("checkForOverlapsToTheRight", interval));
			} else if (point > Calls.End (interval)) {
				Add (interval, overlaps, Ranges (left, interval));
				Add (interval, overlaps, Check ("checkForOverlapsToTheLeft", interval));
			} else {
				Add (interval, overlaps, new List<object?> (intervals));
				Add (interval, overlaps, Ranges (left, interval));
				Add (interval, overlaps, Ranges (right, interval));
			}
			return overlaps;
		}

		void Add (object interval, IList<object?> overlaps, IList<object?> newOverlaps) =>
			Vm.Call (this, "addToOverlaps", "(Lorg/ahocorasick/interval/Intervalable;Ljava/util/List;Ljava/util/List;)V", interval, overlaps, newOverlaps);

		IList<object?> Ranges (IntervalNode? node, object interval) =>
			Calls.AsList (Vm.Call (this, "findOverlappingRanges", "(Lorg/ahocorasick/interval/IntervalNode;Lorg/ahocorasick/interval/Intervalable;)Ljava/util/List;", node, interval)) ?? new List<object?> ();

		IList<object?> Check (string name, object interval) =>
			Calls.AsList (Vm.Call (this, name, "(Lorg/ahocorasick/interval/Intervalable;)Ljava/util/List;", interval)) ?? new List<object?> ();

		// Protected in Java. Adds each new overlap that is not the interval itself.
		public void addToOverlaps (object interval, IList<object?> overlaps, IList<object?> newOverlaps)
		{
			foreach (var o in newOverlaps)
				if (!ReferenceEquals (o, interval))
					overlaps.Add (o);
		}

		// Protected in Java: this node's intervals that start at or before the interval's end.
		public IList<object?> checkForOverlapsToTheLeft (object interval)
		{
			int end = Calls.End (interval);
			return intervals.Where (i => Calls.Start (i) <= end).ToList ();
		}

		// Protected in Java: this node's intervals that end at or after the interval's start.
		public IList<object?> checkForOverlapsToTheRight (object interval)
		{
			int start = Calls.Start (interval);
			return intervals.Where (i => Calls.End (i) >= start).ToList ();
		}

		// Protected in Java: a child's overlaps, none for a missing child.
		public IList<object?> findOverlappingRanges (object? node, object interval) =>
			node == null ? new List<object?> ()
				: Calls.AsList (Vm.Call (node, "findOverlaps", "(Lorg/ahocorasick/interval/Intervalable;)Ljava/util/List;", interval)) ?? new List<object?> ();
	}
}
