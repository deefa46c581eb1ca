/*
 * Caches one RandomReel per length and quantity pair, resetting it and handing back the same
 * shared instance on every request.
 */
using System.Collections.Generic;
using RenriNex.Mathematics;

namespace RenriNex.Engine.Terrain
{
    public class Randomizer
    {
        public RandomReel GetReel(int len, int quantity = 1)
        {
            // Quantity fills the high 32 bits and len the low ones, e.g. len 5 and quantity 2 give
            // 2·2^32 + 5.
            ulong key = ((ulong) quantity << 32) + (ulong) len;

            if (!_reels.ContainsKey(key))
            {
                _reels.Add(key, new RandomReel(0, len - 1, quantity));
            }

            RandomReel reel = _reels[key];
            reel.Reset();

            return reel;
        }

        private readonly Dictionary<ulong, RandomReel> _reels = new Dictionary<ulong, RandomReel>();
    }
}
