// Stand-in replacement of the Java class com.github.promeg.pinyinhelper.PinyinRules, written from the bindings.
using System.Collections.Generic;

namespace com.github.promeg.pinyinhelper {

	// Readings given by the caller: for single chars and for whole words.
	public class PinyinRules {
		readonly Dictionary<char, string?> chars = new ();
		readonly Dictionary<string, string?> words = new ();

		public PinyinRules add (char c, string? pinyin)
		{
			chars [c] = pinyin;
			return this;
		}

		public PinyinRules add (string str, string? pinyin)
		{
			words [str] = pinyin;
			return this;
		}

		internal string? CharRule (char c) => chars.GetValueOrDefault (c);
		internal string? WordRule (string word) => words.GetValueOrDefault (word);
		internal ICollection<string> Words => words.Keys;
	}
}
