using System;

namespace RenriNex.Engine.GameTime
{
    public interface IGameTimerAction
    {
        /// <summary>
        /// Timed action with an object tag and a TimeSpan; Invoke receives a correction TimeSpan.
        /// </summary>
        object Tag { get; }
        TimeSpan Time { get; }
        void Invoke(TimeSpan correction);
    }
}
