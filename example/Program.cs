// Plays the app that uses the three bindings, on the stand-ins (see README.md).
using Com.Tencent.Tauth;
using ErrorEventArgs = Com.Tencent.Tauth.ErrorEventArgs;
using Org.AhoCorasick.Trie;
using TinyPinyin;

const string line = "重庆人喜欢吃火锅";
// This call runs before Init, so its output has no CityDict entries. The second call below repeats
// it after Init.
Console.WriteLine ($"Pinyin of {line}: {PinyinHelper.GetPinyin (line, " ")}");
// NewConfig().With(...) builds the Config that Init takes. The dictionary is added between the two
// GetPinyin calls.
PinyinHelper.Init (PinyinHelper.NewConfig ().With (new CityDict ()));
Console.WriteLine ($"With a dictionary: {PinyinHelper.GetPinyin (line, " ")}");

const string sentence = "she sells seashells by the seashore";
var trie = Trie.Builder ().AddKeywords ("she", "sea", "shell", "shore").Build ();
Console.WriteLine ($"Keywords in \"{sentence}\":");
// Each emit gives the matched keyword with its start and end positions in sentence.
foreach (var emit in trie.ParseText (sentence)!)
	Console.WriteLine ($"  {emit.Keyword} {emit.Start} {emit.End}");

var error = new UiError (100, "Login failed", "The user cancelled");
UiError? received = null;
// The handler is invoked directly, not through an event, so only ErrorEventArgs.P0 is tested.
EventHandler<ErrorEventArgs> onError = (sender, e) => received = e.P0;
onError (null, new ErrorEventArgs (error));
Console.WriteLine ($"The handler received the very UiError it was given: {ReferenceEquals (received, error)}");

class CityDict : PinyinMapDict {
	/// <summary>
	/// Gives one reading for each character of the word, in order.
	/// </summary>
	public override IDictionary<string, string []> Mapping () => new Dictionary<string, string []> { ["重庆"] = ["CHONG", "QING"] };
}
