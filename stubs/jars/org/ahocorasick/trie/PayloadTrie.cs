// Stand-in replacement of the Java classes org.ahocorasick.trie.PayloadTrie and PayloadTrie$PayloadTrieBuilder, written from the bindings.
using System.Collections.Generic;
using System.Linq;
using org.ahocorasick.interval;
using org.ahocorasick.trie.handler;
using StandIn;

namespace org.ahocorasick.trie {
	// An Aho-Corasick automaton over keywords, each stored with a payload.
	public class PayloadTrie {
		readonly TrieConfig config;
		readonly PayloadState root = new ();

		public PayloadTrie (TrieConfig config) { this.config = config; }
		public static PayloadTrieBuilder builder () => new PayloadTrieBuilder ();

		char Fold (char c) => config.isCaseInsensitive () ? char.ToLowerInvariant (c) : c;

		// The chain of states for the keyword's characters; the last one reports it.
		internal void Add (string keyword, object? payload)
		{
			var state = root;
			foreach (char c in keyword)
				state = state.addState (Fold (c));
			// In case-insensitive mode the library lowercases the keyword before storing it, so
			// its emits report it lowercased; this stub folds only the trie path and keeps the
			// keyword as it was added.
			state.addEmit (new Payload (keyword, payload));
		}

		// Failure links, breadth first: each state takes over its failure's emits too.
		internal void Link ()
		{
			var queue = new Queue<PayloadState> ();
			foreach (var child in root.getStates ().Cast<PayloadState> ()) {
				child.setFailure (root);
				queue.Enqueue (child);
			}
			while (queue.Count > 0) {
				var state = queue.Dequeue ();
				foreach (var c in state.getTransitions ().Cast<char> ()) {
					var target = state.nextStateIgnoreRootState (c)!;
					queue.Enqueue (target);
					var f = state.failure ()!;
					while (f.nextState (c) == null)
						f = f.failure ()!;
					var failState = f.nextState (c)!;
					target.setFailure (failState);
					target.addEmit (failState.emit ());
				}
			}
		}

		public ICollection<object?> parseText (string? text) => Parse (text, config.isStopOnHit ());

		List<object?> Parse (string? text, bool stopOnHit)
		{
			text ??= "";
			var emits = new List<object?> ();
			var state = root;
			for (int i = 0; i < text.Length; i++) {
				char c = Fold (text [i]);
				var next = state.nextState (c);
				while (next == null) {
					state = state.failure ()!;
					next = state.nextState (c);
				}
				state = next;
				foreach (var p in state.emit ().Cast<Payload> ()) {
					var e = new PayloadEmit (i - p.getKeyword ().Length + 1, i, p.getKeyword (), p.getData ());
					if (!Keep (text, e))
						continue;
					emits.Add (e);
					if (stopOnHit)
						return emits;
				}
			}
			IList<object?> result = emits;
			if (!config.isAllowOverlaps ())
				result = new IntervalTree (emits).removeOverlaps (emits);
			return result.OrderBy (e => ((PayloadEmit) e!).getStart ()).ThenBy (e => ((PayloadEmit) e!).getEnd ()).ToList ();
		}

		// The whole-word options look at the characters just before and after the match.
		bool Keep (string text, PayloadEmit e)
		{
			int before = e.getStart () - 1, after = e.getEnd () + 1;
			if (config.isOnlyWholeWords ()
					&& (before >= 0 && char.IsLetter (text [before]) || after < text.Length && char.IsLetter (text [after])))
				return false;
			if (config.isOnlyWholeWordsWhiteSpaceSeparated ()
					&& (before >= 0 && !char.IsWhiteSpace (text [before]) || after < text.Length && !char.IsWhiteSpace (text [after])))
				return false;
			return true;
		}

		public void parseText (string? text, PayloadEmitHandler emitHandler) => Hand (text, emitHandler);

		public ICollection<object?>? parseText (string? text, StatefulPayloadEmitHandler emitHandler)
		{
			Hand (text, emitHandler);
			return Calls.AsList (Vm.Call (emitHandler, "getEmits", "()Ljava/util/List;"));
		}

		// Each emit goes to the handler; with StopOnHit, the first one that it takes ends the parse.
		void Hand (string? text, object emitHandler)
		{
			foreach (var e in Parse (text, false))
				if ((bool) Vm.Call (emitHandler, "emit", "(Lorg/ahocorasick/trie/PayloadEmit;)Z", e)! && config.isStopOnHit ())
					return;
		}

		public PayloadEmit? firstMatch (string? text) => (PayloadEmit?) parseText (text).FirstOrDefault ();
		public bool containsMatch (string? text) => firstMatch (text) != null;

		// Fragments and matches in text order, the longer first where two start together; a match
		// overlapping the previous one is skipped.
		public ICollection<object?> tokenize (string? text)
		{
			text ??= "";
			var tokens = new List<object?> ();
			int last = 0;
			foreach (var e in parseText (text).Cast<PayloadEmit> ().OrderBy (e => e.getStart ()).ThenByDescending (e => e.getEnd ())) {
				if (e.getStart () < last)
					continue;
				if (e.getStart () > last)
					tokens.Add (new PayloadFragmentToken (text.Substring (last, e.getStart () - last)));
				tokens.Add (new PayloadMatchToken (text.Substring (e.getStart (), e.size ()), e));
				last = e.getEnd () + 1;
			}
			if (last < text.Length)
				tokens.Add (new PayloadFragmentToken (text.Substring (last)));
			return tokens;
		}

		public class PayloadTrieBuilder {
			readonly TrieConfig config = new ();
			readonly List<(string keyword, object? payload)> keywords = new ();

			// A null or empty keyword adds nothing.
			public PayloadTrieBuilder addKeyword (string? keyword) => addKeyword (keyword, null);

			public PayloadTrieBuilder addKeyword (string? keyword, object? payload)
			{
				if (!string.IsNullOrEmpty (keyword))
					keywords.Add ((keyword, payload));
				return this;
			}

			public PayloadTrieBuilder addKeywords (ICollection<object?> keywords)
			{
				foreach (var k in keywords ?? new List<object?> ())
					if (k is Payload p)
						addKeyword (p.getKeyword (), p.getData ());
					else
						addKeyword (k as string);
				return this;
			}

			public PayloadTrieBuilder ignoreCase () { config.setCaseInsensitive (true); return this; }
			public PayloadTrieBuilder caseInsensitive () => ignoreCase ();
			public PayloadTrieBuilder ignoreOverlaps () { config.setAllowOverlaps (false); return this; }
			public PayloadTrieBuilder removeOverlaps () => ignoreOverlaps ();
			public PayloadTrieBuilder onlyWholeWords () { config.setOnlyWholeWords (true); return this; }
			public PayloadTrieBuilder onlyWholeWordsWhiteSpaceSeparated () { config.setOnlyWholeWordsWhiteSpaceSeparated (true); return this; }
			public PayloadTrieBuilder stopOnHit () { config.setStopOnHit (true); return this; }

			public PayloadTrie build ()
			{
				var trie = new PayloadTrie (config);
				foreach (var (keyword, payload) in keywords)
					trie.Add (keyword, payload);
				trie.Link ();
				return trie;
			}
		}
	}
}
