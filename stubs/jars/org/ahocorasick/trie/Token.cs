// Stand-in replacement of the Java classes org.ahocorasick.trie.Token and PayloadToken with their fragment and match tokens, written from the bindings.
using System;

namespace org.ahocorasick.trie {
	// A piece of a tokenized text. Abstract in Java: isMatch and getEmit throw here.
	public class Token {
		readonly string fragment;

		public Token (string fragment) { this.fragment = fragment; }
		public string getFragment () => fragment;
		public virtual bool isMatch () => throw new NotSupportedException ("abstract");
		public virtual Emit? getEmit () => throw new NotSupportedException ("abstract");
	}

	// Text between matches.
	public class FragmentToken : Token {
		public FragmentToken (string fragment) : base (fragment) { }
		public override bool isMatch () => false;
		public override Emit? getEmit () => null;
	}

	// The text of a match, with its emit.
	public class MatchToken : Token {
		readonly Emit emit;

		public MatchToken (string fragment, Emit emit) : base (fragment) { this.emit = emit; }
		public override bool isMatch () => true;
		public override Emit? getEmit () => emit;
	}

	// The same for a PayloadTrie. Abstract in Java: isMatch and getEmit throw here.
	public class PayloadToken {
		readonly string fragment;

		public PayloadToken (string fragment) { this.fragment = fragment; }
		public string getFragment () => fragment;
		public virtual bool isMatch () => throw new NotSupportedException ("abstract");
		public virtual PayloadEmit? getEmit () => throw new NotSupportedException ("abstract");
	}

	public class PayloadFragmentToken : PayloadToken {
		public PayloadFragmentToken (string fragment) : base (fragment) { }
		public override bool isMatch () => false;
		public override PayloadEmit? getEmit () => null;
	}

	public class PayloadMatchToken : PayloadToken {
		readonly PayloadEmit emit;

		public PayloadMatchToken (string fragment, PayloadEmit emit) : base (fragment) { this.emit = emit; }
		public override bool isMatch () => true;
		public override PayloadEmit? getEmit () => emit;
	}
}
