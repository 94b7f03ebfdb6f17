// Stand-in replacement of the Java interfaces and classes of org.ahocorasick.trie.handler, written from the bindings.
using System;
using System.Collections.Generic;
using System.Linq;
using org.ahocorasick.interval;
using StandIn;

namespace org.ahocorasick.trie.handler {
	public interface EmitHandler {
		bool emit (Emit emit);
	}

	public interface StatefulEmitHandler : EmitHandler {
		IList<object?> getEmits ();
	}

	public interface PayloadEmitHandler {
		bool emit (PayloadEmit emit);
	}

	public interface StatefulPayloadEmitHandler : PayloadEmitHandler {
		IList<object?> getEmits ();
	}

	// Hands each PayloadEmit on to an EmitHandler as a plain Emit.
	public class PayloadEmitDelegateHandler : PayloadEmitHandler {
		readonly EmitHandler handler;

		public PayloadEmitDelegateHandler (EmitHandler handler) { this.handler = handler; }
		public bool emit (PayloadEmit emit) => Relay.Pass (handler, emit);
	}

	// The same for a StatefulEmitHandler, whose emits it reports as its own.
	public class StatefulPayloadEmitDelegateHandler : StatefulPayloadEmitHandler {
		readonly StatefulEmitHandler handler;

		public StatefulPayloadEmitDelegateHandler (StatefulEmitHandler handler) { this.handler = handler; }
		public bool emit (PayloadEmit emit) => Relay.Pass (handler, emit);

		// The wrapped handler only kept Emits, so each comes back as a PayloadEmit with a null payload.
		public IList<object?> getEmits () =>
			(Calls.AsList (Vm.Call (handler, "getEmits", "()Ljava/util/List;")) ?? new List<object?> ())
				.Select (o => (Emit) o!)
				.Select (e => (object?) new PayloadEmit (e.getStart (), e.getEnd (), e.getKeyword (), null))
				.ToList ();
	}

	// Abstract in Java: keeps the emits that a subclass's emit adds; emit itself throws here.
	public class AbstractStatefulPayloadEmitHandler : StatefulPayloadEmitHandler {
		readonly List<object?> emits = new ();

		public void addEmit (PayloadEmit emit) => emits.Add (emit);
		public IList<object?> getEmits () => emits;
		public virtual bool emit (PayloadEmit emit) => throw new NotSupportedException ("abstract");
	}

	static class Relay {
		// The handler may be a caller's own, so it is called through the VM.
		internal static bool Pass (object handler, PayloadEmit e) =>
			(bool) Vm.Call (handler, "emit", "(Lorg/ahocorasick/trie/Emit;)Z", new Emit (e.getStart (), e.getEnd (), e.getKeyword ()))!;
	}
}
