/*
 * Exposes a native physics body to managed code through P/Invoke calls into the llge library. Each
 * accessor passes ClassInstance to its matching native entry point and returns the native result
 * unchanged. The fixture and contact-iterator methods wrap each returned native pointer in a new
 * managed object. The class keeps no state besides the handle, so ClassInstance must hold a live
 * native body before any method is called; with the default IntPtr.Zero, each native call receives
 * a null handle.
 */
using System;
using System.Runtime.InteropServices;
using llge;

namespace llge
{ 
    /// <summary>
    /// Wraps a native body owned by its world; position, rotation and velocity are read and
    /// written on the native body, and fixtures are made on it.
    /// </summary>
    public class PhysicalBody
    {
        /// <summary>
        /// Stays zero until a caller assigns the native body pointer; no method here checks it, so
        /// each call forwards whatever value is stored.
        /// </summary>
        public IntPtr ClassInstance = IntPtr.Zero;

        /// <summary>
        /// Each getter and setter reads or writes one value on the native body at the moment of the
        /// call; nothing is cached on the managed side, so this object never holds a stale copy of
        /// position, rotation or velocity.
        /// </summary>
        [DllImport("llge", EntryPoint="llge_PhysicalBody_getVelocityX")]
        static extern float llge_PhysicalBody_getVelocityX(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_PhysicalBody_setVelocityX")]
        static extern void llge_PhysicalBody_setVelocityX(IntPtr classInstance, float value);

        [DllImport("llge", EntryPoint="llge_PhysicalBody_getVelocityY")]
        static extern float llge_PhysicalBody_getVelocityY(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_PhysicalBody_setVelocityY")]
        static extern void llge_PhysicalBody_setVelocityY(IntPtr classInstance, float value);

        [DllImport("llge", EntryPoint="llge_PhysicalBody_getX")]
        static extern float llge_PhysicalBody_getX(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_PhysicalBody_setX")]
        static extern void llge_PhysicalBody_setX(IntPtr classInstance, float value);

        [DllImport("llge", EntryPoint="llge_PhysicalBody_getY")]
        static extern float llge_PhysicalBody_getY(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_PhysicalBody_setY")]
        static extern void llge_PhysicalBody_setY(IntPtr classInstance, float value);

        [DllImport("llge", EntryPoint="llge_PhysicalBody_getRotation")]
        static extern float llge_PhysicalBody_getRotation(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_PhysicalBody_setRotation")]
        static extern void llge_PhysicalBody_setRotation(IntPtr classInstance, float value);

        [DllImport("llge", EntryPoint="llge_PhysicalBody_getContactIterator")]
        static extern IntPtr llge_PhysicalBody_getContactIterator(IntPtr classInstance);

        /// <summary>
        /// Every fixture import takes the config by ref, so the native side receives the address of
        /// the struct rather than its fields one by one.
        /// </summary>
        [DllImport("llge", EntryPoint="llge_PhysicalBody_createEdgeFixture")]
        static extern IntPtr llge_PhysicalBody_createEdgeFixture(IntPtr classInstance, float x1, float y1, float x2, float y2, ref PhysicsFixtureConfig config);

        [DllImport("llge", EntryPoint="llge_PhysicalBody_createCircleFixture")]
        static extern IntPtr llge_PhysicalBody_createCircleFixture(IntPtr classInstance, float x, float y, float r, ref PhysicsFixtureConfig config);

        [DllImport("llge", EntryPoint="llge_PhysicalBody_createBoxFixture")]
        static extern IntPtr llge_PhysicalBody_createBoxFixture(IntPtr classInstance, float x, float y, float rx, float ry, float rotation, ref PhysicsFixtureConfig config);

        [DllImport("llge", EntryPoint="llge_PhysicalBody_createPolygonFixture")]
        static extern IntPtr llge_PhysicalBody_createPolygonFixture(IntPtr classInstance, IntPtr vertices2f, int count, ref PhysicsFixtureConfig config);

		/// <summary>
		/// The values pass straight through as float, with no unit conversion or clamping on the
		/// managed side.
		/// </summary>
		public float GetVelocityX()
		{
			return llge_PhysicalBody_getVelocityX(ClassInstance);
		}

		public void SetVelocityX(float value)
		{
			llge_PhysicalBody_setVelocityX(ClassInstance, value);
		}

		public float GetVelocityY()
		{
			return llge_PhysicalBody_getVelocityY(ClassInstance);
		}

		public void SetVelocityY(float value)
		{
			llge_PhysicalBody_setVelocityY(ClassInstance, value);
		}

		public float GetX()
		{
			return llge_PhysicalBody_getX(ClassInstance);
		}

		public void SetX(float value)
		{
			llge_PhysicalBody_setX(ClassInstance, value);
		}

		public float GetY()
		{
			return llge_PhysicalBody_getY(ClassInstance);
		}

		public void SetY(float value)
		{
			llge_PhysicalBody_setY(ClassInstance, value);
		}

		public float GetRotation()
		{
			return llge_PhysicalBody_getRotation(ClassInstance);
		}

		public void SetRotation(float value)
		{
			llge_PhysicalBody_setRotation(ClassInstance, value);
		}

		/// <summary>
		/// The body has one native iterator; every call wraps that same handle.
		/// </summary>
		public PhysicalContactIterator GetContactIterator()
		{
			PhysicalContactIterator __result;
			// A new wrapper is made on each call, so two results are distinct objects even when
			// their ClassInstance values are equal; compare handles, not wrapper references.
			__result = new PhysicalContactIterator ();
			__result.ClassInstance = llge_PhysicalBody_getContactIterator(ClassInstance);
			return __result;
		}

		/// <summary>
		/// The config is copied by the native call, so it need not outlive it.
		/// </summary>
		public PhysicalFixture CreateEdgeFixture(float x1, float y1, float x2, float y2, PhysicsFixtureConfig config)
		{
			PhysicalFixture __result;
			__result = new PhysicalFixture ();
			// config is this method's own by-value copy of the caller's struct, so anything the
			// native call writes through the ref never reaches the caller's variable.
			__result.ClassInstance = llge_PhysicalBody_createEdgeFixture(ClassInstance, x1, y1, x2, y2, ref config);
			return __result;
		}

		public PhysicalFixture CreateCircleFixture(float x, float y, float r, PhysicsFixtureConfig config)
		{
			PhysicalFixture __result;
			__result = new PhysicalFixture ();
			// The result's ClassInstance is whatever pointer the native create returns; no check
			// is made, so a zero return still yields a non-null PhysicalFixture.
			__result.ClassInstance = llge_PhysicalBody_createCircleFixture(ClassInstance, x, y, r, ref config);
			return __result;
		}

		public PhysicalFixture CreateBoxFixture(float x, float y, float rx, float ry, float rotation, PhysicsFixtureConfig config)
		{
			PhysicalFixture __result;
			__result = new PhysicalFixture ();
			// The geometry arguments go to the native call in the same order as this method's
			// parameters, followed by the config reference.
			__result.ClassInstance = llge_PhysicalBody_createBoxFixture(ClassInstance, x, y, rx, ry, rotation, ref config);
			return __result;
		}

		/// <summary>
		/// vertices2f points to count pairs of floats, pinned for the duration of the call.
		/// </summary>
		public PhysicalFixture CreatePolygonFixture(IntPtr vertices2f, int count, PhysicsFixtureConfig config)
		{
			PhysicalFixture __result;
			__result = new PhysicalFixture ();
			// count is the number of vertices, not floats: a quadrilateral passes count 4, with
			// eight floats (32 bytes) behind vertices2f.
			__result.ClassInstance = llge_PhysicalBody_createPolygonFixture(ClassInstance, vertices2f, count, ref config);
			return __result;
		}
	}
}
