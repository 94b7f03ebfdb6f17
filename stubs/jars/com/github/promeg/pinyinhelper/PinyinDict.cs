// Stand-in replacement of the Java interface com.github.promeg.pinyinhelper.PinyinDict, written from the bindings.
using System.Collections.Generic;

namespace com.github.promeg.pinyinhelper {

	public interface PinyinDict {
		string[]? toPinyin (string word);
		ISet<object?>? words ();
	}
}
