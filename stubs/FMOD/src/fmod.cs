// Stands in for FMOD's C# wrapper (fmod.cs): the low-level System, Sound, Channel and ChannelGroup classes and the enums the code uses; calls go to the native library "fmod" (the stand-in in native/).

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
    /// How a sound is made and played (flags).
    /// </summary>
    [Flags]
    public enum MODE : uint
    {
        DEFAULT = 0x00000000,
        LOOP_OFF = 0x00000001,
        LOOP_NORMAL = 0x00000002,
        CREATESTREAM = 0x00000080,
        CREATESAMPLE = 0x00000100,
        OPENMEMORY = 0x00000800,
    }

    /// <summary>
    /// Which channel playSound uses: FREE takes a channel that is not playing.
    /// </summary>
    public enum CHANNELINDEX
    {
        FREE = -1,
        REUSE = -2,
    }

    public enum TIMEUNIT : uint
    {
        MS = 0x00000001,
    }

    /// <summary>
    /// Extra information for making a sound: with OPENMEMORY, length is the data's size in
    /// bytes. (The stand-in's struct carries only the fields the code sets.)
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CREATESOUNDEXINFO
    {
        public int cbsize;
        public uint length;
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

        /// <summary>
        /// A sound loaded whole into memory (a sample), from data when mode has OPENMEMORY.
        /// </summary>
        public RESULT createSound(byte[] data, MODE mode, ref CREATESOUNDEXINFO exinfo, ref Sound sound)
        {
            IntPtr raw;
            var result = FMOD_System_CreateSound(_raw, data, mode, ref exinfo, out raw);
            sound = result == RESULT.OK ? new Sound(raw) : null;
            return result;
        }

        /// <summary>
        /// A sound decoded as it plays (music).
        /// </summary>
        public RESULT createStream(byte[] data, MODE mode, ref CREATESOUNDEXINFO exinfo, ref Sound sound)
        {
            IntPtr raw;
            var result = FMOD_System_CreateStream(_raw, data, mode, ref exinfo, out raw);
            sound = result == RESULT.OK ? new Sound(raw) : null;
            return result;
        }

        public RESULT createChannelGroup(string name, ref ChannelGroup channelgroup)
        {
            IntPtr raw;
            var result = FMOD_System_CreateChannelGroup(_raw, name, out raw);
            channelgroup = result == RESULT.OK ? new ChannelGroup(raw) : null;
            return result;
        }

        /// <summary>
        /// Plays the sound on a channel; with paused, the channel starts paused.
        /// </summary>
        public RESULT playSound(CHANNELINDEX channelid, Sound sound, bool paused, ref Channel channel)
        {
            IntPtr raw;
            var result = FMOD_System_PlaySound(_raw, channelid, sound.Raw, paused ? 1 : 0, out raw);
            channel = result == RESULT.OK ? new Channel(raw) : null;
            return result;
        }

        [DllImport(Library)]
        private static extern RESULT FMOD_System_CreateSound(IntPtr system, byte[] data, MODE mode, ref CREATESOUNDEXINFO exinfo, out IntPtr sound);

        [DllImport(Library)]
        private static extern RESULT FMOD_System_CreateStream(IntPtr system, byte[] data, MODE mode, ref CREATESOUNDEXINFO exinfo, out IntPtr sound);

        [DllImport(Library, CharSet = CharSet.Ansi)]
        private static extern RESULT FMOD_System_CreateChannelGroup(IntPtr system, string name, out IntPtr channelgroup);

        [DllImport(Library)]
        private static extern RESULT FMOD_System_PlaySound(IntPtr system, CHANNELINDEX channelid, IntPtr sound, int paused, out IntPtr channel);

        [DllImport(Library)]
        private static extern RESULT FMOD_System_MixerSuspend(IntPtr system);

        [DllImport(Library)]
        private static extern RESULT FMOD_System_MixerResume(IntPtr system);
    }

    /// <summary>
    /// A loaded sound.
    /// </summary>
    public class Sound
    {
        internal readonly IntPtr Raw;

        public Sound(IntPtr raw)
        {
            Raw = raw;
        }

        /// <summary>
        /// The sound's length; 0 when the library cannot tell it from the data.
        /// </summary>
        public RESULT getLength(ref uint length, TIMEUNIT lengthtype)
        {
            return FMOD_Sound_GetLength(Raw, out length, lengthtype);
        }

        /// <summary>
        /// Frees the sound; channels playing it stop.
        /// </summary>
        public RESULT release()
        {
            return FMOD_Sound_Release(Raw);
        }

        [DllImport("fmod")]
        private static extern RESULT FMOD_Sound_GetLength(IntPtr sound, out uint length, TIMEUNIT lengthtype);

        [DllImport("fmod")]
        private static extern RESULT FMOD_Sound_Release(IntPtr sound);
    }

    /// <summary>
    /// One playing of a sound. Once it ends or is stopped, its calls answer
    /// ERR_INVALID_HANDLE (the library may reuse the channel).
    /// </summary>
    public class Channel
    {
        private readonly IntPtr _raw;

        public Channel(IntPtr raw)
        {
            _raw = raw;
        }

        public RESULT stop()
        {
            return FMOD_Channel_Stop(_raw);
        }

        public RESULT setPaused(bool paused)
        {
            return FMOD_Channel_SetPaused(_raw, paused ? 1 : 0);
        }

        public RESULT setVolume(float volume)
        {
            return FMOD_Channel_SetVolume(_raw, volume);
        }

        public RESULT isPlaying(ref bool isplaying)
        {
            int value;
            var result = FMOD_Channel_IsPlaying(_raw, out value);
            isplaying = value != 0;
            return result;
        }

        public RESULT setChannelGroup(ChannelGroup channelgroup)
        {
            return FMOD_Channel_SetChannelGroup(_raw, channelgroup.Raw);
        }

        /// <summary>
        /// Changes how the channel plays its sound: LOOP_NORMAL loops it, LOOP_OFF plays it once.
        /// </summary>
        public RESULT setMode(MODE mode)
        {
            return FMOD_Channel_SetMode(_raw, mode);
        }

        [DllImport("fmod")]
        private static extern RESULT FMOD_Channel_Stop(IntPtr channel);

        [DllImport("fmod")]
        private static extern RESULT FMOD_Channel_SetPaused(IntPtr channel, int paused);

        [DllImport("fmod")]
        private static extern RESULT FMOD_Channel_SetVolume(IntPtr channel, float volume);

        [DllImport("fmod")]
        private static extern RESULT FMOD_Channel_IsPlaying(IntPtr channel, out int isplaying);

        [DllImport("fmod")]
        private static extern RESULT FMOD_Channel_SetChannelGroup(IntPtr channel, IntPtr channelgroup);

        [DllImport("fmod")]
        private static extern RESULT FMOD_Channel_SetMode(IntPtr channel, MODE mode);
    }

    /// <summary>
    /// Channels grouped so that their volume, mute and stop go together.
    /// </summary>
    public class ChannelGroup
    {
        internal readonly IntPtr Raw;

        public ChannelGroup(IntPtr raw)
        {
            Raw = raw;
        }

        public RESULT setVolume(float volume)
        {
            return FMOD_ChannelGroup_SetVolume(Raw, volume);
        }

        public RESULT setMute(bool mute)
        {
            return FMOD_ChannelGroup_SetMute(Raw, mute ? 1 : 0);
        }

        public RESULT stop()
        {
            return FMOD_ChannelGroup_Stop(Raw);
        }

        [DllImport("fmod")]
        private static extern RESULT FMOD_ChannelGroup_SetVolume(IntPtr channelgroup, float volume);

        [DllImport("fmod")]
        private static extern RESULT FMOD_ChannelGroup_SetMute(IntPtr channelgroup, int mute);

        [DllImport("fmod")]
        private static extern RESULT FMOD_ChannelGroup_Stop(IntPtr channelgroup);
    }
}
