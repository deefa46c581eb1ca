using System;
using System.Collections.Generic;

namespace RenriNex.Engine.Terrain
{
    /// <summary>
    /// A seeded shuffle of the values Min..Max, each present Quantity times. Every key (a spline,
    /// say) walks the shuffle from its start, so all values come once before any repeats, and
    /// after Reset the same key gets the same sequence again.
    /// </summary>
    public class RandomReel
    {
        private const int Seed = 0x5EED;

        private readonly List<int> _bag = new List<int>();
        private readonly Dictionary<object, int> _positions = new Dictionary<object, int>();
        private readonly object _noKey = new object();
        private readonly int _min;

        public RandomReel(int min, int max, int quantity)
        {
            _min = min;
            quantity = Math.Max(1, quantity);
            for (var v = min; v <= max; v++)
            {
                for (var i = 0; i < quantity; i++)
                    _bag.Add(v);
            }
            // Fisher-Yates shuffle with a fixed seed.
            var random = new Random(Seed);
            for (var i = _bag.Count - 1; i > 0; i--)
            {
                var j = random.Next(i + 1);
                var t = _bag[i];
                _bag[i] = _bag[j];
                _bag[j] = t;
            }
        }

        /// <summary>
        /// Every key starts again from the beginning of the shuffle.
        /// </summary>
        public void Reset()
        {
            _positions.Clear();
        }

        /// <summary>
        /// The next value for baseKey; an empty range (Max below Min) gives Min.
        /// </summary>
        public int Get(object baseKey)
        {
            if (_bag.Count == 0)
                return _min;
            var key = baseKey ?? _noKey;
            int position;
            _positions.TryGetValue(key, out position);
            _positions[key] = position + 1;
            return _bag[position % _bag.Count];
        }
    }
}
