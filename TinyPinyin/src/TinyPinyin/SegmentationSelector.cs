using System;
using Android.Runtime;
using Java.Lang;
using Org.AhoCorasick.Trie;

namespace TinyPinyin
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.promeg.pinyinhelper']/interface[@name='SegmentationSelector']"
	[Register ("com/github/promeg/pinyinhelper/SegmentationSelector", "", "TinyPinyin.ISegmentationSelectorInvoker")]
	public interface ISegmentationSelector : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.promeg.pinyinhelper']/interface[@name='SegmentationSelector']/method[@name='select' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;? extends org.ahocorasick.trie.Token&lt;java.lang.String&gt;&gt;']]"
		[Register ("select", "(Ljava/util/Collection;)Ljava/util/List;", "GetSelect_Ljava_util_Collection_Handler:TinyPinyin.ISegmentationSelectorInvoker, SOLBEVIO.TinyPinyin")]
		global::System.Collections.Generic.IList<global::Org.AhoCorasick.Trie.Emit> Select (global::System.Collections.Generic.ICollection<global::Org.AhoCorasick.Trie.Emit> p0);

	}
}
