/*
 * Wraps a native contact iterator from the llge library. Each public method passes ClassInstance
 * to one exported llge_PhysicalContactIterator function and returns its result unchanged. Reset
 * and Next move the iterator, and IsEnd is checked before each read. The current contact's two
 * sides are read through paired A and B getters for the sensor flag, fixture, body, body position
 * and collision group. The handle is the only managed state; all contact data stays on the native
 * side.
 */
using System;
using System.Runtime.InteropServices;
using llge;

namespace llge
{ 
    /// <summary>
    /// Walks the native contacts of one body: Reset, then read sides A and B of the current
    /// contact and call Next until IsEnd.
    /// </summary>
    public class PhysicalContactIterator
    {
        /// <summary>
        /// Starts as IntPtr.Zero and is never assigned here, so the owner must set it to a native
        /// iterator before the first call. Every method passes it to native code unchecked.
        /// </summary>
        public IntPtr ClassInstance = IntPtr.Zero;

        [DllImport("llge", EntryPoint="llge_PhysicalContactIterator_reset")]
        static extern void llge_PhysicalContactIterator_reset(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_PhysicalContactIterator_next")]
        static extern void llge_PhysicalContactIterator_next(IntPtr classInstance);

        /// <summary>
        /// Bool results are marshalled as one byte (I1), not as the default four-byte Win32 BOOL,
        /// so they must match a one-byte native bool. The same holds for the other bool imports
        /// below.
        /// </summary>
        [DllImport("llge", EntryPoint="llge_PhysicalContactIterator_isEnd")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool llge_PhysicalContactIterator_isEnd(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_PhysicalContactIterator_isEnabled")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool llge_PhysicalContactIterator_isEnabled(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_PhysicalContactIterator_calcWorldManifold")]
        static extern void llge_PhysicalContactIterator_calcWorldManifold(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_PhysicalContactIterator_isSensorA")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool llge_PhysicalContactIterator_isSensorA(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_PhysicalContactIterator_isSensorB")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool llge_PhysicalContactIterator_isSensorB(IntPtr classInstance);

        /// <summary>
        /// The fixture and body getters return raw native pointers with no managed wrapper; the
        /// caller maps them to its own objects.
        /// </summary>
        [DllImport("llge", EntryPoint="llge_PhysicalContactIterator_getNativeFixtureA")]
        static extern IntPtr llge_PhysicalContactIterator_getNativeFixtureA(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_PhysicalContactIterator_getNativeFixtureB")]
        static extern IntPtr llge_PhysicalContactIterator_getNativeFixtureB(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_PhysicalContactIterator_getNativeBodyA")]
        static extern IntPtr llge_PhysicalContactIterator_getNativeBodyA(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_PhysicalContactIterator_getNativeBodyB")]
        static extern IntPtr llge_PhysicalContactIterator_getNativeBodyB(IntPtr classInstance);

        /// <summary>
        /// Each position import returns one float axis by value, so one body's position costs two
        /// native calls.
        /// </summary>
        [DllImport("llge", EntryPoint="llge_PhysicalContactIterator_getNativeBodyAPositionX")]
        static extern float llge_PhysicalContactIterator_getNativeBodyAPositionX(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_PhysicalContactIterator_getNativeBodyAPositionY")]
        static extern float llge_PhysicalContactIterator_getNativeBodyAPositionY(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_PhysicalContactIterator_getNativeBodyBPositionX")]
        static extern float llge_PhysicalContactIterator_getNativeBodyBPositionX(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_PhysicalContactIterator_getNativeBodyBPositionY")]
        static extern float llge_PhysicalContactIterator_getNativeBodyBPositionY(IntPtr classInstance);

        /// <summary>
        /// The collision group of each side is returned as an unsigned 32-bit value, passed through
        /// as the native side gives it.
        /// </summary>
        [DllImport("llge", EntryPoint="llge_PhysicalContactIterator_getCollisionGroupA")]
        static extern uint llge_PhysicalContactIterator_getCollisionGroupA(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_PhysicalContactIterator_getCollisionGroupB")]
        static extern uint llge_PhysicalContactIterator_getCollisionGroupB(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_PhysicalContactIterator_getWorldNormalX")]
        static extern float llge_PhysicalContactIterator_getWorldNormalX(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_PhysicalContactIterator_getWorldNormalY")]
        static extern float llge_PhysicalContactIterator_getWorldNormalY(IntPtr classInstance);

		/// <summary>
		/// Moves to the body's first contact; IsEnd is true when it has none.
		/// </summary>
		public void Reset()
		{
			llge_PhysicalContactIterator_reset(ClassInstance);
		}

		/// <summary>
		/// Getters called after Next read the new current contact; check IsEnd first, because at
		/// the end there is no contact to read.
		/// </summary>
		public void Next()
		{
			llge_PhysicalContactIterator_next(ClassInstance);
		}

		public bool IsEnd()
		{
			return llge_PhysicalContactIterator_isEnd(ClassInstance);
		}

		/// <summary>
		/// Reports whether the current contact is enabled; like the other getters, it applies only
		/// to the contact the iterator is on now.
		/// </summary>
		public bool IsEnabled()
		{
			return llge_PhysicalContactIterator_isEnabled(ClassInstance);
		}

		/// <summary>
		/// Computes the current contact's world normal, read by GetWorldNormalX and GetWorldNormalY.
		/// </summary>
		public void CalcWorldManifold()
		{
			llge_PhysicalContactIterator_calcWorldManifold(ClassInstance);
		}

		/// <summary>
		/// Nothing here decides which side is the iterated body. To find the other body, a caller
		/// compares GetNativeBodyA with its own body pointer and then reads the opposite side.
		/// </summary>
		public bool IsSensorA()
		{
			return llge_PhysicalContactIterator_isSensorA(ClassInstance);
		}

		public bool IsSensorB()
		{
			return llge_PhysicalContactIterator_isSensorB(ClassInstance);
		}

		public IntPtr GetNativeFixtureA()
		{
			return llge_PhysicalContactIterator_getNativeFixtureA(ClassInstance);
		}

		public IntPtr GetNativeFixtureB()
		{
			return llge_PhysicalContactIterator_getNativeFixtureB(ClassInstance);
		}

		/// <summary>
		/// Native body pointers, the same values as PhysicalBody.ClassInstance of the bodies.
		/// </summary>
		public IntPtr GetNativeBodyA()
		{
			return llge_PhysicalContactIterator_getNativeBodyA(ClassInstance);
		}

		public IntPtr GetNativeBodyB()
		{
			return llge_PhysicalContactIterator_getNativeBodyB(ClassInstance);
		}

		/// <summary>
		/// Gives the position of side A's body at the current contact; the B pair below works the
		/// same way for the other body.
		/// </summary>
		public float GetNativeBodyAPositionX()
		{
			return llge_PhysicalContactIterator_getNativeBodyAPositionX(ClassInstance);
		}

		public float GetNativeBodyAPositionY()
		{
			return llge_PhysicalContactIterator_getNativeBodyAPositionY(ClassInstance);
		}

		public float GetNativeBodyBPositionX()
		{
			return llge_PhysicalContactIterator_getNativeBodyBPositionX(ClassInstance);
		}

		public float GetNativeBodyBPositionY()
		{
			return llge_PhysicalContactIterator_getNativeBodyBPositionY(ClassInstance);
		}

		public uint GetCollisionGroupA()
		{
			return llge_PhysicalContactIterator_getCollisionGroupA(ClassInstance);
		}

		public uint GetCollisionGroupB()
		{
			return llge_PhysicalContactIterator_getCollisionGroupB(ClassInstance);
		}

		/// <summary>
		/// Reads what CalcWorldManifold last computed. Call it again after each Next before reading
		/// the normal, or X and Y still describe the previous contact.
		/// </summary>
		public float GetWorldNormalX()
		{
			return llge_PhysicalContactIterator_getWorldNormalX(ClassInstance);
		}

		public float GetWorldNormalY()
		{
			return llge_PhysicalContactIterator_getWorldNormalY(ClassInstance);
		}
	}
}
