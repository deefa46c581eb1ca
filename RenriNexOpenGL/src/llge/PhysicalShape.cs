using System;
using System.Runtime.InteropServices;
using llge;

namespace llge
{ 
    /// <summary>
    /// Wraps a native shape made by PhysicalFactory; Dispose releases it.
    /// </summary>
    public class PhysicalShape
    {
        public IntPtr ClassInstance = IntPtr.Zero;

        [DllImport("llge", EntryPoint="llge_PhysicalShape_dispose")]
        static extern void llge_PhysicalShape_dispose(IntPtr classInstance);

		public void Dispose()
		{
			llge_PhysicalShape_dispose(ClassInstance);
		}
	}
}
