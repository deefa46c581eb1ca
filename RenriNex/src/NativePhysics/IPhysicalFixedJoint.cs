/*
 * Adjusts a fixed joint's target point, maximum force, frequency and damping ratio after it is
 * created.
 */
namespace RenriNex.NativePhysics {
    public interface IPhysicalFixedJoint {
        void SetJointTarget(float x, float y);
        void SetJointMaxForce(float value);
        void SetJointFrequency(float value);
        void SetJointDampingRatio(float value);
    }
}
