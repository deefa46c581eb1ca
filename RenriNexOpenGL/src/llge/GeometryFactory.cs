/*
 * Creates geometry helpers through a native factory handle. Each Create call wraps the pointer the
 * native function returns in a fresh managed object, and Dispose releases the factory itself.
 */
using System;
using System.Runtime.InteropServices;



namespace llge {
	
	public class GeometryFactory {
		public IntPtr ClassInstance;

		[DllImport("llge", EntryPoint = "llge_GeometryFactory_createTerrainClipper")]
		static extern IntPtr llge_GeometryFactory_createTerrainClipper(IntPtr classInstance);

		[DllImport("llge", EntryPoint = "llge_GeometryFactory_createP2t")]
		static extern IntPtr llge_GeometryFactory_createP2t(IntPtr classInstance);

		[DllImport("llge", EntryPoint = "llge_GeometryFactory_dispose")]
		static extern void llge_GeometryFactory_dispose(IntPtr classInstance);

		public TerrainClipper CreateTerrainClipper() {
			return new TerrainClipper () { ClassInstance = llge_GeometryFactory_createTerrainClipper(ClassInstance) };
		}

		public P2t CreateP2t() {
			return new P2t () { ClassInstance = llge_GeometryFactory_createP2t(ClassInstance) };
		}

		/// <summary>
		/// ClassInstance keeps its value after this call, so any later call would still pass the
		/// released handle.
		/// </summary>
		public void Dispose() {
			llge_GeometryFactory_dispose(ClassInstance);
		}
	}
}
