/*
 * Awaitable handle that defers work to AwaitersController. Awaiting it hands the stored action and
 * the await continuation to the controller's queue, and both run during the controller's next
 * Update.
 */
using System;
using System.Runtime.CompilerServices;

namespace RenriNex.Script.Asyncs
{
    public class AwaiterState : IAsyncAwaiter, INotifyCompletion
    {
        AwaitersController _controller;
        Action _action;
        string _tag;
        bool _isCompleated = false;

        /// <summary>
        /// Marked completed, so awaiting it finishes at once without reaching OnCompleted; that
        /// matters because its controller is null.
        /// </summary>
        public static AwaiterState Empty = new AwaiterState(null, null, null) { _isCompleated = true };

        public IAsyncAwaiter GetAwaiter()
        {
            return this;
        }

        public AwaiterState(AwaitersController controller, Action action, string tag)
        {
            _controller = controller;
            _action = action;
            _tag = tag;
        }

        public void OnCompleted(Action continuation)
        {
            _controller.PushContinuation(_action, continuation, _tag);
        }

        /// <summary>
        /// False for every instance built through the constructor, so awaiting those always goes
        /// through OnCompleted.
        /// </summary>
        public bool IsCompleted
        {
            get
            {
                return this._isCompleated;
            }
        }

        /// <summary>
        /// Has nothing to return, so awaiting yields no value.
        /// </summary>
        public void GetResult()
        {
        }
    }
}
