/*
 * Lets script commands wait for events. Enqueue hands back an EventAwaiter whose State reports
 * IsExecuting as true, and a later Invoke for the same code drains that code's queue, releasing
 * each waiter in FIFO order. EventAwaiters keys its queues by an EventCode value and
 * AbstractEventAwaiters keys them by string; both create their storage lazily.
 */
using System.Collections.Generic;

namespace RenriNex.Core
{
	public class EventAwaiter
	{
		public void Invoke()
		{
			if (State == null)
			{
				return;
			}
			// Clearing State after releasing it makes a second Invoke on the same awaiter do
			// nothing.
			State.IsExecuting = false;
			State = null;
		}

		public Script.ScriptCommandState State = new Script.ScriptCommandState() { IsExecuting = true };
	}

	public class EventAwaiters
	{
		private Queue<EventAwaiter>[] _awaiters;

		private Queue<EventAwaiter>[] GetAwaiters()
		{
			if (_awaiters == null)
			{
				// Three slots, one queue per EventCode integer value; each queue is created on the
				// first Enqueue for that code.
				_awaiters = new Queue<EventAwaiter>[3];
			}
			return _awaiters;
		}

		public EventAwaiter Enqueue(EventCode code)
		{
			Queue<EventAwaiter>[] awaiters = GetAwaiters();
			if (awaiters[(int)code] == null)
			{
				awaiters[(int)code] = new Queue<EventAwaiter>();
			}
			Queue<EventAwaiter> awaiter = awaiters[(int)code];
			var result = new EventAwaiter();
			awaiter.Enqueue(result);
			return result;
		}

		public void Invoke(EventCode code)
		{
			Queue<EventAwaiter>[] awaiters = GetAwaiters();
			if (awaiters[(int)code] == null) return; //Some one use Interation, without CallEvent
			Queue<EventAwaiter> awaiter = awaiters[(int)code];
			// Every waiter queued before this call is released; waiters enqueued later wait for
			// the next Invoke.
			while (awaiter.Count > 0)
			{
				awaiter.Dequeue().Invoke();
			}
		}
	}

	public class AbstractEventAwaiters
	{
		private Dictionary<string, Queue<EventAwaiter>> _awaiters;

		private Dictionary<string, Queue<EventAwaiter>> GetAwaiters()
		{
			if (_awaiters == null)
			{
				_awaiters = new Dictionary<string, Queue<EventAwaiter>>();
			}
			return _awaiters;
		}

		public EventAwaiter Enqueue(string code)
		{
			Dictionary<string, Queue<EventAwaiter>> awaiters = GetAwaiters();
			if (!awaiters.ContainsKey(code))
			{
				awaiters.Add(code, new Queue<EventAwaiter>());
			}
			Queue<EventAwaiter> awaiter = awaiters[code];
			var result = new EventAwaiter() { };
			awaiter.Enqueue(result);
			return result;
		}

		public void Invoke(string code)
		{
			Dictionary<string, Queue<EventAwaiter>> awaiters = GetAwaiters();
			if (!awaiters.ContainsKey(code)) return; //Some one use Interation, without CallEvent
			Queue<EventAwaiter> awaiter = awaiters[code];
			while (awaiter.Count > 0)
			{
				awaiter.Dequeue().Invoke();
			}
		}
	}
}
