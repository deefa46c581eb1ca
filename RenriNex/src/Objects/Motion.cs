/*
 * Pointer motion types: a struct holding window and scene positions with a MotionType, plus enums
 * for the kind of motion, the MotionMode and the filter lock state.
 */
using System;

using RenriNex.Objects.Models.Abstracts;
using RenriNex.Mathematics;


namespace RenriNex.Objects
{
    public struct MotionData
    {
        public Vector PositionWindow;
        public Vector PositionScene;

        public MotionType Type;
    }

    public enum MotionMode
    {
        None,
        Default,
        Redirected
    }

    public enum MotionType
    {
        None,
        Down,
        Up,
        Hover,
        Move,
        Lost,
        CrossBorder
    }

    public enum MotionsFilterMode
    {
        None,
        Locked,
        Unlocked
    }
}
