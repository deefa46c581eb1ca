using System;
using System.Collections.Generic;
using RenriNex.Core;

namespace RenriNex.Mathematics
{
    /// <summary>
    /// Picks the candidate that lies best in Direction from Center (gamepad focus moves): only
    /// candidates within Angle of the direction count, and the nearest wins, where sideways
    /// distance weighs ProjectionDistance times as much as distance along the direction.
    /// </summary>
    [GenerateBooster]
    public class DirectionSelector
    {
        public DirectionSelector()
        {
            Angle = MathF.PI * 0.25f;
            ProjectionDistance = 2;
        }

        public Vector Center { get; set; }

        public Vector Direction { get; set; }

        /// <summary>
        /// Half-width of the accepted cone, in radians.
        /// </summary>
        public float Angle { get; set; }

        public float ProjectionDistance { get; set; }

        /// <summary>
        /// Null when no candidate passes the filter and lies in the cone (XY plane only).
        /// </summary>
        public T Select<T>(IEnumerable<T> candidates, Func<T, bool> filter, Func<T, Vector> position) where T : class
        {
            var direction = new Vector(Direction.x, Direction.y);
            var length = direction.GetLengthXY();
            if (length <= 0)
                return null;
            direction = direction / length;

            T best = null;
            var bestScore = float.MaxValue;
            foreach (var candidate in candidates)
            {
                if (candidate == null || (filter != null && !filter(candidate)))
                    continue;
                var offset = position(candidate) - Center;
                offset.z = 0;
                var distance = offset.GetLengthXY();
                if (distance <= 0)
                    continue;
                var along = Vector.DotProduct(offset, direction);
                if (along <= 0)
                    continue;
                var angle = MathF.Acos(MathF.Clamp(along / distance, -1, 1));
                if (angle > Angle)
                    continue;
                var across = (offset - direction * along).GetLengthXY();
                var score = along + across * ProjectionDistance;
                if (score < bestScore)
                {
                    bestScore = score;
                    best = candidate;
                }
            }
            return best;
        }
    }
}
