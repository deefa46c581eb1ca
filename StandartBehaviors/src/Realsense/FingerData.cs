/*
 * Holds one finger's mesh, the fixed joint attached to it and its length as plain public fields
 * with no logic of their own.
 */
namespace StandartBehaviors.Realsense
{
    using RenriNex.Objects.Models.Entities;
    using RenriNex.Physics.Portable;

    public class FingerData
    {
        public Mesh2D Mesh;
        public BranoniaFixedJoint Joint;
        public float Length;
    }
}
