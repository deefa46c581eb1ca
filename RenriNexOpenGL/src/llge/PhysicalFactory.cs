/*
 * P/Invoke wrapper over the native llge physical factory. ClassInstance holds the native handle
 * and is the first argument of every call. Each create method builds a fresh managed wrapper and
 * stores in it the handle the native function returns, so the returned world or shape only holds
 * that pointer.
 */
using System;
using System.Runtime.InteropServices;
using llge;

namespace llge
{ 
    public class PhysicalFactory
    {
        /// <summary>
        /// Stays zero until whoever creates this wrapper assigns the native handle.
        /// </summary>
        public IntPtr ClassInstance = IntPtr.Zero;

        [DllImport("llge", EntryPoint="llge_PhysicalFactory_createPhysicalWorld")]
        static extern IntPtr llge_PhysicalFactory_createPhysicalWorld(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_PhysicalFactory_createCircleShape")]
        static extern IntPtr llge_PhysicalFactory_createCircleShape(IntPtr classInstance, float x, float y, float r);

        [DllImport("llge", EntryPoint="llge_PhysicalFactory_createBoxShape")]
        static extern IntPtr llge_PhysicalFactory_createBoxShape(IntPtr classInstance, float x, float y, float rx, float ry, float rotation);

        [DllImport("llge", EntryPoint="llge_PhysicalFactory_createPolygonShape")]
        static extern IntPtr llge_PhysicalFactory_createPolygonShape(IntPtr classInstance, IntPtr vertices2f, int count);

        [DllImport("llge", EntryPoint="llge_PhysicalFactory_dispose")]
        static extern void llge_PhysicalFactory_dispose(IntPtr classInstance);

		public PhysicalWorld CreatePhysicalWorld()
		{
			PhysicalWorld __result;
			__result = new PhysicalWorld ();
			__result.ClassInstance = llge_PhysicalFactory_createPhysicalWorld(ClassInstance);
			return __result;
		}

		public PhysicalShape CreateCircleShape(float x, float y, float r)
		{
			PhysicalShape __result;
			__result = new PhysicalShape ();
			__result.ClassInstance = llge_PhysicalFactory_createCircleShape(ClassInstance, x, y, r);
			return __result;
		}

		public PhysicalShape CreateBoxShape(float x, float y, float rx, float ry, float rotation)
		{
			PhysicalShape __result;
			__result = new PhysicalShape ();
			__result.ClassInstance = llge_PhysicalFactory_createBoxShape(ClassInstance, x, y, rx, ry, rotation);
			return __result;
		}

		/// <summary>
		/// vertices2f is a raw pointer passed on unchanged with count, so the caller must keep that
		/// memory fixed for the length of the call.
		/// </summary>
		public PhysicalShape CreatePolygonShape(IntPtr vertices2f, int count)
		{
			PhysicalShape __result;
			__result = new PhysicalShape ();
			__result.ClassInstance = llge_PhysicalFactory_createPolygonShape(ClassInstance, vertices2f, count);
			return __result;
		}

		public void Dispose()
		{
			// Releases the native factory through its handle; ClassInstance keeps its value.
			llge_PhysicalFactory_dispose(ClassInstance);
		}
	}
}
