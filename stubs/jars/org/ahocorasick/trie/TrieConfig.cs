// Stand-in replacement of the Java class org.ahocorasick.trie.TrieConfig, written from the bindings.
namespace org.ahocorasick.trie {
	// The options of a trie.
	public class TrieConfig {
		bool allowOverlaps = true, caseInsensitive, onlyWholeWords, onlyWholeWordsWhiteSpaceSeparated, stopOnHit;

		public bool isAllowOverlaps () => allowOverlaps;
		public void setAllowOverlaps (bool allowOverlaps) => this.allowOverlaps = allowOverlaps;
		public bool isCaseInsensitive () => caseInsensitive;
		public void setCaseInsensitive (bool caseInsensitive) => this.caseInsensitive = caseInsensitive;
		public bool isOnlyWholeWords () => onlyWholeWords;
		public void setOnlyWholeWords (bool onlyWholeWords) => this.onlyWholeWords = onlyWholeWords;
		public bool isOnlyWholeWordsWhiteSpaceSeparated () => onlyWholeWordsWhiteSpaceSeparated;

		public void setOnlyWholeWordsWhiteSpaceSeparated (bool onlyWholeWordsWhiteSpaceSeparated) =>
			this.onlyWholeWordsWhiteSpaceSeparated = onlyWholeWordsWhiteSpaceSeparated;

		public bool isStopOnHit () => stopOnHit;
		public void setStopOnHit (bool stopOnHit) => this.stopOnHit = stopOnHit;
	}
}
