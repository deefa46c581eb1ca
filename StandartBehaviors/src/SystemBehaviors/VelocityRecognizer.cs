/*
 * Estimates pointer velocity from recent frames. UpdateMotion adds each move and release step to
 * the current frame's offset. Update then stamps that frame with the running clock and its length,
 * and queues it. It drops frames more than 0.1 time units older than the newest, or beyond 50, and
 * averages offset divided by frame length over the frames that remain. A new empty frame starts
 * after each Update, so frames without motion enter as zero and pull the estimate down.
 */
using RenriNex.Mathematics;
using RenriNex.Objects;
using RenriNex.Objects.Models.Scripting;

using System.Collections.Generic;

namespace StandartBehaviors.SystemBehaviors
{
    public class VelocityRecognizer
	{

        /// <summary>
        /// A running total of all Update times, used only to measure the age of queued frames.
        /// </summary>
        private float _time;
        private VelocityInfo _actuInfo = new VelocityInfo();

        private Vector _velocity;


        /// <summary>
        /// The last seen pointer position, null outside a press; movement before a press adds
        /// nothing.
        /// </summary>
        private Vector? _motionPrev;

        private const float VelociyQueueLimit = 50.0f;
        private const float VelociyTimeLimit = 0.1f;
        private Queue<VelocityInfo> _velociyQueue = new Queue<VelocityInfo>();

		public VelocityRecognizer()
		{
			
		}

	    public Vector GetVelocity()
	    {
	        return _velocity;
	    }

        public void UpdateMotion(MotionArgs e)
        {
            if (e.MotionInfo.Type == MotionType.Down)
            {
                // A press only sets the reference point and adds no offset.
                _motionPrev = e.MotionInfo.PositionScene;
            }
            else if (e.MotionInfo.Type == MotionType.Move)
            {
                if (_motionPrev != null)
                {
                    Vector dp = e.MotionInfo.PositionScene - _motionPrev.Value;

                    _actuInfo.Offset += dp;

                    _motionPrev = e.MotionInfo.PositionScene;
                }
            }

            else if (e.MotionInfo.Type == MotionType.Up)
            {
                if (_motionPrev != null)
                {
                    // The release step is counted in the current frame before the reference point
                    // is cleared.
                    Vector dp = e.MotionInfo.PositionScene - _motionPrev.Value;
                    _actuInfo.Offset += dp;
                    _motionPrev = e.MotionInfo.PositionScene;

                }

                _motionPrev = null;
            }
        }

        public void Update(float time)
        {
            if (_actuInfo != null)
            {
                _time += time;

                _actuInfo.Time = _time;
                _actuInfo.TimeDelta = time;

                if (_actuInfo != null)
                {
                    _velociyQueue.Enqueue(_actuInfo);
                }


                while (_velociyQueue.Count > VelociyQueueLimit)
                {
                    _velociyQueue.Dequeue();
                }

                // The newest frame was just queued and its age is zero, so the loop below always
                // stops before the queue empties and Peek never throws.
                var test = _velociyQueue.Peek();

                float timeDelta = _actuInfo.Time - test.Time;
                while (timeDelta > VelociyTimeLimit)
                {
                    _velociyQueue.Dequeue();

                    test = _velociyQueue.Peek();
                    timeDelta = _actuInfo.Time - test.Time;
                }
            }

            Vector sum = Vector.Empty;
            int count = 0;
            foreach (VelocityInfo info in _velociyQueue)
            {
                // Averages per-frame rates rather than total distance over total time: 10 units in
                // 0.016 and 0 units in 0.016 give 625 and 0, for a mean of 312.5.
                sum += info.Offset/info.TimeDelta;
                count++;
            }

            if (count > 0)
            {
                _velocity = sum/(float) count;
            }
            else
            {
                _velocity = Vector.Empty;
            }

           

            // A fresh object is needed each frame because the queued one must keep its values.
            _actuInfo = new VelocityInfo();
        }
    }

}
