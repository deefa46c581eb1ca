using System.Collections.Generic;

namespace RenriNex.Platform.Input
{
    /// <summary>
    /// The pointers that are down now, as the game's frame sets them; readers lock on the
    /// instance, as the writer does.
    /// </summary>
    public class TouchScreen : ITouchScreen
    {
        public readonly List<Touch> Touches = new List<Touch>();

        public IEnumerable<Touch> GetTouches()
        {
            lock (this)
            {
                return Touches.ToArray();
            }
        }

        /// <summary>
        /// Keyed by the pointer's place in the list.
        /// </summary>
        public Dictionary<object, Touch> GetTouchesDictionary()
        {
            lock (this)
            {
                var touches = new Dictionary<object, Touch>();
                for (var i = 0; i < Touches.Count; i++)
                {
                    touches.Add(i, Touches[i]);
                }
                return touches;
            }
        }
    }
}
