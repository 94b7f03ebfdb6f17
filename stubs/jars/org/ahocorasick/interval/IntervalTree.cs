// Stand-in replacement of the Java class org.ahocorasick.interval.IntervalTree, written from the bindings.
using System.Collections.Generic;
using System.Linq;
using StandIn;

namespace org.ahocorasick.interval {
	public class IntervalTree {
		readonly IntervalNode root;

		public IntervalTree (IList<object?> intervals) { root = new IntervalNode (intervals); }
		public IList<object?> findOverlaps (object interval) => root.findOverlaps (interval);

		// Of overlapping intervals the longer stays, then the earlier; the result is in position order.
		public IList<object?> removeOverlaps (IList<object?> intervals)
		{
			var bySize = new IntervalableComparatorBySize ();
			var byPosition = new IntervalableComparatorByPosition ();
			var sorted = Calls.Sorted (intervals.Where (i => i != null), (a, b) => bySize.compare (a!, b!));
			var removed = new HashSet<object> (ReferenceEqualityComparer.Instance);
			foreach (var i in sorted) {
				if (removed.Contains (i!))
					continue;
				// Through the VM, as a caller's subclass may override findOverlaps.
				var overlaps = Calls.AsList (Vm.Call (this, "findOverlaps", "(Lorg/ahocorasick/interval/Intervalable;)Ljava/util/List;", i)) ?? new List<object?> ();
				foreach (var o in overlaps)
					if (o != null)
						removed.Add (o);
			}
			return Calls.Sorted (sorted.Where (i => !removed.Contains (i!)), (a, b) => byPosition.compare (a!, b!));
		}
	}
}
