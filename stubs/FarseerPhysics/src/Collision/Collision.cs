// Stands in for FarseerPhysics: FarseerPhysics.Collision.Collision, the overlap tests (separating axes for
// polygons, distances for circles).

using System;
using System.Collections.Generic;
using FarseerPhysics.Collision.Shapes;
using FarseerPhysics.Common;
using Microsoft.Xna.Framework;

namespace FarseerPhysics.Collision
{
    public static class Collision
    {
        /// <summary>
        /// The indexA and indexB arguments are ignored, and overlap is decided by the full
        /// collision test, which gives false for any shape other than circles and polygons; Farseer
        /// instead measures the distance between the child shapes those indices pick.
        /// </summary>
        public static bool TestOverlap(Shape shapeA, int indexA, Shape shapeB, int indexB, ref Transform xfA, ref Transform xfB)
        {
            Manifold manifold;
            return Collide(shapeA, ref xfA, shapeB, ref xfB, out manifold);
        }

        /// <summary>
        /// Farseer fills up to two points in the reference polygon's local frame. Here there is one
        /// point, the midpoint of the two world centroids, and the normal is in world coordinates.
        /// </summary>
        public static void CollidePolygons(ref Manifold manifold, PolygonShape polyA, ref Transform xfA, PolygonShape polyB, ref Transform xfB)
        {
            Collide(polyA, ref xfA, polyB, ref xfB, out manifold);
        }

        /// <summary>
        /// Fills the manifold with one point and the normal from A to B when the shapes overlap.
        /// </summary>
        internal static bool Collide(Shape shapeA, ref Transform xfA, Shape shapeB, ref Transform xfB, out Manifold manifold)
        {
            manifold = new Manifold();
            var circleA = shapeA as CircleShape;
            var circleB = shapeB as CircleShape;
            var polyA = shapeA as PolygonShape;
            var polyB = shapeB as PolygonShape;

            if (circleA != null && circleB != null)
            {
                Vector2 ca = xfA.Apply(circleA.Position);
                Vector2 cb = xfB.Apply(circleB.Position);
                Vector2 d = cb - ca;
                float r = circleA.Radius + circleB.Radius;
                if (d.LengthSquared() >= r * r)
                    return false;
                Vector2 n = Normalize(d);
                return Hit(ref manifold, ca + n * circleA.Radius, n);
            }

            if (polyA != null && polyB != null)
            {
                Vector2[] a = World(polyA, ref xfA);
                Vector2[] b = World(polyB, ref xfB);
                Vector2 axis;
                if (!Overlap(a, b, out axis))
                    return false;
                return Hit(ref manifold, (Centroid(a) + Centroid(b)) * 0.5f, axis);
            }

            if (circleA != null && polyB != null)
            {
                Vector2 n;
                Vector2 p;
                if (!CirclePolygon(xfA.Apply(circleA.Position), circleA.Radius, World(polyB, ref xfB), out p, out n))
                    return false;
                return Hit(ref manifold, p, -n);
            }

            if (polyA != null && circleB != null)
            {
                Vector2 n;
                Vector2 p;
                if (!CirclePolygon(xfB.Apply(circleB.Position), circleB.Radius, World(polyA, ref xfA), out p, out n))
                    return false;
                return Hit(ref manifold, p, n);
            }

            return false;
        }

        private static bool Hit(ref Manifold manifold, Vector2 point, Vector2 normal)
        {
            manifold.PointCount = 1;
            manifold.LocalPoint = point;
            manifold.LocalNormal = normal;
            return true;
        }

        internal static Vector2[] World(PolygonShape shape, ref Transform xf)
        {
            var result = new Vector2[shape.Vertices.Count];
            for (int i = 0; i < result.Length; i++)
                result[i] = xf.Apply(shape.Vertices[i]);
            return result;
        }

        private static Vector2 Centroid(Vector2[] points)
        {
            Vector2 sum = Vector2.Zero;
            foreach (var p in points)
                sum += p;
            return points.Length == 0 ? sum : sum / points.Length;
        }

        private static Vector2 Normalize(Vector2 v)
        {
            float l = v.Length();
            return l > 1e-9f ? v / l : new Vector2(0, 1);
        }

