// Stand-in replacement of the Java classes org.ahocorasick.trie.Emit, PayloadEmit and Payload, written from the bindings.
using org.ahocorasick.interval;

namespace org.ahocorasick.trie {
	// One match of a Trie: where it lies in the text (end is the index of its last character) and its keyword.
	public class Emit : Interval {
		readonly string keyword;

		public Emit (int start, int end, string keyword) : base (start, end) { this.keyword = keyword; }
		public string getKeyword () => keyword;
	}

	// One match of a PayloadTrie: like Emit, plus the payload stored with the keyword.
	public class PayloadEmit : Interval {
		readonly string keyword;
		readonly object? payload;

		public PayloadEmit (int start, int end, string keyword, object? payload) : base (start, end)
		{
			this.keyword = keyword;
			this.payload = payload;
		}

		public string getKeyword () => keyword;
		public object? getPayload () => payload;
	}

	// A keyword with the data stored for it.
	public class Payload {
		readonly string keyword;
		readonly object? data;

		public Payload (string keyword, object? data) { this.keyword = keyword; this.data = data; }
		public string getKeyword () => keyword;
		public object? getData () => data;
	}
}
