using Android.Runtime;

namespace Org.AhoCorasick.Trie.Handler {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.ahocorasick.trie.handler']/interface[@name='PayloadEmitHandler']"
	[Register ("org/ahocorasick/trie/handler/PayloadEmitHandler", "", "Org.AhoCorasick.Trie.Handler.IPayloadEmitHandlerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IPayloadEmitHandler : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie.handler']/interface[@name='PayloadEmitHandler']/method[@name='emit' and count(parameter)=1 and parameter[1][@type='org.ahocorasick.trie.PayloadEmit&lt;T&gt;']]"
		[Register ("emit", "(Lorg/ahocorasick/trie/PayloadEmit;)Z", "GetEmit_Lorg_ahocorasick_trie_PayloadEmit_Handler:Org.AhoCorasick.Trie.Handler.IPayloadEmitHandlerInvoker, SOLBEVIO.Aho-Corasick")]
		bool Emit (global::Org.AhoCorasick.Trie.PayloadEmit? p0);
	}

}
