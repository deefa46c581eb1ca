/*
 * P/Invoke wrapper that creates native terrain stripe builders: CreateStripeBuilder stores the
 * returned native handle in a new TerrainStripeBuilder, and Dispose releases the factory's own
 * handle.
 */
using System;
using System.Runtime.InteropServices;
using llge;

namespace llge
{ 
    public class TerrainFactory
    {
        public IntPtr ClassInstance = IntPtr.Zero;

        [DllImport("llge", EntryPoint="llge_TerrainFactory_createStripeBuilder")]
        static extern IntPtr llge_TerrainFactory_createStripeBuilder(IntPtr classInstance);

        [DllImport("llge", EntryPoint="llge_TerrainFactory_dispose")]
        static extern void llge_TerrainFactory_dispose(IntPtr classInstance);
        
		public TerrainStripeBuilder CreateStripeBuilder()
		{
			TerrainStripeBuilder __result;
			__result = new TerrainStripeBuilder ();
			__result.ClassInstance = llge_TerrainFactory_createStripeBuilder(ClassInstance);
			return __result;
		}

		public void Dispose()
		{
			llge_TerrainFactory_dispose(ClassInstance);
		}
	}
}
