/*
 * Declares an emit handler that, besides handling each Emit, exposes the Emits it has gathered
 * through an Emits list read from Java getEmits.
 */
using Android.Runtime;

namespace Org.AhoCorasick.Trie.Handler {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.ahocorasick.trie.handler']/interface[@name='StatefulEmitHandler']"
	[Register ("org/ahocorasick/trie/handler/StatefulEmitHandler", "", "Org.AhoCorasick.Trie.Handler.IStatefulEmitHandlerInvoker")]
	public interface IStatefulEmitHandler : global::Org.AhoCorasick.Trie.Handler.IEmitHandler {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie.handler']/interface[@name='StatefulEmitHandler']/method[@name='getEmits' and count(parameter)=0]"
		global::System.Collections.Generic.IList<global::Org.AhoCorasick.Trie.Emit?>? Emits {
			// Maps the property getter to Java getEmits; the handler name binds Java calls to the
			// invoker type named in the attribute.
			[Register ("getEmits", "()Ljava/util/List;", "GetGetEmitsHandler:Org.AhoCorasick.Trie.Handler.IStatefulEmitHandlerInvoker, SOLBEVIO.Aho-Corasick")]
			get;
		}
	}

}
