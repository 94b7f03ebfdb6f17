/*
 * Runs the C# binding of an Aho-Corasick keyword matcher through tries built by chained builder
 * calls, and checks each emit as a "keyword:start-end" string whose end index is inclusive. The
 * tests cover the builder options, first match and tokens, handlers written in C#, payload
 * identity, hand-built states, an interval tree over a caller's own interval class, and empty or
 * null input.
 */
using Android.Runtime;
using Java.Lang;
using Org.AhoCorasick.Interval;
using Org.AhoCorasick.Trie;
using Org.AhoCorasick.Trie.Handler;
using Xunit;

namespace Tests;

public class AhoCorasickTests {
	/// <summary>
	/// Formats each emit, and the end is inclusive, so "she" in "ushers" gives "she:1-3". A null
	/// collection makes Select throw.
	/// </summary>
	static string [] Found (IEnumerable<Emit>? emits) => emits!.Select (e => $"{e.Keyword}:{e.Start}-{e.End}").ToArray ();

	/// <summary>
	/// Each call returns a new builder, so options that one test adds reach no other test.
	/// </summary>
	static Trie.TrieBuilder Heroes () => Trie.Builder ().AddKeyword ("he").AddKeywords ("she", "hers");

	[Fact]
	public void TrieFindsEveryMatchInTextOrder ()
	{
		var trie = Trie.Builder ().AddKeyword ("he").AddKeywords ("she", "hers").AddKeywords (new List<string> { "his" }).Build ();
		// Emits come in order of their end index. "she" and "he" both end at 3, and the longer one
		// comes first. "his" comes from the list overload of AddKeywords.
		Assert.Equal (["she:1-3", "he:2-3", "hers:2-5", "his:7-9"], Found (trie.ParseText ("ushers his")));
		// Size counts both ends: 3 - 0 + 1 = 4.
		Assert.Equal (4, trie.ParseText ("hers")!.Single (e => e.Keyword == "hers").Size ());
	}

	[Fact]
	public void OptionsChangeTheResultAsNamed ()
	{
		// Case counts by default, so "Hello" matches neither word.
		Assert.Empty (Trie.Builder ().AddKeyword ("Hello").Build ().ParseText ("HELLO hello")!);
		// The keyword is reported as it was added, whatever case the text had.
		Assert.Equal (["Hello:0-4", "Hello:6-10"], Found (Trie.Builder ().AddKeyword ("Hello").IgnoreCase ().Build ().ParseText ("HELLO hello")));
		Assert.Equal (2, Trie.Builder ().AddKeyword ("Hello").CaseInsensitive ().Build ().ParseText ("HELLO hello")!.Count);

		// The first "sugar" runs on into "cane", so only the one at 10-14 counts as a whole word.
		Assert.Equal (["sugar:10-14"], Found (Trie.Builder ().AddKeyword ("sugar").OnlyWholeWords ().Build ().ParseText ("sugarcane sugar")));
		Assert.Equal (["sugar:0-4", "sugar:7-11"], Found (Trie.Builder ().AddKeyword ("sugar").OnlyWholeWords ().Build ().ParseText ("sugar, sugar")));
		// A comma next to the first "sugar" is not whitespace, so that match is rejected.
		Assert.Equal (["sugar:7-11"], Found (Trie.Builder ().AddKeyword ("sugar").OnlyWholeWordsWhiteSpaceSeparated ().Build ().ParseText ("sugar, sugar")));
		Assert.Equal (["cat:0-2", "cat:6-8"], Found (Trie.Builder ().AddKeyword ("cat").OnlyWholeWords ().Build ().ParseText ("cat1 2cat")));
		Assert.Equal (2, PayloadTrie.Builder ()!.AddKeyword ("cat")!.OnlyWholeWords ()!.Build ()!.ParseText ("cat1 2cat")!.Count);

		// Of overlapping matches the longer stays, then the earlier.
		Assert.Equal (["bcd:1-3"], Found (Trie.Builder ().AddKeywords ("ab", "bcd", "cd").IgnoreOverlaps ().Build ().ParseText ("abcd")));
		// All three keywords have length 2. The earlier "ab" stays, "bc" overlaps it and goes, and
		// "cd" overlaps nothing that is left.
		Assert.Equal (["ab:0-1", "cd:2-3"], Found (Trie.Builder ().AddKeywords ("ab", "bc", "cd").RemoveOverlaps ().Build ().ParseText ("abcd")));

		// The parse ends at the first emit, "she", before "he" and "hers" are reported.
		Assert.Equal (["she:1-3"], Found (Heroes ().StopOnHit ().Build ().ParseText ("ushers")));
	}

