/*
 * Each factory method creates a new managed wrapper and stores in its ClassInstance the handle
 * returned by a parameterless native create function of the llge library. The four wrappers do not
 * depend on each other, and nothing here requires one to be created before another.
 */
using System;
using System.Runtime.InteropServices;
using llge;

namespace llge
{ 
	/// <summary>
	/// Static entry points for the navigation objects; each wraps a fresh native handle.
	/// </summary>
	public partial class llge
    {
        /// <summary>
        /// These entry points carry no class prefix, so EntryPoint repeats the plain exported name.
        /// </summary>
        [DllImport("llge", EntryPoint="createNavMesh")]
        static extern IntPtr createNavMesh();

        [DllImport("llge", EntryPoint="createPathMesh")]
        static extern IntPtr createPathMesh();

        [DllImport("llge", EntryPoint="createNavPath")]
        static extern IntPtr createNavPath();

        [DllImport("llge", EntryPoint="createNavMeshConfig")]
        static extern IntPtr createNavMeshConfig();

		/// <summary>
		/// The returned handle is stored without a check, so a zero result from the native side
		/// gives a wrapper whose ClassInstance is IntPtr.Zero.
		/// </summary>
		public static NavMesh CreateNavMesh()
		{
			NavMesh __result;
			__result = new NavMesh ();
			__result.ClassInstance = createNavMesh();
			return __result;
		}

		public static PathMesh CreatePathMesh()
		{
			PathMesh __result;
			__result = new PathMesh ();
			__result.ClassInstance = createPathMesh();
			return __result;
		}

		public static NavPath CreateNavPath()
		{
			NavPath __result;
			__result = new NavPath ();
			__result.ClassInstance = createNavPath();
			return __result;
		}

		public static NavMeshConfig CreateNavMeshConfig()
		{
			NavMeshConfig __result;
			__result = new NavMeshConfig ();
			__result.ClassInstance = createNavMeshConfig();
			return __result;
		}
	}
}
