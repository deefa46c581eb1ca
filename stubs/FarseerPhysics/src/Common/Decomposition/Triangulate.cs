// Stands in for FarseerPhysics: FarseerPhysics.Common.Decomposition.Triangulate (ear clipping only, the one
// algorithm the engine asks for).

using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace FarseerPhysics.Common.Decomposition
{
    public enum TriangulationAlgorithm
    {
        Earclip,
    }

    public static class Triangulate
    {
        /// <summary>
        /// Cuts a simple outline into triangles. Points closer than tolerance to their neighbours'
        /// line are dropped first; an outline that cannot be cut further stops the partition (with
        /// discardAndFixInvalid) or throws (without it).
        /// </summary>
        public static List<Vertices> ConvexPartition(Vertices vertices, TriangulationAlgorithm algorithm, bool discardAndFixInvalid = true, float tolerance = 0.001f)
        {
            // Farseer's enum also names other decomposition algorithms; this stub throws
            // NotSupportedException for anything but ear clipping.
            if (algorithm != TriangulationAlgorithm.Earclip)
                throw new NotSupportedException(algorithm.ToString());

            var result = new List<Vertices>();
            var points = new List<Vector2>(vertices);
            if (vertices.GetSignedArea() < 0)
                points.Reverse();

            while (points.Count > 3)
            {
                int ear = -1;
                for (int i = 0; i < points.Count && ear < 0; i++)
                {
                    Vector2 prev = points[(i + points.Count - 1) % points.Count];
                    Vector2 cur = points[i];
                    Vector2 next = points[(i + 1) % points.Count];
                    float cross = Cross(cur - prev, next - cur);
                    if (Math.Abs(cross) <= tolerance * tolerance)
                    {
                        // A point on its neighbours' line adds no area: drop it.
                        points.RemoveAt(i);
                        ear = -2;
                        break;
                    }
                    if (cross < 0)
                        continue;
                    bool empty = true;
                    for (int j = 0; j < points.Count && empty; j++)
                    {
                        if (j == i || j == (i + 1) % points.Count || j == (i + points.Count - 1) % points.Count)
                            continue;
                        if (Inside(prev, cur, next, points[j]))
                            empty = false;
                    }
                    if (empty)
                        ear = i;
                }

                if (ear == -2)
                    continue;
                if (ear < 0)
                {
                    // With discardAndFixInvalid, an outline with no ear ends the partition and
                    // returns the triangles found so far. Farseer instead decomposes fully, then
                    // removes invalid polygons from the result.
                    if (discardAndFixInvalid)
                        return result;
                    throw new InvalidOperationException("The outline is not simple.");
                }

                result.Add(new Vertices(new[]
                {
                    points[(ear + points.Count - 1) % points.Count],
                    points[ear],
                    points[(ear + 1) % points.Count]
                }));
                points.RemoveAt(ear);
            }

            if (points.Count == 3 && Math.Abs(Cross(points[1] - points[0], points[2] - points[1])) > tolerance * tolerance)
                result.Add(new Vertices(points));

            return result;
        }

        private static float Cross(Vector2 a, Vector2 b)
        {
            return a.X * b.Y - a.Y * b.X;
        }

        private static bool Inside(Vector2 a, Vector2 b, Vector2 c, Vector2 p)
        {
            return Cross(b - a, p - a) >= 0 && Cross(c - b, p - b) >= 0 && Cross(a - c, p - c) >= 0;
        }
    }
}