	[Fact]
	public void ContainsMatchAndFirstMatch ()
	{
		var trie = Heroes ().Build ();
		Assert.True (trie.ContainsMatch ("ushers"));
		Assert.Equal ("she", trie.FirstMatch ("ushers")!.Keyword);
		Assert.False (trie.ContainsMatch ("xyz"));
		Assert.Null (trie.FirstMatch ("xyz"));
	}

	[Fact]
	public void TokenizeCutsTheTextIntoFragmentsAndMatches ()
	{
		// Tokens drop matches that overlap a kept one: "he" and "hers" both overlap "she" at 1-3.
		var tokens = Heroes ().Build ().Tokenize ("ushers").ToList ();
		Assert.Equal (["u", "she", "rs"], tokens.Select (t => t.Fragment));
		Assert.Equal ([false, true, false], tokens.Select (t => t.IsMatch));
		Assert.Equal ("she", tokens [1].Emit.Keyword);
		Assert.Null (tokens [0].Emit);
		// The longer "hers" wins over "he", which has the same start.
		Assert.Equal (["hers"], Trie.Builder ().AddKeywords ("he", "hers").Build ().Tokenize ("hers").Select (t => t.Fragment));
	}

	/// <summary>
	/// Records every emit and takes it unless its keyword equals refused. The default empty string
	/// refuses none. Emits also serves as the stateful handler's list.
	/// </summary>
	class Collector (string refused = "") : Java.Lang.Object, IStatefulEmitHandler {
		public IList<Emit?>? Emits { get; } = new List<Emit?> ();

		public bool Emit (Emit? emit)
		{
			Emits!.Add (emit);
			return emit!.Keyword != refused;
		}
	}

	/// <summary>
	/// Gives the subclass a fixed Java class name. The test checks that such a subclass is still
	/// called once per match.
	/// </summary>
	[Register ("tests/NamedCollector")]
	class NamedCollector : Collector {
	}

	[Fact]
	public void HandlersAreCalledOncePerMatch ()
	{
		var trie = Heroes ().Build ();
		var plain = new Collector ();
		trie.ParseText ("ushers", (IEmitHandler) plain);
		Assert.Equal (["she:1-3", "he:2-3", "hers:2-5"], Found (plain.Emits!.Select (e => e!)));

		var stateful = new Collector ();
		var result = trie.ParseText ("ushers", (IStatefulEmitHandler) stateful)!.ToList ();
		Assert.Equal (stateful.Emits!, result!);
		var named = new NamedCollector ();
		trie.ParseText ("ushers", (IEmitHandler) named);
		Assert.Equal (3, named.Emits!.Count);

		// With StopOnHit the first emit that the handler takes ends the parse; a refused one does not.
		var picky = new Collector ("she");
		Heroes ().StopOnHit ().Build ().ParseText ("ushers", (IEmitHandler) picky);
		// "she" is refused, so the parse goes on to "he", which is taken and ends the parse.
		Assert.Equal (["she:1-3", "he:2-3"], Found (picky.Emits!.Select (e => e!)));
		var payloadPicky = new Collector ("she");
		PayloadTrie.Builder ()!.AddKeywords (new [] { "he", "she", "hers" })!.StopOnHit ()!.Build ()!.ParseText ("ushers", new PayloadEmitDelegateHandler (payloadPicky));
		Assert.Equal (["she:1-3", "he:2-3"], Found (payloadPicky.Emits!.Select (e => e!)));
	}

