// Stands in for gg.Mesh: gg.Mesh.Mesh, a Delaunay triangulation (Bowyer-Watson) of points inside Bounds.
// The rectangle's four corners are vertices of the result, so callers can drop the facets that touch them.

using System.Collections.Generic;
using System.Drawing;

namespace gg.Mesh
{
    public class Mesh
    {
        public RectangleF Bounds;

        public List<Facet> Facets = new List<Facet>();

        /// <summary>
        /// Starts from the two triangles of the bounds rectangle and inserts the points one by one:
        /// the facets whose circumcircle holds the point are removed and the hole is fanned from the
        /// point. Points outside the rectangle and repeated points are skipped.
        /// </summary>
        public void Compute(List<Vertex> vertices, RectangleF bounds)
        {
            Bounds = bounds;
            Facets = new List<Facet>();

            var c0 = new Vertex(bounds.Left, bounds.Top, 0);
            var c1 = new Vertex(bounds.Left, bounds.Bottom, 0);
            var c2 = new Vertex(bounds.Right, bounds.Bottom, 0);
            var c3 = new Vertex(bounds.Right, bounds.Top, 0);
            Facets.Add(new Facet(c0, c1, c2));
            Facets.Add(new Facet(c0, c2, c3));

            var inserted = new HashSet<(float, float)>();
            foreach (var v in vertices)
            {
                if (v.X <= bounds.Left || v.X >= bounds.Right || v.Y <= bounds.Top || v.Y >= bounds.Bottom)
                    continue;
                if (!inserted.Add((v.X, v.Y)))
                    continue;
                Insert(v);
            }
        }

        private void Insert(Vertex v)
        {
            var bad = Facets.FindAll(f => f.CircumcircleContains(v));
            if (bad.Count == 0)
                return;

            // Edges that belong to exactly one removed facet bound the hole.
            var edges = new List<(Vertex, Vertex)>();
            foreach (var f in bad)
            {
                foreach (var e in new[] { (f.A, f.B), (f.B, f.C), (f.C, f.A) })
                {
                    int shared = edges.FindIndex(x => (x.Item1 == e.Item2 && x.Item2 == e.Item1) || (x.Item1 == e.Item1 && x.Item2 == e.Item2));
                    if (shared >= 0)
                        edges.RemoveAt(shared);
                    else
                        edges.Add(e);
                }
            }

            Facets.RemoveAll(f => bad.Contains(f));
            foreach (var e in edges)
                Facets.Add(new Facet(e.Item1, e.Item2, v));
        }
    }
}
