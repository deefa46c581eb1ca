/*
 * Declares a touch source that calls one registered handler and exposes a lock object.
 */
using System;

namespace RenriNex.Platform.Input
{
    public interface INativeTouchEvents
    {
        void SetNativeTouchHandler(Action<TouchArgs> handler);

        object SyncLock { get; }
    }
}
