// Stand-in for the Unity engine (UnityEngine): coroutines and what they can wait for.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
	public class YieldInstruction {
	}

	public sealed class WaitForSeconds : YieldInstruction {
		internal readonly float seconds;

		public WaitForSeconds(float seconds) {
			this.seconds = seconds;
		}
	}

	// A running enumerator; nested enumerators are run inside it, as Unity runs them.
	public sealed class Coroutine : YieldInstruction {
		internal readonly MonoBehaviour owner;
		internal bool done;
		private readonly Stack<IEnumerator> _stack = new Stack<IEnumerator>();
		private double _waitUntil;
		private Coroutine _waitFor;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine) {
			this.owner = owner;
			_stack.Push(routine);
		}

		internal bool Ready { get { return (_waitFor == null || _waitFor.done) && Time.exactTime >= _waitUntil; } }

		// Runs to the next yield; false once finished.
		internal bool Advance() {
			_waitFor = null;
			try {
				while (!done && _stack.Count > 0) {
					IEnumerator top = _stack.Peek();
					if (!top.MoveNext()) {
						_stack.Pop();
						continue;
					}
					object y = top.Current;
					if (y is IEnumerator nested) {
						_stack.Push(nested);
						continue;
					}
					if (y is WaitForSeconds w) _waitUntil = Time.exactTime + w.seconds;
					_waitFor = y as Coroutine;
					return true;
				}
			} catch {
				done = true;
				throw;
			}
			done = true;
			return false;
		}
	}
}
