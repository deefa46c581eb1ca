/*
 * Creates an FMOD system object by calling the native FMOD_System_Create in the library named by
 * VERSION.dll. It wraps the returned handle in FMOD.System only when the result is OK; on any
 * other code, system stays null and that code is returned.
 */
using System;
using System.Runtime.InteropServices;

namespace FMOD
{
    public class Factory
    {

        [DllImport(FMOD.VERSION.dll, CharSet = CharSet.Ansi)]
        private static extern RESULT FMOD_System_Create(out IntPtr system);

        public static RESULT System_Create(out FMOD.System system)
        {
            system = null;
            RESULT result = RESULT.OK;

            IntPtr systemraw;

            // Call DLL
            result = FMOD_System_Create(out systemraw);

            if (result != FMOD.RESULT.OK)
                return result;

            system = new FMOD.System(systemraw);

            return result;
        }
    }

}