	class Tag : Java.Lang.Object {
	}

	/// <summary>
	/// Keeps only emits longer than two characters, but takes every emit by returning true.
	/// </summary>
	class LongOnes : AbstractStatefulPayloadEmitHandler {
		public override bool Emit (PayloadEmit? emit)
		{
			if (emit!.Size () > 2)
				AddEmit (emit);
			return true;
		}
	}

	[Fact]
	public void PayloadTrieCarriesTheVeryPayloadGiven ()
	{
		var tag = new Tag ();
		// "cat" is at 2-4 and "at" is at 3-4. "at" was added without a payload, so its payload is
		// null.
		var trie = PayloadTrie.Builder ()!.AddKeyword ("cat", tag)!.AddKeyword ("at")!.Build ()!;
		var emits = trie.ParseText ("a cat")!.Cast<PayloadEmit> ().ToList ();
		Assert.Equal (["cat:2-4", "at:3-4"], emits.Select (e => $"{e.Keyword}:{e.Start}-{e.End}"));
		Assert.Same (tag, emits [0].Payload);
		Assert.Null (emits [1].Payload);
		var added = PayloadTrie.Builder ()!.AddKeywords (new object [] { new Payload ("cat", tag), "at" })!.Build ()!;
		Assert.Equal (emits.Select (e => (e.Keyword, e.Payload)), added.ParseText ("a cat")!.Cast<PayloadEmit> ().Select (e => (e.Keyword, e.Payload)));
		Assert.True (trie.ContainsMatch ("cat"));
		Assert.Same (tag, trie.FirstMatch ("cat")!.Payload);
		Assert.Equal (["a ", "cat"], trie.Tokenize ("a cat")!.Cast<PayloadToken> ().Select (t => t.Fragment));

		var inner = new Collector ();
		trie.ParseText ("a cat", new PayloadEmitDelegateHandler (inner));
		Assert.Equal (["cat:2-4", "at:3-4"], Found (inner.Emits!.Select (e => e!)));

		var delegated = new StatefulPayloadEmitDelegateHandler (new Collector ());
		var back = trie.ParseText ("a cat", delegated)!.Cast<PayloadEmit> ();
		Assert.Equal (["cat", "at"], back.Select (e => e.Keyword));
		Assert.Equal (2, delegated.Emits.Count);

		var longOnes = new LongOnes ();
		// Only "cat" (size 3) passes, and the stateful overload returns the handler's own list.
		var kept = trie.ParseText ("a cat", longOnes)!.Cast<PayloadEmit> ().ToList ();
		Assert.Equal ("cat", kept.Single ().Keyword);
		Assert.Same (kept [0], longOnes.Emits.Cast<PayloadEmit> ().Single ());
	}

	[Fact]
	public void StatesByHand ()
	{
		var root = new State ();
		var a = root.AddState (new Character ('a'));
		Assert.Equal (1, a.Depth);
		Assert.Same (a, root.AddState (new Character ('a')));
		Assert.Same (a, root.NextState (new Character ('a')));
		// For an unknown character the root returns itself and any other state returns null.
		// NextStateIgnoreRootState gives null even at the root.
		Assert.Same (root, root.NextState (new Character ('z')));
		Assert.Null (root.NextStateIgnoreRootState (new Character ('z')));
		Assert.Null (a.NextState (new Character ('z')));
		Assert.Null (a.NextStateIgnoreRootState (new Character ('z')));

		// The string overload reuses the 'a' state and adds only 'b', so the root keeps one
		// transition.
		var ab = root.AddState ("ab");
		Assert.Equal (2, ab.Depth);
		Assert.Same (ab, a.NextState (new Character ('b')));
		ab.AddEmit ("ab");
		ab.AddEmit (new List<string> { "b" });
		Assert.Equal (["ab", "b"], ab.Emit ());
		ab.SetFailure (root);
		Assert.Same (root, ab.Failure ());
		Assert.Equal (['a'], root.Transitions.Select (c => c.CharValue ()));
		Assert.Equal ([a], root.States);

		var payloadRoot = new PayloadState ();
		var p = payloadRoot.AddState (new Character ('p'));
		var payload = new Payload ("p", new Tag ());
		p.AddEmit (payload);
		Assert.Same (payload, p.Emit ().Cast<Payload> ().Single ());
		Assert.Equal ("p", payload.Keyword);
		Assert.Same (payloadRoot, payloadRoot.NextState (new Character ('z')));
		Assert.Null (payloadRoot.NextStateIgnoreRootState (new Character ('z')));
		p.SetFailure (payloadRoot);
		Assert.Same (payloadRoot, p.Failure ());
		Assert.Equal ([p], payloadRoot.States.Cast<PayloadState> ());
	}

