/*
 * Polls registered conditions on each Update and finishes those that return true. AddAwaiter hands
 * back the ScriptCommandState to watch. Update runs every condition under the lock and removes the
 * finished ones, and only after releasing the lock does it set their IsExecuting to false.
 */
using System;
using System.Collections.Generic;

namespace RenriNex.Script
{
    public class Awaiters
    {
        private readonly List<ActionAwaiter> _awaiters = new List<ActionAwaiter>();
        private readonly List<ActionAwaiter> _awaitersRemoveList = new List<ActionAwaiter>();
        /// <summary>
        /// Scratch lists reused by each Update, so polling allocates no new lists.
        /// </summary>
        private readonly List<ActionAwaiter> _awaitersExecuteList = new List<ActionAwaiter>();

        private object _awaitersLock = new object();

        public ScriptCommandState AddAwaiter(Func<bool> action)
        {
            var awaiter = new ActionAwaiter(action);
            lock (_awaitersLock)
            {
                _awaiters.Add(awaiter);
            }

            return awaiter.State;
        }

        public void Update()
        {
            this._awaitersRemoveList.Clear();
            this._awaitersExecuteList.Clear();
            lock (_awaitersLock)
            {
                foreach (var awaiter in _awaiters)
                {
                    if (awaiter.Invoke())
                    {
                        _awaitersRemoveList.Add(awaiter);
                    }
                }

                // Removal is deferred to this second loop because _awaiters cannot change while
                // the first loop enumerates it.
                foreach (var forRemove in _awaitersRemoveList)
                {
                    _awaitersExecuteList.Add(forRemove);
                    _awaiters.Remove(forRemove);
                }
            }

            foreach (var awaiter in _awaitersExecuteList)
            {
                awaiter.State.IsExecuting = false;
            }
        }
    }
}
