// Stand-in replacement of the Java classes com.github.promeg.pinyinhelper.Pinyin and Pinyin$Config, written from the bindings.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using org.ahocorasick.trie;
using StandIn;

namespace com.github.promeg.pinyinhelper {

	public class Pinyin {
		Pinyin () {}

		static Config? config;
		static List<object?>? dicts;
		static SegmentationSelector? selector;
		static Trie? trieDict;

		// Char readings from Debian's golang-github-mozillazg-go-pinyin-dev, read at first use.
		static readonly Lazy<Dictionary<char, string>> readings = new (ReadGoPinyin);

		public static Config newConfig () => new Config ();

		public static void init (Config? config)
		{
			Pinyin.config = config;
			dicts = config == null ? null : new List<object?> (config.dicts);
			selector = config?.selector;
			trieDict = null;
			var words = new HashSet<object?> ();
			foreach (var d in dicts ?? [])
				if (Vm.Call (d!, "words", "()Ljava/util/Set;") is IEnumerable<object?> w)
					words.UnionWith (w.OfType<string> ().Where (s => s.Length > 0));
			if (words.Count > 0)
				trieDict = Trie.builder ().addKeywords (words).build ();
		}

		public static void add (PinyinDict dict) => init ((config ?? newConfig ()).with (dict));

		public static IList<object?>? getPinyinDicts () => dicts;
		public static SegmentationSelector? getSelector () => selector;
		public static Trie? getTrieDict () => trieDict;

		public static bool isChinese (char c) => readings.Value.ContainsKey (c);

		public static string toPinyin (char c) => readings.Value.TryGetValue (c, out var py) ? py : c.ToString ();

		public static string toPinyin (char c, PinyinRules? rules) => rules?.CharRule (c) ?? toPinyin (c);

		public static string? toPinyin (string? str, string? separator) => toPinyin (str, separator, null);

		// Dictionary and rule words found by the tries and picked by the selector; plain chars between them.
		public static string? toPinyin (string? str, string? separator, PinyinRules? rules)
		{
			if (string.IsNullOrEmpty (str))
				return str;
			var emits = new List<object?> ();
			if (trieDict != null)
				emits.AddRange (trieDict.parseText (str));
			if (rules != null && rules.Words.Count > 0)
				emits.AddRange (Trie.builder ().addKeywords (new List<object?> (rules.Words)).build ().parseText (str));
			var chosen = emits.Count == 0 ? emits
				: (IList<object?>?) Vm.Call (selector ?? new LongestFirstSelector (), "select", "(Ljava/util/Collection;)Ljava/util/List;", emits) ?? [];
			var units = new List<string?> ();
			int pos = 0;
			foreach (var em in chosen.Cast<Emit> ().OrderBy (x => x.getStart ())) {
				int start = em.getStart (), end = em.getEnd ();
				if (start < pos || end < start || end >= str.Length)
					continue;
				var word = str.Substring (start, end - start + 1);
				var py = rules?.WordRule (word) is { } rule ? [rule] : DictPinyin (word);
				if (py == null)
					continue; // no dict reads it: its chars go one by one
				for (; pos < start; pos++)
					units.Add (toPinyin (str [pos], rules));
				units.AddRange (py);
				pos = end + 1;
			}
			for (; pos < str.Length; pos++)
				units.Add (toPinyin (str [pos], rules));
			return string.Join (separator, units);
		}

		// The syllables from the first dict that knows the word, upper-cased as the table's are.
		static string[]? DictPinyin (string word)
		{
			foreach (var d in dicts ?? [])
				if (Vm.Call (d!, "toPinyin", "(Ljava/lang/String;)[Ljava/lang/String;", word) is string[] py)
					return py.Select (s => s?.ToUpperInvariant ()!).ToArray ();
			return null;
		}

		// Lines "0x6C49: "hàn,...",": per char below U+10000 its first reading, tone marks dropped, ü written V.
		static Dictionary<char, string> ReadGoPinyin ()
		{
			// The library ships its own reading tables, but this stub reads them from the file
			// named by GO_PINYIN_DICT or else from a fixed path, on the first lookup; if the file
			// is missing, File.ReadLines throws there.
			var path = Environment.GetEnvironmentVariable ("GO_PINYIN_DICT") ?? "/usr/share/gocode/src/github.com/mozillazg/go-pinyin/pinyin_dict.go";
			var table = new Dictionary<char, string> ();
			foreach (var line in File.ReadLines (path)) {
				var f = line.Trim ().Split (": \"");
				if (f.Length != 2 || !f [0].StartsWith ("0x")
						|| !int.TryParse (f [0].AsSpan (2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var code) || code > 0xFFFF)
					continue;
				var first = f [1].Split (',', '"') [0].Normalize (NormalizationForm.FormD).Replace ("u\u0308", "v");
				table [(char) code] = string.Concat (first.Where (ch => CharUnicodeInfo.GetUnicodeCategory (ch) != UnicodeCategory.NonSpacingMark)).ToUpperInvariant ();
			}
			return table;
		}

		public class Config {
			internal readonly List<object?> dicts = new ();
			internal readonly SegmentationSelector selector = new LongestFirstSelector ();

			internal Config () {}

			public Config with (PinyinDict dict)
			{
				if (dict != null)
					dicts.Add (dict);
				return this;
			}
		}
	}
}
