/*
 * Exposes a native physics fixture to managed code through P/Invoke into the llge library. Each
 * method forwards ClassInstance to one native entry point and returns its result unchanged. Getter
 * and setter pairs read and write density, friction, bounce, the sensor flag and the collision
 * masks on the native side. The overlap tests take either another fixture's handle or a pinned
 * polygon, and the Ex variants also fill a contact point. No state is kept beyond the handle, so
 * every call depends on ClassInstance naming a live native fixture.
 */
using System;
using System.Runtime.InteropServices;
using llge;

namespace llge
{ 
    /// <summary>
    /// Wraps a native fixture owned by its body; density, friction, bounce, sensor flag and
    /// collision groups live on the native side.
    /// </summary>
    public class PhysicalFixture
    {
        /// <summary>
        /// This is the value that every native method here receives as classInstance;
        /// GetNativeInstance is a separate native query and need not return this same value.
        /// </summary>
        public IntPtr ClassInstance = IntPtr.Zero;

        [DllImport("llge", EntryPoint="llge_PhysicalFixture_getNativeInstance")]
        static extern IntPtr llge_PhysicalFixture_getNativeInstance(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_PhysicalFixture_getContactsCounter")]
        static extern int llge_PhysicalFixture_getContactsCounter(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_PhysicalFixture_getDensity")]
        static extern float llge_PhysicalFixture_getDensity(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_PhysicalFixture_setDensity")]
        static extern void llge_PhysicalFixture_setDensity(IntPtr classInstance, float value);

        [DllImport("llge", EntryPoint="llge_PhysicalFixture_getFriction")]
        static extern float llge_PhysicalFixture_getFriction(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_PhysicalFixture_setFriction")]
        static extern void llge_PhysicalFixture_setFriction(IntPtr classInstance, float value);

        [DllImport("llge", EntryPoint="llge_PhysicalFixture_getBonce")]
        static extern float llge_PhysicalFixture_getBonce(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_PhysicalFixture_setBonce")]
        static extern void llge_PhysicalFixture_setBonce(IntPtr classInstance, float value);

        /// <summary>
        /// Boolean results are marshalled as one byte, so only that byte of the native return
        /// decides true or false.
        /// </summary>
        [DllImport("llge", EntryPoint="llge_PhysicalFixture_isSensor")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool llge_PhysicalFixture_isSensor(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_PhysicalFixture_setSensor")]
        static extern void llge_PhysicalFixture_setSensor(IntPtr classInstance, bool value);

        /// <summary>
        /// Collision masks travel as 32-bit unsigned values, while the raycast group set further
        /// down is only 16-bit.
        /// </summary>
        [DllImport("llge", EntryPoint="llge_PhysicalFixture_getCollidesWith")]
        static extern uint llge_PhysicalFixture_getCollidesWith(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_PhysicalFixture_setCollidesWith")]
        static extern void llge_PhysicalFixture_setCollidesWith(IntPtr classInstance, uint value);

        [DllImport("llge", EntryPoint="llge_PhysicalFixture_getCollisionGroup")]
        static extern uint llge_PhysicalFixture_getCollisionGroup(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_PhysicalFixture_setCollisionGroup")]
        static extern void llge_PhysicalFixture_setCollisionGroup(IntPtr classInstance, uint value);

        /// <summary>
        /// pauseCollisions takes its groups in the same uint form as the collision-group setters.
        /// </summary>
        [DllImport("llge", EntryPoint="llge_PhysicalFixture_pauseCollisions")]
        static extern void llge_PhysicalFixture_pauseCollisions(IntPtr classInstance, uint groups);

        [DllImport("llge", EntryPoint="llge_PhysicalFixture_resumeCollisions")]
        static extern void llge_PhysicalFixture_resumeCollisions(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_PhysicalFixture_testPolygonOverlap")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool llge_PhysicalFixture_testPolygonOverlap(IntPtr classInstance, float x, float y, IntPtr vertices2f, uint count);

        [DllImport("llge", EntryPoint="llge_PhysicalFixture_testOverlap")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool llge_PhysicalFixture_testOverlap(IntPtr classInstance, IntPtr fixture);

        [DllImport("llge", EntryPoint="llge_PhysicalFixture_testPolygonOverlapEx")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool llge_PhysicalFixture_testPolygonOverlapEx(IntPtr classInstance, float x, float y, IntPtr vertices2f, uint count, IntPtr contactPoint);

        [DllImport("llge", EntryPoint="llge_PhysicalFixture_testOverlapEx")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool llge_PhysicalFixture_testOverlapEx(IntPtr classInstance, IntPtr fixture, IntPtr contactPoint);

        [DllImport("llge", EntryPoint="llge_PhysicalFixture_setRaycastGroup")]
        static extern void llge_PhysicalFixture_setRaycastGroup(IntPtr classInstance, ushort raycastGroup);

		/// <summary>
		/// The native fixture pointer, the same value contact iterators report for this fixture.
		/// </summary>
		public IntPtr GetNativeInstance()
		{
			return llge_PhysicalFixture_getNativeInstance(ClassInstance);
		}

		/// <summary>
		/// Returns the native count as it is; nothing in this class changes or resets it.
		/// </summary>
		public int GetContactsCounter()
		{
			return llge_PhysicalFixture_getContactsCounter(ClassInstance);
		}

		public float GetDensity()
		{
			return llge_PhysicalFixture_getDensity(ClassInstance);
		}

		public void SetDensity(float value)
		{
			llge_PhysicalFixture_setDensity(ClassInstance, value);
		}

		public float GetFriction()
		{
			return llge_PhysicalFixture_getFriction(ClassInstance);
		}

		public void SetFriction(float value)
		{
			llge_PhysicalFixture_setFriction(ClassInstance, value);
		}

		public float GetBonce()
		{
			return llge_PhysicalFixture_getBonce(ClassInstance);
		}

		public void SetBonce(float value)
		{
			llge_PhysicalFixture_setBonce(ClassInstance, value);
		}

		public bool IsSensor()
		{
			return llge_PhysicalFixture_isSensor(ClassInstance);
		}

		public void SetSensor(bool value)
		{
			llge_PhysicalFixture_setSensor(ClassInstance, value);
		}

		/// <summary>
		/// Both mask values pass through unchanged; no masking or validation is done here, so
		/// callers must build the full value before calling.
		/// </summary>
		public uint GetCollidesWith()
		{
			return llge_PhysicalFixture_getCollidesWith(ClassInstance);
		}

		public void SetCollidesWith(uint value)
		{
			llge_PhysicalFixture_setCollidesWith(ClassInstance, value);
		}

		public uint GetCollisionGroup()
		{
			return llge_PhysicalFixture_getCollisionGroup(ClassInstance);
		}

		public void SetCollisionGroup(uint value)
		{
			llge_PhysicalFixture_setCollisionGroup(ClassInstance, value);
		}

		/// <summary>
		/// Collisions with the given groups stop until ResumeCollisions.
		/// </summary>
		public void PauseCollisions(uint groups)
		{
			// groups is handed over as given, and this method keeps no record of what was paused;
			// this is why ResumeCollisions takes no argument and relies on the native side.
			llge_PhysicalFixture_pauseCollisions(ClassInstance, groups);
		}

		public void ResumeCollisions()
		{
			llge_PhysicalFixture_resumeCollisions(ClassInstance);
		}

		/// <summary>
		/// The polygon is count pairs of floats placed at x, y, pinned for the call.
		/// </summary>
		public bool TestPolygonOverlap(float x, float y, IntPtr vertices2f, uint count)
		{
			// A square passes count 4 with eight floats behind vertices2f; x and y are separate
			// arguments and are not part of that array.
			return llge_PhysicalFixture_testPolygonOverlap(ClassInstance, x, y, vertices2f, count);
		}

		public bool TestOverlap(PhysicalFixture fixture)
		{
			// fixture is dereferenced before the native call, so a null argument throws
			// NullReferenceException in managed code and no native call is made.
			return llge_PhysicalFixture_testOverlap(ClassInstance, fixture.ClassInstance);
		}

		/// <summary>
		/// contactPoint points to one pinned pair of floats that receives the contact point.
		/// </summary>
		public bool TestPolygonOverlapEx(float x, float y, IntPtr vertices2f, uint count, IntPtr contactPoint)
		{
			// contactPoint needs room for two floats, 8 bytes, for example a fixed float[2] that
			// stays pinned until this method returns.
			return llge_PhysicalFixture_testPolygonOverlapEx(ClassInstance, x, y, vertices2f, count, contactPoint);
		}

		public bool TestOverlapEx(PhysicalFixture fixture, IntPtr contactPoint)
		{
			// The same null rule as TestOverlap applies to fixture; contactPoint follows the
			// layout used by TestPolygonOverlapEx.
			return llge_PhysicalFixture_testOverlapEx(ClassInstance, fixture.ClassInstance, contactPoint);
		}

		public void SetRaycastGroup(ushort raycastGroup)
		{
			// raycastGroup is a ushort, so the caller must narrow any wider group value before
			// calling.
			llge_PhysicalFixture_setRaycastGroup(ClassInstance, raycastGroup);
		}
	}
}
