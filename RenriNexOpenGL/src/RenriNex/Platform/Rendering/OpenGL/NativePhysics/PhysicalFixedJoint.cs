/*
 * Holds a native fixed joint made by PhysicalWorld.CreatePhysicalFixedJoint and passes target,
 * maximum force, frequency and damping ratio straight through to it.
 * PhysicalWorld.DisposePhysicalJoint releases the joint by reading the Joint field.
 */
using llge;
using RenriNex.Mathematics;
using RenriNex.NativePhysics;

namespace RenriNex.Platform.Rendering.OpenGL.NativePhysics
{
    public class PhysicalFixedJoint : IPhysicalFixedJoint
    {
        public llge.PhysicalFixedJoint Joint;

        public PhysicalFixedJoint(llge.PhysicalFixedJoint joint)
        {
            this.Joint = joint;
        }

        public void SetJointTarget(float x, float y)
        {
            Joint.SetJointTarget(x, y);
        }

        public void SetJointMaxForce(float value)
        {
            Joint.SetJointMaxForce(value);
        }

        public void SetJointFrequency(float value)
        {
            Joint.SetJointFrequency(value);
        }

        public void SetJointDampingRatio(float value)
        {
            Joint.SetJointDampingRatio(value);
        }
    }
}
