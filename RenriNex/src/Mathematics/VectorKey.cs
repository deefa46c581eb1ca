/*
 * Packs an integer grid cell into one long: y minus MinKeyValue goes in the upper 32 bits, and x
 * minus MinKeyValue is added below.
 */
using RenriNex.Mathematics;

namespace RenriNex.Mathematics
{
    public struct VectorKey
    {
        public int x, y;

        public VectorKey(int xKey, int yKey)
        {
            x = xKey;
            y = yKey;
        }

        public long ToLong()
        {
            long tx = x;
            long ty = y;
            long min = MinKeyValue;
            // Example: cell (0, 0) gives 0x20000000 in both halves.
            return ((ty - min) << (sizeof(int) * 8)) + (tx - min);
        }

        public static int MinKeyValue = -0x20000000;
    }
}
