using Android.Runtime;

namespace Org.AhoCorasick.Trie.Handler {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.ahocorasick.trie.handler']/interface[@name='EmitHandler']"
	[Register ("org/ahocorasick/trie/handler/EmitHandler", "", "Org.AhoCorasick.Trie.Handler.IEmitHandlerInvoker")]
	public interface IEmitHandler : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie.handler']/interface[@name='EmitHandler']/method[@name='emit' and count(parameter)=1 and parameter[1][@type='org.ahocorasick.trie.Emit']]"
		[Register ("emit", "(Lorg/ahocorasick/trie/Emit;)Z", "GetEmit_Lorg_ahocorasick_trie_Emit_Handler:Org.AhoCorasick.Trie.Handler.IEmitHandlerInvoker, SOLBEVIO.Aho-Corasick")]
		bool Emit (global::Org.AhoCorasick.Trie.Emit? p0);
	}

}
