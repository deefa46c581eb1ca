/*
 * Thin P/Invoke wrapper whose setters forward each value, with ClassInstance as the native handle,
 * to the llge terrain configuration. Instances come from TerrainStripeBuilder.GetConfig, which
 * wraps the handle the builder returns, so changes here reach that builder's native configuration.
 */
using System;
using System.Runtime.InteropServices;
using llge;

namespace llge
{ 
    public class TerrainConfig
    {
        public IntPtr ClassInstance = IntPtr.Zero;

        [DllImport("llge", EntryPoint="llge_TerrainConfig_set")]
        static extern void llge_TerrainConfig_set(IntPtr classInstance, TerrainStripeConfigType type, float inWidth, float outWidth, float width);

        [DllImport("llge", EntryPoint="llge_TerrainConfig_setPhysicsMode")]
        static extern void llge_TerrainConfig_setPhysicsMode(IntPtr classInstance, TerrainStripePhysicsType mode);

        [DllImport("llge", EntryPoint="llge_TerrainConfig_setFlipReversed")]
        static extern void llge_TerrainConfig_setFlipReversed(IntPtr classInstance, bool value);

        [DllImport("llge", EntryPoint="llge_TerrainConfig_setTilesConfig")]
        static extern void llge_TerrainConfig_setTilesConfig(IntPtr classInstance, uint value);

		public void Set(TerrainStripeConfigType type, float inWidth, float outWidth, float width)
		{
			// The stripe config type and the three widths reach the native call unchanged.
			llge_TerrainConfig_set(ClassInstance, type, inWidth, outWidth, width);
		}

		public void SetPhysicsMode(TerrainStripePhysicsType mode)
		{
			llge_TerrainConfig_setPhysicsMode(ClassInstance, mode);
		}

		public void SetFlipReversed(bool value)
		{
			llge_TerrainConfig_setFlipReversed(ClassInstance, value);
		}

		public void SetTilesConfig(uint value)
		{
			// The value is passed through unchanged as an unsigned integer.
			llge_TerrainConfig_setTilesConfig(ClassInstance, value);
		}
	}
}
