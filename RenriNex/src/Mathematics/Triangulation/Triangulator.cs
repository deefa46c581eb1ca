/*
 * Turns 2D point sets and polygons into triangles. The two Delaunay methods copy the points into a
 * gg mesh, widen a bounding rectangle around them, let the mesh compute facets inside it, and drop
 * any facet touching that rectangle's corners. TriangulateDelaunayIndices then maps the kept
 * corners back to positions in the input with FindIndex. TriangulatePolygon instead hands the
 * outline to Farseer's ear-clipping convex partition and fans each returned piece into triangles.
 * None of the methods keep state between calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Xna.Framework;
using FarseerPhysics.Collision;
using FarseerPhysics.Common;
using FarseerPhysics.Common.Decomposition;
using FarseerPhysics.Dynamics;
using RenriNex;
using gg;

namespace RenriNex.Mathematics.Triangulation
{

    public class Triangulator
    {
        /// <summary>
        /// Returns a flat list of input indices, three per triangle, or null if the mesh
        /// computation throws; z is flattened to 0 so only x and y matter.
        /// </summary>
        public static ushort[] TriangulateDelaunayIndices(Vector[] vertices)
        {
            gg.Mesh.Mesh mesh = new gg.Mesh.Mesh();
            RenriNex.Mathematics.Geometry.Bounds bounds = new RenriNex.Mathematics.Geometry.Bounds();

            List<gg.Mesh.Vertex> vs = new List<gg.Mesh.Vertex>(vertices.Select(v => new gg.Mesh.Vertex(v.x, v.y , 0f)));
            bounds.Test(vertices);
            Vector size = bounds.GetSize();
            // Each side moves out by ten times the point spread, so the rectangle sits far from
            // every input point; with points from x 0 to 2, Min.x becomes -20 and Max.x becomes
            // 22.
            bounds.Min -= size * 10f;
            bounds.Max += size * 10f;
            mesh.Bounds = new RectangleF(bounds.Min.x, bounds.Min.y, bounds.GetSize().x, bounds.GetSize().y);
            // set the bounds for the triangulation algorithm
            try
            {
                // Any exception here makes the whole call return null rather than a partial
                // result.
                mesh.Compute(vs, mesh.Bounds);                
            }
            catch(Exception e)
            {
                return null;
            }

            List<RenriNex.Mathematics.Geometry.Triangle> tris = new List<Geometry.Triangle>();
            for (int i = 0; i < mesh.Facets.Count; ++i)
            {
                RenriNex.Mathematics.Geometry.Triangle tri = new Geometry.Triangle() // create a triangle
                {
                    A = new Vector(mesh.Facets[i].A.X, mesh.Facets[i].A.Y, mesh.Facets[i].A.Z), // from each vertex
                    B = new Vector(mesh.Facets[i].B.X, mesh.Facets[i].B.Y, mesh.Facets[i].B.Z),
                    C = new Vector(mesh.Facets[i].C.X, mesh.Facets[i].C.Y, mesh.Facets[i].C.Z)
                };

                // Facets that use a corner of the widened rectangle are not part of the input's
                // triangulation and are discarded.
                if (EqualToBoundsVertices(tri.A, bounds)) // if it equals one of the boundary vertices
                    continue; // dont consider this triangle
                if (EqualToBoundsVertices(tri.B, bounds))
                    continue;
                if (EqualToBoundsVertices(tri.C, bounds))
                    continue;
                tris.Add(tri); // else add to the list of triangles
                
            }
            List<ushort> indices = new List<ushort>();
            foreach (RenriNex.Mathematics.Geometry.Triangle tri in tris)
            {
                // FindIndex matches on x and y within 1e-8, so a corner that differs from every
                // input point yields ushort.MaxValue and the triangle is skipped.
                ushort a = FindIndex(vertices, tri.A);
                ushort b = FindIndex(vertices, tri.B);
                ushort c = FindIndex(vertices, tri.C);
                if (a == ushort.MaxValue)
                    continue;
                if (b == ushort.MaxValue)
                    continue;
                if (c == ushort.MaxValue)
                    continue;
                indices.Add(a);
                indices.Add(b);
                indices.Add(c);
            }
            return indices.ToArray();
        }
        /// <summary>
        /// Linear search that returns the first index whose x and y lie within 1e-8 of value, so
        /// duplicate points resolve to the earliest one; ushort.MaxValue signals no match.
        /// </summary>
        public static ushort FindIndex(Vector[] values, Vector value)
        {
            for (int i = 0; i < values.Length; i++)
            {
                Vector v = values[i];
                if (Vector.EqualXY(v, value, 1e-8f))
                {
                    return (ushort)i;
                }
            }
            return ushort.MaxValue;
        }

        /// <summary>
        /// Same pipeline as TriangulateDelaunayIndices, but it keeps each input z, returns the
        /// triangles themselves, and lets exceptions from Compute reach the caller.
        /// </summary>
        public static RenriNex.Mathematics.Geometry.Triangle[] TriangulateDelaunay(Vector[] vertices)
        {
            gg.Mesh.Mesh mesh = new gg.Mesh.Mesh();
            RenriNex.Mathematics.Geometry.Bounds bounds = new RenriNex.Mathematics.Geometry.Bounds();

            List<gg.Mesh.Vertex> vs = new List<gg.Mesh.Vertex>(vertices.Select(v => new gg.Mesh.Vertex(v.x, v.y, v.z)));
            bounds.Test(vertices);
            Vector size = bounds.GetSize();
            bounds.Min -= size * 10f;
            bounds.Max += size * 10f;
            mesh.Bounds = new RectangleF(bounds.Min.x, bounds.Min.y, bounds.GetSize().x, bounds.GetSize().y);
            // set the bounds for the triangulation algorithm
            mesh.Compute(vs, mesh.Bounds);
            
            List<RenriNex.Mathematics.Geometry.Triangle> tris = new List<Geometry.Triangle>();
            for (int i = 0; i < mesh.Facets.Count; ++i)
            {
                RenriNex.Mathematics.Geometry.Triangle tri = new Geometry.Triangle() // create a triangle
                {
                    A = new Vector(mesh.Facets[i].A.X, mesh.Facets[i].A.Y, mesh.Facets[i].A.Z), // from each vertex
                    B = new Vector(mesh.Facets[i].B.X, mesh.Facets[i].B.Y, mesh.Facets[i].B.Z),
                    C = new Vector(mesh.Facets[i].C.X, mesh.Facets[i].C.Y, mesh.Facets[i].C.Z)
                };

                if (EqualToBoundsVertices(tri.A, bounds)) // if it equals one of the boundary vertices
                    continue; // dont consider this triangle
                if (EqualToBoundsVertices(tri.B, bounds))
                    continue;
                if (EqualToBoundsVertices(tri.C, bounds))
                    continue;
                tris.Add(tri); // else add to the list of triangles
            }
            return tris.ToArray();
        }
        /// <summary>
        /// True when v sits, within 1e-8 in x and y, on any of the four corners of b; the z of v is
        /// ignored.
        /// </summary>
        private static bool EqualToBoundsVertices(Vector v, RenriNex.Mathematics.Geometry.Bounds b)
        {
            if (Vector.EqualXY(v, new Vector(b.Min.x, b.Min.y), 1e-8f)) // check for equality for each boundary vertex
                return true;
            if (Vector.EqualXY(v, new Vector(b.Min.x, b.Max.y), 1e-8f))
                return true;
            if (Vector.EqualXY(v, new Vector(b.Max.x, b.Max.y), 1e-8f))
                return true;
            if (Vector.EqualXY(v, new Vector(b.Max.x, b.Min.y), 1e-8f))
                return true;
            return false;
        }
        /// <summary>
        /// Ear-clips a simple outline into triangles; fewer than three points, zero signed area, or
        /// any exception all give an empty array instead of an error.
        /// </summary>
        public static Geometry.Triangle[] TriangulatePolygon(Vector[] vertices)
        {
            try
            {
                int count = vertices.Length;
                if (count < 3)
                return new Geometry.Triangle[0];
                Microsoft.Xna.Framework.Vector2[] v = new Microsoft.Xna.Framework.Vector2[vertices.Length];
                for (int i = 0; i < v.Length; i++)
                {
                    v[i] = new Microsoft.Xna.Framework.Vector2(vertices[i].x, vertices[i].y);
                }
                Vertices vs = new Vertices(v);

                // A signed area of zero within 1e-8 means the points are collinear or collapsed,
                // so there is nothing to triangulate.
                float area = vs.GetSignedArea();
                // Skip degenerate polygons.
                if (MathF.Equal(area, 0,1e-8f))
                {
                    return new Geometry.Triangle[0];
                }
                
                // The pieces returned are convex polygons, not necessarily triangles, so they are
                // split below.
                List<Vertices> triangles = FarseerPhysics.Common.Decomposition.Triangulate.ConvexPartition(vs, TriangulationAlgorithm.Earclip, true, 0.001f);
                List<RenriNex.Mathematics.Geometry.Triangle> tri = new List<Geometry.Triangle>();

                foreach (Vertices triangle in triangles)
                {    
                    // Fans each convex piece from its first point: a piece with points 0..3 yields
                    // (0,1,2) and (0,2,3), and a piece of three points yields one triangle.
                    for(int i = 2; i < triangle.Count; i++)
                    {
                        RenriNex.Mathematics.Geometry.Triangle t = new Geometry.Triangle()
                        {
                            A = new Vector(triangle[0].X, triangle[0].Y),
                            B = new Vector(triangle[i - 1].X, triangle[i - 1].Y),
                            C = new Vector(triangle[i].X, triangle[i].Y)
                        };
                        tri.Add(t);
                    }


                }

                
                return tri.ToArray();
                
            }
            catch (System.Exception)
            {
                return new Geometry.Triangle[0];
            }
            
        }

    }
}
