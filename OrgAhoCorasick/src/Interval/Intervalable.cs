using Android.Runtime;

namespace Org.AhoCorasick.Interval {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.ahocorasick.interval']/interface[@name='Intervalable']"
	[Register ("org/ahocorasick/interval/Intervalable", "", "Org.AhoCorasick.Interval.IIntervalableInvoker")]
	public interface IIntervalable : global::Java.Lang.IComparable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.interval']/interface[@name='Intervalable']/method[@name='getEnd' and count(parameter)=0]"
		int End {
			// The third Register argument names the invoker type and assembly where the runtime
			// finds the handler connector. It must match them exactly, or Java calls to a managed
			// implementation cannot be routed.
			[Register ("getEnd", "()I", "GetGetEndHandler:Org.AhoCorasick.Interval.IIntervalableInvoker, SOLBEVIO.Aho-Corasick")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.interval']/interface[@name='Intervalable']/method[@name='getStart' and count(parameter)=0]"
		int Start {
			// Implementations must also meet Java's Comparable contract, because the interface
			// extends it.
			[Register ("getStart", "()I", "GetGetStartHandler:Org.AhoCorasick.Interval.IIntervalableInvoker, SOLBEVIO.Aho-Corasick")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.ahocorasick.interval']/interface[@name='Intervalable']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()I", "GetSizeHandler:Org.AhoCorasick.Interval.IIntervalableInvoker, SOLBEVIO.Aho-Corasick")]
		int Size ();
	}

}
