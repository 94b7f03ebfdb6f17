// Stand-in replacement of the Java classes org.ahocorasick.trie.Trie and Trie$TrieBuilder, written from the bindings.
using System.Collections.Generic;
using System.Linq;
using org.ahocorasick.interval;
using org.ahocorasick.trie.handler;
using StandIn;

namespace org.ahocorasick.trie {
	// A trie of plain keywords: a PayloadTrie with null payloads, its emits turned into Emits.
	public class Trie {
		readonly PayloadTrie trie;

		internal Trie (PayloadTrie trie) { this.trie = trie; }
		public static TrieBuilder builder () => new TrieBuilder ();

		static Emit ToEmit (object? o)
		{
			var e = (PayloadEmit) o!;
			return new Emit (e.getStart (), e.getEnd (), e.getKeyword ());
		}

		public ICollection<object?> parseText (string? text) => trie.parseText (text).Select (e => (object?) ToEmit (e)).ToList ();
		public void parseText (string? text, EmitHandler emitHandler) => trie.parseText (text, new PayloadEmitDelegateHandler (emitHandler));

		public ICollection<object?>? parseText (string? text, StatefulEmitHandler emitHandler)
		{
			parseText (text, (EmitHandler) emitHandler);
			return Calls.AsList (Vm.Call (emitHandler, "getEmits", "()Ljava/util/List;"));
		}

		public Emit? firstMatch (string? text) { var e = trie.firstMatch (text); return e == null ? null : ToEmit (e); }
		public bool containsMatch (string? text) => firstMatch (text) != null;

		public ICollection<object?> tokenize (string? text) =>
			trie.tokenize (text).Select (o => o is PayloadMatchToken m
				? new MatchToken (m.getFragment (), ToEmit (m.getEmit ()))
				: (object?) new FragmentToken (((PayloadToken) o!).getFragment ())).ToList ();

		public class TrieBuilder {
			readonly PayloadTrie.PayloadTrieBuilder inner = new ();

			public TrieBuilder addKeyword (string? keyword) { inner.addKeyword (keyword); return this; }

			public TrieBuilder addKeywords (string[] keywords)
			{
				// A null array adds nothing in this stub, whereas Java throws a
				// NullPointerException when it loops over a null array.
				foreach (var k in keywords ?? new string[0])
					inner.addKeyword (k);
				return this;
			}

			public TrieBuilder addKeywords (ICollection<object?> keywords) { inner.addKeywords (keywords); return this; }
			public TrieBuilder ignoreCase () { inner.ignoreCase (); return this; }
			public TrieBuilder caseInsensitive () => ignoreCase ();
			public TrieBuilder ignoreOverlaps () { inner.ignoreOverlaps (); return this; }
			public TrieBuilder removeOverlaps () => ignoreOverlaps ();
			public TrieBuilder onlyWholeWords () { inner.onlyWholeWords (); return this; }
			public TrieBuilder onlyWholeWordsWhiteSpaceSeparated () { inner.onlyWholeWordsWhiteSpaceSeparated (); return this; }
			public TrieBuilder stopOnHit () { inner.stopOnHit (); return this; }
			public Trie build () => new Trie (inner.build ());
		}
	}
}
