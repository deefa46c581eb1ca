/*
 * Holds the native library name for the FMOD binding, plus two structs that mirror native FMOD
 * data and expose its char pointers as strings.
 */
using System;
using System.Runtime.InteropServices;

namespace FMOD
{
#region svn version
    //http://www.fmod.org/fmod-downloads/download-fmod-4/
     public class VERSION
    {
       public const int number = 66566;

        public const string dll = "fmod";
    }
#endregion

#region wrapper structures

    public struct ERRORCALLBACK_INFO
    {
        public RESULT           result;
        public ERRORCALLBACK_INSTANCETYPE  instancetype;
        public IntPtr                         instance;

        /// <summary>
        /// Native strings are kept as raw pointers. Each property read copies the ANSI text into a
        /// new managed string, and gives null when the pointer is zero.
        /// </summary>
        IntPtr functionnamePtr;
        public string functionname { get { return Marshal.PtrToStringAnsi(functionnamePtr); } }

        IntPtr functionparamsPtr;
        public string functionparams { get { return Marshal.PtrToStringAnsi(functionparamsPtr); } }
    }

    public struct TAG
    {
        public TAGTYPE       type;
        public TAGDATATYPE   datatype;

        IntPtr namePtr;
        public string name { get { return Marshal.PtrToStringAnsi(namePtr); } }

        public IntPtr                data;  
        public uint              datalen;
        public bool              updated;
    }

    #endregion

}
