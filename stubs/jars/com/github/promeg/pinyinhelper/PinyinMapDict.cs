// Stand-in replacement of the Java class com.github.promeg.pinyinhelper.PinyinMapDict, written from the bindings.
using System;
using System.Collections.Generic;
using StandIn;

namespace com.github.promeg.pinyinhelper {

	// Abstract in Java: a dictionary given by its mapping of word to syllables.
	public class PinyinMapDict : PinyinDict {
		public virtual IDictionary<object, object?>? mapping () => throw new NotSupportedException ("PinyinMapDict.mapping is abstract");

		public ISet<object?>? words () => Mapping () is { } map ? new HashSet<object?> (map.Keys) : null;

		public string[]? toPinyin (string word)
			=> word != null && Mapping () is { } map && map.TryGetValue (word, out var py) ? py as string[] : null;

		// mapping() may be a caller's override, so it is called through the VM.
		IDictionary<object, object?>? Mapping () => (IDictionary<object, object?>?) Vm.Call (this, "mapping", "()Ljava/util/Map;");
	}
}
