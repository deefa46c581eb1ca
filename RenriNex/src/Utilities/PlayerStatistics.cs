using System.Collections.Generic;
using RenriNex.Mathematics;

namespace RenriNex.Utilities
{
    /// <summary>
    /// The path the player has run: the sampled positions, and beside each sample its velocity, the
    /// length run so far and the time it was taken at.
    /// </summary>
    public class PlayerStatistics
    {
        public readonly List<Vector> LastPath = new List<Vector>();

        public readonly List<PlayerPositionData> Positions = new List<PlayerPositionData>();

        public void AddPositionData(Vector position, Vector velocity, float length, float time)
        {
            Positions.Add(new PlayerPositionData { Position = position, Velocity = velocity, Length = length, Time = time });
        }
    }

    public struct PlayerPositionData
    {
        public Vector Position;
        public Vector Velocity;
        public float Length;
        public float Time;
    }
}
