// Stand-in replacement of the Java interface com.github.promeg.pinyinhelper.SegmentationSelector and its default selector, written from the bindings.
using System.Collections.Generic;
using System.Linq;
using org.ahocorasick.trie;

namespace com.github.promeg.pinyinhelper {

	public interface SegmentationSelector {
		IList<object?> select (ICollection<object?> emits);
	}

	// Longest match first, left to right: at each position keep the longest emit, drop all that overlap a kept one.
	public class LongestFirstSelector : SegmentationSelector {
		public IList<object?> select (ICollection<object?> emits)
		{
			var kept = new List<object?> ();
			int end = -1;
			foreach (var e in emits.Cast<Emit> ().OrderBy (e => e.getStart ()).ThenByDescending (e => e.getEnd ()))
				if (e.getStart () > end) {
					kept.Add (e);
					end = e.getEnd ();
				}
			return kept;
		}
	}
}
