// Stands in for java.lang.System (Xamarin.Android's Java.Lang.JavaSystem): LoadLibrary only.

using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Java.Lang
{
    public static class JavaSystem
    {
        /// <summary>
        /// Loads lib&lt;name&gt;.so from the program's folder. A library whose work a managed
        /// stand-in does instead ships as the assembly &lt;name&gt;.dll there, and counts as
        /// loaded. Anything else throws UnsatisfiedLinkError, as on Android.
        /// </summary>
        public static void LoadLibrary(string libName)
        {
            var folder = AppContext.BaseDirectory;
            var native = Path.Combine(folder, "lib" + libName + ".so");
            if (File.Exists(native) && NativeLibrary.TryLoad(native, out _))
            {
                return;
            }
            if (File.Exists(Path.Combine(folder, libName + ".dll")))
            {
                return;
            }
            throw new UnsatisfiedLinkError("couldn't find \"lib" + libName + ".so\" in " + folder);
        }
    }
}
