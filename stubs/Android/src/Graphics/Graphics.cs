// Stands in for the Android API: android.graphics's Color, Format, Point, SurfaceTexture (Xamarin.Android's Android.Graphics).

namespace Android.Graphics
{
    /// <summary>
    /// A colour, its channels 0-255.
    /// </summary>
    public struct Color
    {
        public Color(int r, int g, int b, int a)
        {
            R = (byte)r;
            G = (byte)g;
            B = (byte)b;
            A = (byte)a;
        }

        public byte R;
        public byte G;
        public byte B;
        public byte A;

        /// <summary>
        /// The colour as an ARGB int.
        /// </summary>
        public int ToArgb()
        {
            return (A << 24) | (R << 16) | (G << 8) | B;
        }
    }

    public enum Format
    {
        Transparent = -2,
        Opaque = -1,
    }

    public class Point : Java.Lang.Object
    {
        public int X;
        public int Y;
    }

    /// <summary>
    /// Receives image frames (a camera preview) into an OpenGL ES texture.
    /// </summary>
    public class SurfaceTexture : Java.Lang.Object
    {
        public SurfaceTexture(int texName)
        {
            TextureName = texName;
        }

        public int TextureName { get; private set; }
    }
}