        /// <summary>
        /// Separating axes: the shapes overlap when no edge normal of either separates them. The
        /// axis of least overlap, turned to point from a to b, is returned.
        /// </summary>
        private static bool Overlap(Vector2[] a, Vector2[] b, out Vector2 axis)
        {
            axis = new Vector2(0, 1);
            float least = float.MaxValue;
            foreach (var poly in new[] { a, b })
            {
                for (int i = 0; i < poly.Length; i++)
                {
                    Vector2 edge = poly[(i + 1) % poly.Length] - poly[i];
                    Vector2 n = Normalize(new Vector2(edge.Y, -edge.X));
                    float minA, maxA, minB, maxB;
                    Project(a, n, out minA, out maxA);
                    Project(b, n, out minB, out maxB);
                    float overlap = Math.Min(maxA, maxB) - Math.Max(minA, minB);
                    if (overlap <= 0)
                        return false;
                    if (overlap < least)
                    {
                        least = overlap;
                        axis = n;
                    }
                }
            }
            if (Vector2.Dot(Centroid(b) - Centroid(a), axis) < 0)
                axis = -axis;
            return true;
        }

        private static void Project(Vector2[] points, Vector2 axis, out float min, out float max)
        {
            min = float.MaxValue;
            max = float.MinValue;
            foreach (var p in points)
            {
                float d = Vector2.Dot(p, axis);
                if (d < min) min = d;
                if (d > max) max = d;
            }
        }

        /// <summary>
        /// The circle touches the polygon when its centre is inside or nearer than the radius to an
        /// edge; normal points from the polygon to the circle.
        /// </summary>
        private static bool CirclePolygon(Vector2 center, float radius, Vector2[] poly, out Vector2 point, out Vector2 normal)
        {
            point = center;
            normal = new Vector2(0, 1);
            if (poly.Length == 0)
                return false;

            float best = float.MaxValue;
            bool inside = true;
            for (int i = 0; i < poly.Length; i++)
            {
                Vector2 p0 = poly[i];
                Vector2 p1 = poly[(i + 1) % poly.Length];
                Vector2 edge = p1 - p0;
                if (edge.X * (center.Y - p0.Y) - edge.Y * (center.X - p0.X) < 0)
                    inside = false;
                float t = edge.LengthSquared() > 0 ? Vector2.Dot(center - p0, edge) / edge.LengthSquared() : 0;
                t = Math.Max(0, Math.Min(1, t));
                Vector2 closest = p0 + edge * t;
                float d = (center - closest).LengthSquared();
                if (d < best)
                {
                    best = d;
                    point = closest;
                    normal = Normalize(new Vector2(edge.Y, -edge.X));
                }
            }

            if (inside)
                return true;
            if (best >= radius * radius)
                return false;
            normal = Normalize(center - point);
            return true;
        }

        /// <summary>
        /// Where the segment p1-p2 first enters the shape: the fraction along it and the surface
        /// normal there.
        /// </summary>
        internal static bool RayCast(Shape shape, ref Transform xf, Vector2 p1, Vector2 p2, out float fraction, out Vector2 normal)
        {
            fraction = 0;
            normal = Vector2.Zero;
            Vector2 d = p2 - p1;

            var circle = shape as CircleShape;
            if (circle != null)
            {
                Vector2 c = xf.Apply(circle.Position);
                Vector2 s = p1 - c;
                float a = d.LengthSquared();
                float b = Vector2.Dot(s, d);
                float cc = s.LengthSquared() - circle.Radius * circle.Radius;
                float disc = b * b - a * cc;
                if (a < 1e-12f || disc < 0)
                    return false;
                float t = (-b - (float)Math.Sqrt(disc)) / a;
                if (t < 0 || t > 1)
                    return false;
                fraction = t;
                normal = Normalize(s + d * t);
                return true;
            }

            var poly = shape as PolygonShape;
            if (poly == null)
                return false;

            Vector2[] points = World(poly, ref xf);
            bool hit = false;
            fraction = float.MaxValue;
            for (int i = 0; i < points.Length; i++)
            {
                Vector2 q0 = points[i];
                Vector2 e = points[(i + 1) % points.Length] - q0;
                float denom = d.X * e.Y - d.Y * e.X;
                if (Math.Abs(denom) < 1e-12f)
                    continue;
                Vector2 w = q0 - p1;
                float t = (w.X * e.Y - w.Y * e.X) / denom;
                float u = (w.X * d.Y - w.Y * d.X) / denom;
                if (t < 0 || t > 1 || u < 0 || u > 1 || t >= fraction)
                    continue;
                fraction = t;
                normal = Normalize(new Vector2(e.Y, -e.X));
                hit = true;
            }
            return hit;
        }
    }
}
