/*
 * Keeps a polygon as local-space points and triangulates it for drawing. Vertex queries pass the
 * points through GetFullTransform(true), and SetVertexes applies the inverse transform, so Points
 * stays local. CanvasRender calls Build on every frame and then draws the outline, the triangle
 * edges and a translucent fill. Bounds, fixtures and colliders are built from the same transformed
 * vertices.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Physics;
using RenriNex.Physics.Portable;
using RenriNex.Core;
using RenriNex.Platform;
using RenriNex.Engine.Serialization.Attributes;
using System.Linq;

namespace RenriNex.Objects.Models.Entities
{
    [GenerateBooster]
    public class Polygon : PhysicsGeometry, IEditablePolyline, IEditableVertices
    {
        public List<Vector> Points = new List<Vector>();
        public Triangle[] Triangles = new Triangle[0];
        private void Build()
        {
            // Fewer than three points cannot enclose an area, so the cache is cleared and the
            // triangulator is not called.
            if (Points.Count < 3)
            {
                Triangles = new Triangle[0];
                return;
            }
            // BuildContour returns a flat index list with three entries per triangle, so 12
            // indices give 4 triangles.
            var triangleIndexes = PlatformFacade.P2T.BuildContour(GetVertexesXY());
            Triangles = new Triangle[triangleIndexes.Length / 3];
            var ii = 0;
            // The XY indices are valid here because both arrays come from Points.ToArray() in the
            // same order.
            var vertexes = GetVertexes();
            for (var i = 0; i < triangleIndexes.Length; i += 3)
            {
                Triangles[ii] = new Triangle()
                {
                    A = vertexes[triangleIndexes[i]],
                    B = vertexes[triangleIndexes[i + 1]],
                    C = vertexes[triangleIndexes[i + 2]]
                };
                ii += 1;
            }
        }

        public override void AddFixtures(BranoniaBody body, float density, List<BranoniaFixture> fixtures)
        {
            fixtures.Add(body.CreateFixturePolygon(GetVertexes(), density));
        }

        [SuppressMessage("ReSharper", "PossibleLossOfFraction")]
        public override Bounds GetSelfBounds()
        {
            var vertexes = GetVertexes();
            // With no points, the default Bounds is returned, so vertexes[0] is never read.
            if (vertexes.Length == 0)
            {
                return new Bounds();
            }
            // The box starts at zero size on the first vertex, and then every vertex, the first
            // included, is passed to Test.
            var res = new Bounds(vertexes[0], vertexes[0]);
            foreach (var point in vertexes)
            {
                res.Test(point);
            }
            return res;
        }

        private Vector2[] GetVertexesXY()
        {
            return GetFullTransform(true).TransformVectorsXY(Points.ToArray());
        }

        public Vector[] GetVertexes()
        {
            return GetFullTransform(true).TransformVectors(Points.ToArray());
        }

        public void SetVertexes(Vector[] value)
        {
            // Storing the inverse makes GetVertexes return value again, and the triangles are then
            // rebuilt.
            Points = new List<Vector>(GetFullTransform(true).Inverse().TransformVectors(value));
            Build();
        }

        public override void FillCollider(CompoundCollider collider)
        {
            var shape = new PolygonCollider();
            var vertices = GetVertexes();
            shape.SetVertexes(vertices);
            collider.SubColliders.Add(shape);
        }

        public override void CanvasRender()
        {
            // Rebuilding here lets the triangles follow point or transform changes made since the
            // last frame.
            Build();
            var vertices = GetVertexes();
            if (vertices.Length >= 2)
            {
                Canvas.DrawPolyline(Color, vertices, true);
            }
            // Each triangle adds its three sides as point pairs, so six points per triangle go to
            // DrawEdges.
            var linesTraingles = new List<Vector>();
            foreach (var t in Triangles)
            {
                linesTraingles.Add(t.A);
                linesTraingles.Add(t.B);
                linesTraingles.Add(t.B);
                linesTraingles.Add(t.C);
                linesTraingles.Add(t.C);
                linesTraingles.Add(t.A);
            }
            Canvas.DrawEdges(Color.MakeTransparent(0.5f).Premul(), linesTraingles.ToArray());
            Canvas.DrawTriangles(Color.MakeTransparent(0.25f).Premul(), Triangles);
        }
    }
}
