/*
 * Turns a stream of pointer motions into swipe gestures. StartDetect records the first motion.
 * Each Detect call adds a timestamped motion to a bounded history and measures the newest position
 * against every entry younger than TimeSence milliseconds. The largest horizontal and vertical
 * displacements set direction flags and maximum distances. Static Emulate fields are merged in, so
 * gestures, distances and the Die state can be forced without real input.
 */
using System;
using System.Collections.Generic;

using RenriNex.Mathematics;
using RenriNex.Objects;

namespace RenriNex
{
    public class GestureDetector
    {
        public static float Horizontal;
        public static float Vertical;
        public float HorizontalDistance;
        public float VerticalDistance;
        public int MotionId;

        public Gestures LastGesture;
        public Gestures DetectedGesture;


        private readonly Queue<MotionInfo> _history = new Queue<MotionInfo>();
        
        public int TimeSence = 300;
        public int SenceX = 20;
        public int SenceY = 50;
        public float Proportions = 2;

        private MotionInfo _firtsMotionInfo;
        private MotionInfo _lastMotionInfo;

        public static Vector[] Pointers = new Vector[0];

        public static float EmulateHorizontalDistance;
        public static float EmulateVerticalDistance;

        public static bool EmulateDie = false;
        private bool _die;
        public bool Die
        {
            // True when either this detector was marked or the static EmulateDie is set; the
            // setter changes only the instance flag.
            get { return _die || EmulateDie; }
            set
            {
                _die = value;
            }
        }

        public static int PointersCount
        {
            get
            {
                return Pointers.Length;
            }
        }
        
        /// <summary>
        /// Emulates gestures
        /// </summary>
        public static Gestures EmulateGesture = Gestures.None;

        public Gestures GetDetectedGesture()
        {
            // Raises the stored distances to at least the emulated values, and they stay raised
            // after the call; then it ORs in EmulateGesture.
            if (HorizontalDistance < EmulateHorizontalDistance)
                HorizontalDistance = EmulateHorizontalDistance;

            if (VerticalDistance < EmulateVerticalDistance)
                VerticalDistance = EmulateVerticalDistance;

            return DetectedGesture | EmulateGesture;
        }

        public MotionInfo GetLastMotionInfo()
        {
            return _lastMotionInfo;
        }

        public void StartDetect(MotionInfo motionInfo)
        {
            _firtsMotionInfo = motionInfo;
            _lastMotionInfo = motionInfo;
        }

        public void Detect(MotionInfo motionInfo)
        {
            _lastMotionInfo = motionInfo;

            // The check runs before enqueueing, so the history holds at most 61 entries: at 61 one
            // is dropped and the new motion brings it back to 61.
            if (_history.Count > 60)
                _history.Dequeue();

            // Overwrites the timestamp on the caller's object, so the age test below uses the time
            // the motion arrived here.
            motionInfo.Milliseconds = Environment.TickCount;
            _history.Enqueue(motionInfo);

            float x = 0;
            float y = 0;

            foreach (var info in _history)
            {
                // Without a prior StartDetect this stays null, x and y remain zero, and no gesture
                // is set.
                if (_firtsMotionInfo != null) 
                {
                    // Example: with TimeSence 300 and SenceX 20, a current x of 150 and an entry
                    // 100 ms old at x 120 give xx 30. That exceeds 20, so MoveRight is set and
                    // HorizontalDistance becomes at least 30.
                    if (motionInfo.Milliseconds - info.Milliseconds < TimeSence)
                    {
                        var xx = motionInfo.PositionWindow.x - info.PositionWindow.x;
                        var yy = motionInfo.PositionWindow.y - info.PositionWindow.y;

                        if (RenriNex.Mathematics.MathF.Abs(xx) > RenriNex.Mathematics.MathF.Abs(x))
                            x = xx;

                        if (RenriNex.Mathematics.MathF.Abs(yy) > RenriNex.Mathematics.MathF.Abs(y))
                            y = yy;
                    }
                }

                // The thresholds are tested inside the loop against the running maxima. The
                // horizontal branch assigns and replaces all earlier bits, while the vertical
                // branch ORs its flag in.
                if (RenriNex.Mathematics.MathF.Abs(x) > SenceX)
                {
                    DetectedGesture = x > 0 ? Gestures.MoveRight : Gestures.MoveLeft;

                    if (HorizontalDistance < RenriNex.Mathematics.MathF.Abs(x))
                        HorizontalDistance = RenriNex.Mathematics.MathF.Abs(x);
                }

                if (RenriNex.Mathematics.MathF.Abs(y) > SenceY)
                {
                    DetectedGesture |= y > 0 ? Gestures.MoveBottom : Gestures.MoveTop;

                    if (VerticalDistance < RenriNex.Mathematics.MathF.Abs(y))
                        VerticalDistance = RenriNex.Mathematics.MathF.Abs(y);
                }
            }

            DetectedGesture |= EmulateGesture;

            if (HorizontalDistance < EmulateHorizontalDistance)
                HorizontalDistance = EmulateHorizontalDistance;

            if (VerticalDistance < EmulateVerticalDistance)
                VerticalDistance = EmulateVerticalDistance;
        }

        public void EndDetect(MotionInfo motionInfo)
        {

        }
    }
}
