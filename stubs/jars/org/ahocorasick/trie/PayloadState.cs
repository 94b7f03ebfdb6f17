// Stand-in replacement of the Java classes org.ahocorasick.trie.PayloadState and State, written from the bindings.
using System.Collections.Generic;
using System.Linq;

namespace org.ahocorasick.trie {
	// A node of the keyword trie: its children by character, its failure link and the emits it reports.
	public class PayloadState {
		readonly int depth;
		readonly Dictionary<char, PayloadState> success = new ();
		readonly List<object?> emits = new ();
		PayloadState? failureState;

		public PayloadState () : this (0) { }
		public PayloadState (int depth) { this.depth = depth; }
		public int getDepth () => depth;
		public ICollection<object?> getStates () => success.Values.Cast<object?> ().ToList ();
		public ICollection<object?> getTransitions () => success.Keys.Select (c => (object?) c).ToList ();

		// Children are of the node's own kind, so a State's children are States.
		protected virtual PayloadState NewChild (int depth) => new PayloadState (depth);

		public PayloadState addState (char character)
		{
			if (!success.TryGetValue (character, out var next))
				success [character] = next = NewChild (depth + 1);
			return next;
		}

		// The root stays put on an unknown character; any other state gives null.
		public PayloadState? nextState (char character) => nextStateIgnoreRootState (character) ?? (depth == 0 ? this : null);

		public PayloadState? nextStateIgnoreRootState (char character) => success.TryGetValue (character, out var next) ? next : null;

		public PayloadState? failure () => failureState;
		public void setFailure (PayloadState failState) => failureState = failState;
		public void addEmit (Payload payload) => Collect (payload);

		public void addEmit (ICollection<object?> emits)
		{
			foreach (var e in emits ?? new List<object?> ())
				Collect (e);
		}

		public ICollection<object?> emit () => new List<object?> (emits);

		// No duplicates: not the same emit twice, nor two payloads with equal keyword and data.
		internal void Collect (object? e)
		{
			if (e != null && !emits.Any (x => Equals (x, e) || x is Payload p && e is Payload q
					&& p.getKeyword () == q.getKeyword () && Equals (p.getData (), q.getData ())))
				emits.Add (e);
		}
	}

	// The state of a plain keyword trie: the same engine, its emits are keyword strings.
	public class State : PayloadState {
		public State () : base (0) { }
		public State (int depth) : base (depth) { }
		protected override PayloadState NewChild (int depth) => new State (depth);
		public void addEmit (string keyword) => Collect (keyword);

		// Walks, creating as needed, the states of the keyword's characters and returns the last.
		public State addState (string keyword)
		{
			PayloadState state = this;
			foreach (char c in keyword ?? "")
				state = state.addState (c);
			return (State) state;
		}

		public void setFailure (State failState) => base.setFailure (failState);
	}
}
