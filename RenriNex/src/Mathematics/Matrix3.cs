using System.Runtime.InteropServices;

namespace RenriNex.Mathematics
{
    /// <summary>
    /// 3x3 float matrix stored row by row (rows X, Y, Z); used for colour transforms, where it
    /// multiplies an RGB row vector.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Matrix3
    {
        public float Xx, Xy, Xz;
        public float Yx, Yy, Yz;
        public float Zx, Zy, Zz;

        public Matrix3(
            float xx, float xy, float xz,
            float yx, float yy, float yz,
            float zx, float zy, float zz)
        {
            Xx = xx; Xy = xy; Xz = xz;
            Yx = yx; Yy = yy; Yz = yz;
            Zx = zx; Zy = zy; Zz = zz;
        }

        /// <summary>
        /// Writes the 9 values row by row into target, which must hold at least 9 floats.
        /// </summary>
        public void ToArray(float[] target)
        {
            target[0] = Xx; target[1] = Xy; target[2] = Xz;
            target[3] = Yx; target[4] = Yy; target[5] = Yz;
            target[6] = Zx; target[7] = Zy; target[8] = Zz;
        }
    }
}
