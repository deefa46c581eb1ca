// Stands in for MonoGame: Microsoft.Xna.Framework.GameTime.

using System;

namespace Microsoft.Xna.Framework
{
    /// <summary>
    /// The game time at a frame and how much of it passed since the frame before.
    /// </summary>
    public class GameTime
    {
        public GameTime(TimeSpan totalGameTime, TimeSpan elapsedGameTime)
        {
            TotalGameTime = totalGameTime;
            ElapsedGameTime = elapsedGameTime;
        }

        public TimeSpan TotalGameTime { get; private set; }

        public TimeSpan ElapsedGameTime { get; private set; }
    }
}
