/*
 * Declares a context that accepts pushed continuation actions.
 */
using System;

namespace RenriNex.Script.Asyncs
{
    public interface IAwaiterContext
    {
        void PushAction(Action continuation);
    }
}
