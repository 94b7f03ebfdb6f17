using System;
using Android.Runtime;
using Java.Lang;
using Java.Util;

namespace TinyPinyin
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.github.promeg.pinyinhelper']/interface[@name='PinyinDict']"
	[Register ("com/github/promeg/pinyinhelper/PinyinDict", "", "TinyPinyin.IPinyinDictInvoker")]
	public interface IPinyinDict : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.promeg.pinyinhelper']/interface[@name='PinyinDict']/method[@name='toPinyin' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toPinyin", "(Ljava/lang/String;)[Ljava/lang/String;", "GetToPinyin_Ljava_lang_String_Handler:TinyPinyin.IPinyinDictInvoker, SOLBEVIO.TinyPinyin")]
		string[]? ToPinyin (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.promeg.pinyinhelper']/interface[@name='PinyinDict']/method[@name='words' and count(parameter)=0]"
		[Register ("words", "()Ljava/util/Set;", "GetWordsHandler:TinyPinyin.IPinyinDictInvoker, SOLBEVIO.TinyPinyin")]
		global::System.Collections.Generic.ICollection<string> Words ();

	}
}
