// Stands in for gg.Mesh: gg.Mesh.Facet, one triangle of the triangulation, counter-clockwise in XY.

namespace gg.Mesh
{
    public class Facet
    {
        public Vertex A;
        public Vertex B;
        public Vertex C;

        internal double CenterX;
        internal double CenterY;
        internal double RadiusSquared;

        internal Facet(Vertex a, Vertex b, Vertex c)
        {
            // Orient counter-clockwise so every facet reads the same way.
            if ((b.X - (double)a.X) * (c.Y - (double)a.Y) - (b.Y - (double)a.Y) * (c.X - (double)a.X) < 0)
            {
                var t = b;
                b = c;
                c = t;
            }
            A = a;
            B = b;
            C = c;

            double ax = a.X, ay = a.Y, bx = b.X, by = b.Y, cx = c.X, cy = c.Y;
            double d = 2 * (ax * (by - cy) + bx * (cy - ay) + cx * (ay - by));
            if (d == 0)
            {
                // Points on one line: no circumcircle, so nothing is ever inside it.
                CenterX = CenterY = 0;
                RadiusSquared = -1;
                return;
            }
            double a2 = ax * ax + ay * ay, b2 = bx * bx + by * by, c2 = cx * cx + cy * cy;
            CenterX = (a2 * (by - cy) + b2 * (cy - ay) + c2 * (ay - by)) / d;
            CenterY = (a2 * (cx - bx) + b2 * (ax - cx) + c2 * (bx - ax)) / d;
            RadiusSquared = (ax - CenterX) * (ax - CenterX) + (ay - CenterY) * (ay - CenterY);
        }

        internal bool CircumcircleContains(Vertex v)
        {
            double dx = v.X - CenterX;
            double dy = v.Y - CenterY;
            return dx * dx + dy * dy < RadiusSquared;
        }
    }
}
