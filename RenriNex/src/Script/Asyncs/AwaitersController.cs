/*
 * Collects action/continuation pairs from any thread and runs them on the thread that calls
 * Update. ExecuteInUpdateAsync hands out an AwaiterState, and awaiting that state enqueues its
 * pair under the lock. Update then drains the queue into a batch and runs it.
 */
using System;
using System.Collections.Generic;

namespace RenriNex.Script.Asyncs
{
    public class AwaitersController
    {
        readonly object _actionsLock = new object();
        readonly Queue<AwaiterAction> _actions = new Queue<AwaiterAction>();
        readonly List<AwaiterAction> _actionsToExecute = new List<AwaiterAction>();

        /// <summary>
        /// Shared no-op, for callers that only want to wait for the next Update.
        /// </summary>
        public static Action EmptyAction = () => { };

        public AwaiterState ExecuteInUpdateAsync(Action action, string tag)
        {
            return new AwaiterState(this, action, tag);
        }

        public void PushContinuation(Action action, Action continuation, string tag)
        {
            lock (_actionsLock)
            {
                _actions.Enqueue(new AwaiterAction(action, continuation, tag));
            }
        }

        /// <summary>
        /// The batch list is not locked, so Update must not run on two threads at once or be called
        /// again from inside an action or continuation.
        /// </summary>
        public void Update()
        {
            _actionsToExecute.Clear();
            // Pairs pushed while the batch is running go back into the emptied queue and wait for
            // the next Update.
            lock (_actionsLock)
            {
                while (_actions.Count > 0)
                {
                    _actionsToExecute.Add(_actions.Dequeue());
                }
            }
            foreach (var action in _actionsToExecute)
            {
                action.InvokeAction();
            }
            // Every action runs before any continuation. With A and B queued, the order is A's
            // action, B's action, A's continuation, B's continuation.
            foreach (var action in _actionsToExecute)
            {
                action.InvokeContinuation();
            }
            // Drops references to the finished delegates until the next call.
            _actionsToExecute.Clear();
        }
    }
}
