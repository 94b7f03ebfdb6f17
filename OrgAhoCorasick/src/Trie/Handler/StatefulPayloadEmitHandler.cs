/*
 * Payload counterpart of the stateful emit handler: it handles each PayloadEmit and exposes the
 * gathered results through Emits. Java's type parameter T is recorded only as an attribute, so the
 * C# interface itself takes no type argument.
 */
using Android.Runtime;

namespace Org.AhoCorasick.Trie.Handler {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.ahocorasick.trie.handler']/interface[@name='StatefulPayloadEmitHandler']"
	[Register ("org/ahocorasick/trie/handler/StatefulPayloadEmitHandler", "", "Org.AhoCorasick.Trie.Handler.IStatefulPayloadEmitHandlerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IStatefulPayloadEmitHandler : global::Org.AhoCorasick.Trie.Handler.IPayloadEmitHandler {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.trie.handler']/interface[@name='StatefulPayloadEmitHandler']/method[@name='getEmits' and count(parameter)=0]"
		global::System.Collections.IList? Emits {
			// Bound to Java getEmits. Because T has no C# form here, Emits is a non-generic IList
			// and callers must cast its items.
			[Register ("getEmits", "()Ljava/util/List;", "GetGetEmitsHandler:Org.AhoCorasick.Trie.Handler.IStatefulPayloadEmitHandlerInvoker, SOLBEVIO.Aho-Corasick")]
			get;
		}
	}

}
