/*
 * Pairs a queued action with the continuation to resume after it, so AwaitersController can run
 * every action of a batch before any continuation. A null action or continuation is skipped.
 */
using System;

namespace RenriNex.Script.Asyncs
{
    class AwaiterAction
    {
        Action _action;
        Action _continuation;
        string _tag;

        public AwaiterAction(Action action, Action continuation, string tag)
        {
            this._action = action;
            this._continuation = continuation;
            _tag = tag;
        }

        public void InvokeAction()
        {
            _action?.Invoke();
        }

        public void InvokeContinuation()
        {
            _continuation?.Invoke();
        }
    }
}
