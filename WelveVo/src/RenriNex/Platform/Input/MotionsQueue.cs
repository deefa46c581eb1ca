using System.Collections.Generic;
using RenriNex.Objects;

namespace RenriNex.Platform.Input
{
    /// <summary>
    /// Touches handed from the UI thread, where the view gets them, to the render thread, which
    /// reads them once per frame. Every batch goes to both queues: actions are handed to the scene
    /// (buttons, taps), events keep the touch screen's state of the pointers that are down.
    /// </summary>
    public class MotionsQueue
    {
        private readonly object _lock = new object();
        private Queue<MotionInfo[]> _actions = new Queue<MotionInfo[]>();
        private Queue<MotionInfo[]> _events = new Queue<MotionInfo[]>();

        /// <summary>
        /// One batch: the pointers of one touch event, all of the same type.
        /// </summary>
        public void Enqueue(MotionInfo[] motions)
        {
            lock (_lock)
            {
                _actions.Enqueue(motions);
                _events.Enqueue(motions);
            }
        }

        /// <summary>
        /// The batches since the last read; the reader gets the queue itself and a fresh one
        /// takes its place.
        /// </summary>
        public Queue<MotionInfo[]> ReadActions()
        {
            lock (_lock)
            {
                var actions = _actions;
                _actions = new Queue<MotionInfo[]>();
                return actions;
            }
        }

        public Queue<MotionInfo[]> ReadEvents()
        {
            lock (_lock)
            {
                var events = _events;
                _events = new Queue<MotionInfo[]>();
                return events;
            }
        }
    }
}
