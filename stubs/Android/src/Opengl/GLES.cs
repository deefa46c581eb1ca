// Stands in for the Android API: android.opengl.GLES20 and GLES11Ext (Xamarin.Android's Android.Opengl): the texture calls the camera preview makes.

using System.Collections.Generic;

namespace Android.Opengl
{
    /// <summary>
    /// OpenGL ES 2.0. The stand-in keeps texture names and their parameters; it draws nothing.
    /// </summary>
    public static class GLES20
    {
        public const int GlTextureMinFilter = 0x2801;
        public const int GlTextureMagFilter = 0x2800;
        public const int GlTextureWrapS = 0x2802;
        public const int GlTextureWrapT = 0x2803;
        public const int GlLinear = 0x2601;
        public const int GlClampToEdge = 0x812F;

        private static readonly HashSet<int> Textures = new HashSet<int>();
        private static readonly Dictionary<int, int> Bound = new Dictionary<int, int>();
        private static readonly Dictionary<long, float> Parameters = new Dictionary<long, float>();
        private static int _nextTexture;

        public static void GlGenTextures(int n, int[] textures, int offset)
        {
            lock (Textures)
            {
                for (var i = 0; i < n; i++)
                {
                    textures[offset + i] = ++_nextTexture;
                    Textures.Add(_nextTexture);
                }
            }
        }

        /// <summary>
        /// Bindings are left as they are, so a deleted texture that is still bound keeps taking
        /// GlTexParameter calls; in OpenGL ES, deleting a bound texture resets that binding to 0.
        /// </summary>
        public static void GlDeleteTextures(int n, int[] textures, int offset)
        {
            lock (Textures)
            {
                for (var i = 0; i < n; i++)
                {
                    Textures.Remove(textures[offset + i]);
                }
            }
        }

        public static void GlBindTexture(int target, int texture)
        {
            lock (Textures)
            {
                Bound[target] = texture;
            }
        }

        public static void GlTexParameterf(int target, int pname, float param)
        {
            lock (Textures)
            {
                int texture;
                Bound.TryGetValue(target, out texture);
                Parameters[((long)texture << 32) | (uint)pname] = param;
            }
        }

        public static void GlTexParameteri(int target, int pname, int param)
        {
            GlTexParameterf(target, pname, param);
        }
    }

    public static class GLES11Ext
    {
        public const int GlTextureExternalOes = 0x8D65;
    }
}
