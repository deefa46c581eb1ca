/*
 * Estimates a velocity from motion offsets reported between frames. UpdateMotionDelta adds offsets
 * into the current sample; Update stamps that sample with the running time, queues it, drops
 * samples older than a short window, and averages offset over time delta across the rest. Until
 * the first Update there is no current sample, so earlier offsets are ignored.
 */
using System.Collections.Generic;
using RenriNex.Mathematics;

namespace RenriNex.Objects.Behaviors.CameraController
{
    public class VelocityRecognizer
    {
        public bool Enabled = false;

        const float VelociyQueueLimit = 50;
        const float VelociyTimeLimit = 0.05f;

        private float _time = 0;

        private VelocityInfo _actuInfo;

        private Queue<VelocityInfo> _velociyQueue = new Queue<VelocityInfo>();
        private Vector _velocity;
        
        public Vector GetVelocity()
        {
            if (!Enabled)
                return Vector.Empty;
            return _velocity;
        }

        public void UpdateMotionDelta(Vector offset)
        {
            if (_actuInfo == null) return;
            if (!Enabled)
            {
                // Disabled frames are still queued by Update, but with a zero offset.
                _actuInfo.Offset = Vector.Empty;
                return;
            }
            _actuInfo.Offset += offset;
        }

        public void Update(float time)
        {
            if (_actuInfo != null)
            {
                _time += time;
                _actuInfo.Time = _time;
                _actuInfo.TimeDelta = time;

                if (_actuInfo != null)
                    _velociyQueue.Enqueue(_actuInfo);

                // Caps the history at 50 samples before the time-based trimming.
                while (_velociyQueue.Count > VelociyQueueLimit)
                    _velociyQueue.Dequeue();

                VelocityInfo first = _velociyQueue.Peek();
                float delta = _actuInfo.Time - first.Time;

                // The newest sample always has a delta of zero, so this loop never empties the
                // queue; with samples at 0.00, 0.03 and 0.06 only the first is dropped.
                while (delta > VelociyTimeLimit)
                {
                    _velociyQueue.Dequeue();
                    first = _velociyQueue.Peek();
                    delta = _actuInfo.Time - first.Time;
                }
            }

            Vector final = Vector.Empty;
            int count = 0;
            
            foreach (VelocityInfo velociyInfo in _velociyQueue)
            {
                // A sample with no elapsed time would divide by zero, so it is left out of the
                // average.
                if (velociyInfo.TimeDelta <= 0) continue;
                // For example, an offset of (2, 0) over 0.01 adds (200, 0).
                final += (velociyInfo.Offset / velociyInfo.TimeDelta);
                count++;
            }

            if (count > 0) _velocity = final / (float)count;
            else _velocity = Vector.Empty;
            


            // Starts the sample that collects offsets until the next Update.
            _actuInfo = new VelocityInfo();
        }
    }
}
