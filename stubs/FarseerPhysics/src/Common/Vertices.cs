// Stands in for FarseerPhysics: FarseerPhysics.Common.Vertices, a point list with its signed area.

using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace FarseerPhysics.Common
{
    public class Vertices : List<Vector2>
    {
        public Vertices()
        {
        }

        public Vertices(IEnumerable<Vector2> vertices) : base(vertices)
        {
        }

        /// <summary>
        /// Shoelace area: positive for counter-clockwise outlines, negative for clockwise ones.
        /// </summary>
        public float GetSignedArea()
        {
            if (Count < 3)
                return 0;

            float area = 0;
            for (int i = 0; i < Count; i++)
            {
                Vector2 a = this[i];
                Vector2 b = this[(i + 1) % Count];
                area += a.X * b.Y - a.Y * b.X;
            }
            return area / 2f;
        }
    }
}
