/*
 * Forwards the target point, force limit, frequency and damping ratio of one native joint to the
 * llge library, passing the stored handle with each call; apart from that handle the wrapper keeps
 * no state and reads nothing back.
 */
using System;
using System.Runtime.InteropServices;
using llge;

namespace llge
{ 
    /// <summary>
    /// Wraps a native joint that pulls a body towards a target point; PhysicalWorld makes and
    /// releases it.
    /// </summary>
    public class PhysicalFixedJoint
    {
        /// <summary>
        /// Stays IntPtr.Zero until PhysicalWorld.CreatePhysicalFixedJoint stores the handle
        /// returned by the native create call. Every setter below passes it as is, with no check.
        /// </summary>
        public IntPtr ClassInstance = IntPtr.Zero;

        /// <summary>
        /// Each import binds to the exported native function named in EntryPoint, which takes the
        /// joint handle first and then the value.
        /// </summary>
        [DllImport("llge", EntryPoint="llge_PhysicalFixedJoint_setJointTarget")]
        static extern void llge_PhysicalFixedJoint_setJointTarget(IntPtr classInstance, float x, float y);

        [DllImport("llge", EntryPoint="llge_PhysicalFixedJoint_setJointMaxForce")]
        static extern void llge_PhysicalFixedJoint_setJointMaxForce(IntPtr classInstance, float value);

        [DllImport("llge", EntryPoint="llge_PhysicalFixedJoint_setJointFrequency")]
        static extern void llge_PhysicalFixedJoint_setJointFrequency(IntPtr classInstance, float value);

        [DllImport("llge", EntryPoint="llge_PhysicalFixedJoint_setJointDampingRatio")]
        static extern void llge_PhysicalFixedJoint_setJointDampingRatio(IntPtr classInstance, float value);

		/// <summary>
		/// Moves the point the joint pulls the body towards; x and y reach the native call
		/// unchanged.
		/// </summary>
		public void SetJointTarget(float x, float y)
		{
			llge_PhysicalFixedJoint_setJointTarget(ClassInstance, x, y);
		}

		public void SetJointMaxForce(float value)
		{
			llge_PhysicalFixedJoint_setJointMaxForce(ClassInstance, value);
		}

		public void SetJointFrequency(float value)
		{
			llge_PhysicalFixedJoint_setJointFrequency(ClassInstance, value);
		}

		public void SetJointDampingRatio(float value)
		{
			llge_PhysicalFixedJoint_setJointDampingRatio(ClassInstance, value);
		}
	}
}
