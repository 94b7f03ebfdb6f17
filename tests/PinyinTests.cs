/*
 * Tests a pinyin converter on single characters, on texts joined by a separator and on rules that
 * override the built-in table. It also covers dictionaries supplied by the caller, whose words are
 * read whole, and the selector that chooses among overlapping dictionary matches. The
 * configuration is global, so the constructor resets it with Init(null), and xUnit makes one
 * instance per test.
 */
using Org.AhoCorasick.Trie;
using TinyPinyin;
using Xunit;

namespace Tests;

// Pinyin's set-up is global, so its tests share one class and run one after another.
public class PinyinTests {
	/// <summary>
	/// The words overlap, so the selector must choose: "重庆市" shares "市" with "市长", which shares "长"
	/// with "长江".
	/// </summary>
	class CityDict : PinyinMapDict {
		public override IDictionary<string, string []> Mapping () => new Dictionary<string, string []> {
			["重庆"] = ["CHONG", "QING"],
			["重庆市"] = ["CHONG", "QING", "SHI"],
			["市长"] = ["SHI", "ZHANG"],
			["长江"] = ["CHANG", "JIANG"],
		};
	}

	/// <summary>
	/// The values are lower case, and the expected text shows them in upper case.
	/// </summary>
	class BankDict : PinyinMapDict {
		public override IDictionary<string, string []> Mapping () => new Dictionary<string, string []> { ["银行"] = ["yin", "hang"] };
	}

	class OwnDict : Java.Lang.Object, IPinyinDict {
		public string []? ToPinyin (string? word) => word == "银行" ? ["YIN", "HANG"] : null;
		public ICollection<string> Words () => new HashSet<string> { "银行" };
	}

	public PinyinTests () => PinyinHelper.Init (null!);

	[Fact]
	public void ACharacter ()
	{
		Assert.Equal ("ZHONG", PinyinHelper.GetPinyin ('中'));
		Assert.Equal ("LV", PinyinHelper.GetPinyin ('绿'));
		Assert.Equal ("XUE", PinyinHelper.GetPinyin ('学'));
		Assert.Equal ("HAN", PinyinHelper.GetPinyin ('汉'));
		Assert.Equal ("a", PinyinHelper.GetPinyin ('a'));
		Assert.True (PinyinHelper.IsChinese ('中'));
		Assert.False (PinyinHelper.IsChinese ('a'));
	}

	[Fact]
	public void AText ()
	{
		Assert.Equal ("ZHONG,GUO,REN", PinyinHelper.GetPinyin ("中国人", ","));
		// Non-Chinese characters are kept as items of their own.
		Assert.Equal ("ZHONG - a - GUO", PinyinHelper.GetPinyin ("中a国", " - "));
		Assert.Equal ("", PinyinHelper.GetPinyin ("", ","));
	}

	[Fact]
	public void RulesComeBeforeTheTable ()
	{
		var rules = new PinyinRules ().Add ('重', "CHONG").Add ("重庆", "CHONGQING");
		Assert.Equal ("CHONG", PinyinHelper.ToPinyin ('重', rules));
		Assert.Equal ("ZHONG", PinyinHelper.GetPinyin ('重'));
		// The word rule turns "重庆" into one item, "人" uses the table, and the last "重" uses the
		// character rule.
		Assert.Equal ("CHONGQING,REN,CHONG", PinyinHelper.ToPinyin ("重庆人重", ",", rules));
	}

	[Fact]
	public void ACallersDictionaryReadsItsWordsWhole ()
	{
		// Without a dictionary each character is read alone.
		Assert.Equal ("ZHONG,QING", PinyinHelper.GetPinyin ("重庆", ","));
		var dict = new CityDict ();
		PinyinHelper.Init (PinyinHelper.NewConfig ().With (dict));
		Assert.Equal ("CHONG,QING,REN", PinyinHelper.GetPinyin ("重庆人", ","));
		Assert.Same (dict, PinyinHelper.PinyinDicts.Single ());
		Assert.NotNull (PinyinHelper.Selector);
		Assert.Equal (["重庆"], PinyinHelper.TrieDict.ParseText ("重庆")!.Select (e => e.Keyword));

		// Init(null) drops the dictionaries, so PinyinDicts becomes null.
		PinyinHelper.Init (null!);
		Assert.Equal ("ZHONG,QING", PinyinHelper.GetPinyin ("重庆", ","));
		Assert.Null (PinyinHelper.PinyinDicts);

		// Add installs a dictionary without a new config.
		PinyinHelper.Add (dict);
		Assert.Equal ("CHONG,QING", PinyinHelper.GetPinyin ("重庆", ","));

		PinyinHelper.Init (PinyinHelper.NewConfig ().With (new BankDict ()));
		Assert.Equal ("ZHONG,GUO,YIN,HANG", PinyinHelper.GetPinyin ("中国银行", ","));
		var own = new OwnDict ();
		PinyinHelper.Init (PinyinHelper.NewConfig ().With (own));
		Assert.Equal ("ZHONG,GUO,YIN,HANG", PinyinHelper.GetPinyin ("中国银行", ","));
		Assert.True (PinyinHelper.PinyinDicts.Contains (own));
	}

	[Fact]
	public void TheSelectorTakesTheLongestMatchFirstLeftToRight ()
	{
		PinyinHelper.Init (PinyinHelper.NewConfig ().With (new CityDict ()));
		// The trie finds "重庆", "重庆市", "市长" and "长江". The longest match at the left, 0-2, wins,
		// "市长" overlaps it and is dropped, and "长江" fills 3-4.
		var chosen = PinyinHelper.Selector.Select (PinyinHelper.TrieDict.ParseText ("重庆市长江")!);
		Assert.Equal (["重庆市:0-2", "长江:3-4"], chosen.Select (e => $"{e.Keyword}:{e.Start}-{e.End}"));
		Assert.Equal ("CHONG,QING,SHI,CHANG,JIANG", PinyinHelper.GetPinyin ("重庆市长江", ","));
	}
}