	/// <summary>
	/// Ends are inclusive. CompareTo orders by start and casts the other object, so a non-interval
	/// throws.
	/// </summary>
	class Span (int start, int end) : Java.Lang.Object, IIntervalable {
		public int Start => start;
		public int End => end;
		public int Size () => end - start + 1;
		public int CompareTo (Java.Lang.Object o) => start - ((IIntervalable) o).Start;
	}

	/// <summary>
	/// Counts calls to AddToOverlaps, which shows that a search reaches this override.
	/// </summary>
	class CountingNode (IList<IIntervalable> intervals) : IntervalNode (intervals) {
		public int Steps;

		protected override void AddToOverlaps (IIntervalable? interval, IList<IIntervalable>? overlaps, IList<IIntervalable>? newOverlaps)
		{
			Steps++;
			base.AddToOverlaps (interval, overlaps, newOverlaps);
		}
	}

	[Fact]
	public void IntervalsOverACallersOwnClass ()
	{
		Span a = new (0, 2), b = new (1, 5), c = new (6, 7), d = new (4, 6);
		var all = new List<IIntervalable> { a, b, c, d };
		var tree = new IntervalTree (all);
		// a (0-2) overlaps only b (1-5), since c and d both start after 2.
		Assert.Equal (new IIntervalable [] { b }, tree.FindOverlaps (a));
		// Larger intervals are kept first. b (size 5) stays, d and a (size 3) overlap it and go,
		// and c (6-7) stays.
		Assert.Equal (new IIntervalable [] { b, c }, tree.RemoveOverlaps (all));

		var node = new CountingNode (all);
		// 3 is (0 + 7) / 2, the lowest start and the highest end, rounded down.
		Assert.Equal (3, node.DetermineMedian (all));
		// d (4-6) meets b at 4-5 and c at 6. The order of the result is not relied on, hence the
		// sort.
		Assert.Equal (new IIntervalable [] { b, c }, node.FindOverlaps (d)!.OrderBy (i => i.Start));
		Assert.True (node.Steps > 0);

		Assert.True (new IntervalableComparatorByPosition ().Compare (b, a) > 0);
		// Larger intervals sort first: a has size 3 and c has size 2.
		Assert.True (new IntervalableComparatorBySize ().Compare (a, c) < 0);
		Java.Util.IComparator bySize = new IntervalableComparatorBySize ();
		Assert.True (bySize.Compare (c, a) > 0);
	}

	[Fact]
	public void EmptyTextNoKeywordAndNull ()
	{
		// A null keyword is accepted, and neither the build nor the parses below throw.
		var trie = Heroes ().AddKeyword (null).Build ();
		Assert.Empty (trie.ParseText ("")!);
		Assert.Empty (trie.Tokenize (""));
		Assert.Empty (trie.ParseText ((string?) null)!);
		Assert.Null (trie.FirstMatch ((string?) null));
		Assert.Equal (["xyz"], trie.Tokenize ("xyz").Select (t => t.Fragment));

		var none = Trie.Builder ().Build ();
		Assert.False (none.ContainsMatch ("he"));
		Assert.Empty (PayloadTrie.Builder ()!.Build ()!.ParseText ("he")!);
	}
}
