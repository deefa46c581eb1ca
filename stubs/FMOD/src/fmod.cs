// Stands in for FMOD's C# wrapper (fmod.cs): the low-level System class and the enums the code uses; calls go to the native library "fmod" (the stand-in in native/).

using System;
using System.Runtime.InteropServices;

namespace FMOD
{
    /// <summary>
    /// The result of every FMOD call. Error values are the stand-in library's codes.
    /// </summary>
    public enum RESULT
    {
        OK = 0,
        ERR_INVALID_PARAM = 1,
        ERR_INVALID_HANDLE = 2,
    }

    /// <summary>
    /// The kind of object an error callback reports on.
    /// </summary>
    public enum ERRORCALLBACK_INSTANCETYPE
    {
        NONE = 0,
        SYSTEM = 1,
    }

    /// <summary>
    /// The format a sound's tag comes from.
    /// </summary>
    public enum TAGTYPE
    {
        UNKNOWN = 0,
    }

    /// <summary>
    /// The type of a tag's data.
    /// </summary>
    public enum TAGDATATYPE
    {
        BINARY = 0,
    }

    /// <summary>
    /// FMOD's low-level system: a handle to the native object, made by Factory.System_Create.
    /// </summary>
    public class System
    {
        // The library's name, as VERSION.dll (beside the platform code) gives it.
        private const string Library = "fmod";

        private readonly IntPtr _raw;

        public System(IntPtr raw)
        {
            _raw = raw;
        }

        /// <summary>
        /// Stops the mixer, as when the app leaves the foreground.
        /// </summary>
        public RESULT mixerSuspend()
        {
            return FMOD_System_MixerSuspend(_raw);
        }

        public RESULT mixerResume()
        {
            return FMOD_System_MixerResume(_raw);
        }

        [DllImport(Library)]
        private static extern RESULT FMOD_System_MixerSuspend(IntPtr system);

        [DllImport(Library)]
        private static extern RESULT FMOD_System_MixerResume(IntPtr system);
    }
}
