/*
 * Approximates a circle with evenly spaced points and intersects a line with a circle. The
 * constructor fills Points once from the radius, count and center, so changing Radius later does
 * not move the points. Both Cross overloads solve the same quadratic for the infinite line through
 * a and b.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using RenriNex.Core;
using Vector = RenriNex.Mathematics.Vector;

namespace RenriNex.Mathematics.Geometry
{
    /// <summary>
    /// построение окружности
    /// требуется передать радиус и количество точек, за которое продавливается окружность
    /// </summary>
    public class CircleGeometry
    {
        public List<Vector> Points { get; set; } 
        public float Radius { get; set; }


        // строим окружность этим количеством точек (возвращаемые точки)и данным радиусом 
        public CircleGeometry(float radius, int pointCount, Vector centr = new Vector())
        {
            Radius = radius;
            Points = new List<Vector>();

            // Angular step between neighbouring points; for a pointCount of 0 or less the loop
            // never runs and Points stays empty.
            var escl = (float)(Math.PI * 2 / pointCount);//пересчет
            float angle = 0f;
            for (int j = 0; j < pointCount; j++)
            {
                // Starts on the +X side of centr and turns by increasing angle: radius 2 with 4
                // points gives about (2,0), (0,2), (-2,0), (0,-2), each plus centr.
                var point = centr + new Vector((float)(radius * Math.Cos(angle)), (float)(radius * Math.Sin(angle)));
                Points.Add(point);
                angle += escl;
            }

        }

        // возвращает массив с вершинами
        public Vector[] GetVertexes()
        {
            return Points.ToArray();
        }


        // находит точки пересечения прямой заданной 2-мя точками, с окружностью
        public static bool Cross(
            Vector a, Vector b,
            Vector c, float radius,
            out Vector cross1, out Vector cross2)
        {
            // Points on the line are a + t(b - a) for any t, not only 0..1. Example: a (-2,0), b
            // (2,0), c at the origin and radius 1 give A 16, B -16, C 3 and det 64, so t is 0.75
            // and 0.25 and the points are (1,0) and (-1,0).
            float dx = b.X - a.X;
            float dy = b.Y - a.Y;
            float A = dx * dx + dy * dy;
            float B = 2 * (dx * (a.X - c.X) + dy * (a.Y - c.Y));
            float C = (a.X - c.X) * (a.X - c.X) + (a.Y - c.Y) * (a.Y - c.Y) - radius * radius;
            float det = B * B - 4 * A * C;
            //если нет пересечения или прямая не определена
            if (A <= 0.0000001 || det < 0)
            {
                // An A near zero means a and b coincide, so no line is defined.
                cross1 = Vector.Empty;
                cross2 = Vector.Empty;
                return false;
            }
            float t;
            // присвоение координат точек пересечения с кругом
            if (det.Equals(0))
            {
                // Tangent case: a single point, and cross2 stays Empty.
                t = -B / (2 * A);
                cross1 = new Vector(a.X + t * dx, a.Y + t * dy);
                cross2 = Vector.Empty;
                return true;
            }
            t = (float)((-B + Math.Sqrt(det)) / (2 * A));
            cross1 = new Vector(a.X + t * dx, a.Y + t * dy);
            t = (float)((-B - Math.Sqrt(det)) / (2 * A));
            cross2 = new Vector(a.X + t * dx, a.Y + t * dy);
            return true;
        }

        public static bool Cross(Vector a, Vector b, Vector c, float radius, out Vector cross)
        {
            Vector a1, a2;
            bool b1 = Cross(a, b, c, radius, out a1, out a2);
            // Keeps the larger-t root, or the tangent point.
            cross = a1;
            return b1;
        }
    }
}
