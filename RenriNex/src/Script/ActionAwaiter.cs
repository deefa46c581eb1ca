/*
 * Pairs a polled condition with a ScriptCommandState that starts as executing; Awaiters clears
 * that flag once Invoke returns true.
 */
using System;

namespace RenriNex.Script
{
    public class ActionAwaiter
    {
        public ScriptCommandState State;
        private readonly Func<bool> _action;

        public ActionAwaiter(Func<bool> action)
        {
            State = new ScriptCommandState() { IsExecuting = true };
            _action = action;
        }

        public bool Invoke()
        {
            return _action.Invoke();
        }
    }
}
