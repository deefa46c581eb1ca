using System;
using System.Runtime.InteropServices;
using llge;

namespace llge
{ 
    /// <summary>
    /// Wraps a native physics world; bodies and joints are made and released through it, and
    /// Dispose releases the world with everything still in it.
    /// </summary>
    public class PhysicalWorld
    {
        public IntPtr ClassInstance = IntPtr.Zero;

        [DllImport("llge", EntryPoint="llge_PhysicalWorld_createPhysicalBody")]
        static extern IntPtr llge_PhysicalWorld_createPhysicalBody(IntPtr classInstance, PhysicalBodyType type, float x, float y, float rotation, bool fixedRotation);

        [DllImport("llge", EntryPoint="llge_PhysicalWorld_disposePhysicalBody")]
        static extern void llge_PhysicalWorld_disposePhysicalBody(IntPtr classInstance, IntPtr body);

        [DllImport("llge", EntryPoint="llge_PhysicalWorld_createPhysicalFixedJoint")]
        static extern IntPtr llge_PhysicalWorld_createPhysicalFixedJoint(IntPtr classInstance, IntPtr ground, IntPtr body, float x, float y, float maxForce);

        [DllImport("llge", EntryPoint="llge_PhysicalWorld_disposePhysicalJoint")]
        static extern void llge_PhysicalWorld_disposePhysicalJoint(IntPtr classInstance, IntPtr joint);

        [DllImport("llge", EntryPoint="llge_PhysicalWorld_step")]
        static extern void llge_PhysicalWorld_step(IntPtr classInstance, float dt, int velocityIterations, int positionIterations);

        [DllImport("llge", EntryPoint="llge_PhysicalWorld_debugRender")]
        static extern void llge_PhysicalWorld_debugRender(IntPtr classInstance, float x, float y, float width, float height);

        [DllImport("llge", EntryPoint="llge_PhysicalWorld_makeRayCastFirstEx")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool llge_PhysicalWorld_makeRayCastFirstEx(IntPtr classInstance, float x0, float y0, float x1, float y1, ushort raycastMask, uint groupMask, bool ignoreSensors, IntPtr rayCastResult);

        [DllImport("llge", EntryPoint="llge_PhysicalWorld_dispose")]
        static extern void llge_PhysicalWorld_dispose(IntPtr classInstance);

		/// <summary>
		/// Each body gets its own native handle, which stays the same for the body's life.
		/// </summary>
		public PhysicalBody CreatePhysicalBody(PhysicalBodyType type, float x, float y, float rotation, bool fixedRotation)
		{
			PhysicalBody __result;
			__result = new PhysicalBody ();
			__result.ClassInstance = llge_PhysicalWorld_createPhysicalBody(ClassInstance, type, x, y, rotation, fixedRotation);
			return __result;
		}

		/// <summary>
		/// Releases the native body with its fixtures; the wrapper must not be used afterwards.
		/// </summary>
		public void DisposePhysicalBody(PhysicalBody body)
		{
			llge_PhysicalWorld_disposePhysicalBody(ClassInstance, body.ClassInstance);
		}

		public PhysicalFixedJoint CreatePhysicalFixedJoint(PhysicalBody ground, PhysicalBody body, float x, float y, float maxForce)
		{
			PhysicalFixedJoint __result;
			__result = new PhysicalFixedJoint ();
			__result.ClassInstance = llge_PhysicalWorld_createPhysicalFixedJoint(ClassInstance, ground.ClassInstance, body.ClassInstance, x, y, maxForce);
			return __result;
		}

		public void DisposePhysicalJoint(PhysicalFixedJoint joint)
		{
			llge_PhysicalWorld_disposePhysicalJoint(ClassInstance, joint.ClassInstance);
		}

		public void Step(float dt, int velocityIterations, int positionIterations)
		{
			llge_PhysicalWorld_step(ClassInstance, dt, velocityIterations, positionIterations);
		}

		/// <summary>
		/// x and y are the centre of the area drawn, width and height its size.
		/// </summary>
		public void DebugRender(float x, float y, float width, float height)
		{
			llge_PhysicalWorld_debugRender(ClassInstance, x, y, width, height);
		}

		/// <summary>
		/// rayCastResult points to one pinned RayCastResult, written only when something is hit.
		/// </summary>
		public bool MakeRayCastFirstEx(float x0, float y0, float x1, float y1, ushort raycastMask, uint groupMask, bool ignoreSensors, IntPtr rayCastResult)
		{
			return llge_PhysicalWorld_makeRayCastFirstEx(ClassInstance, x0, y0, x1, y1, raycastMask, groupMask, ignoreSensors, rayCastResult);
		}

		public void Dispose()
		{
			llge_PhysicalWorld_dispose(ClassInstance);
		}
	}
}
