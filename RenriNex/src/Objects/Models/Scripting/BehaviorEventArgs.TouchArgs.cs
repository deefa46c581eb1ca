/*
 * Holds the data passed with gesture, motion, scale and rotation events, and each type has a
 * static Empty instance for events that carry no data. The fields are public and writable, and
 * each Empty is one shared instance.
 */
using RenriNex.Engine;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.Objects.Models.Scripting {
    /// <summary>
    /// Touch event argument contains additional info about the touch.
    /// </summary>
    public class GestureArgs {
        public static GestureArgs Empty = new GestureArgs();
        public Gestures DetectedGesture;

        /// <summary>
        /// Bitwise test that is true if any requested flag is set, not only when all are. For
        /// example, asking for two flags when only one was detected returns true.
        /// </summary>
        public bool Contains(Gestures gestures) {
            return (DetectedGesture & gestures) != 0;
        }
    }
    public class MotionArgs {
        public static MotionArgs Empty = new MotionArgs();

        public MotionInfo MotionInfo;
        public MotionInfo[] MotionInfos;
        public bool Handled;
        /// <summary>
        /// Checks the primary MotionInfo first, then MotionInfos in order, and returns the first
        /// match by Id or null. Both fields are dereferenced, so they must be set before this is
        /// called.
        /// </summary>
        public MotionInfo GetInfo(int id) {
            if (id == this.MotionInfo.Id) return this.MotionInfo;
            foreach (var info in this.MotionInfos) {
                if (id == info.Id) return info;
            }
            return null;
        }
    }
    public class MotionScaleArgs {
        public static MotionScaleArgs Empty = new MotionScaleArgs();

        public float Scale;
        public Vector Center;
    }


    public class MotionRotationArgs {
        public static MotionRotationArgs Empty = new MotionRotationArgs();

        public float Rotation;
        public Vector Center;
    }




}
