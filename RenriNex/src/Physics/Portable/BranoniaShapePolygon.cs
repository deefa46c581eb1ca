/*
 * Builds a polygon shape from a triangle, three or four points, or a vertex array, keeping each
 * vertex in two forms. Game-unit copies are kept for Render, and Converter-scaled copies go to the
 * Farseer PolygonShape. Every constructor except the scale overload applies the transform to each
 * vertex in both forms, so the two sets differ only by the unit conversion.
 */
using System.Linq;
using FarseerPhysics.Collision.Shapes;
using FarseerPhysics.Common;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.Physics.Portable
{
    public class BranoniaShapePolygon : BranoniaShape
    {
        /// <summary>
        /// Game-unit vertices used only for drawing; they are never passed to Farseer.
        /// </summary>
        private readonly Vector[] _verticesData;

        internal BranoniaShapePolygon(BranoniaWorld world, Triangle triangle, float density, Matrix transform)
        {
            _verticesData = new[] { triangle.A * transform, triangle.B * transform, triangle.C * transform };

            Shape = new PolygonShape(
                new Vertices(
                    new[]
                        {
                            world.Converter.Scale(triangle.A * transform),
                            world.Converter.Scale(triangle.B * transform),
                            world.Converter.Scale(triangle.C * transform)
                        }), density);
        }

        public BranoniaShapePolygon(BranoniaWorld world, Vector[] vertices, float density, Matrix transform)
        {
            // With Matrix.Identity, the drawn vertices equal the input, and the physics vertices
            // are the input after Converter.Scale.
            _verticesData = vertices.Select(v => v * transform).ToArray();

            Shape = new PolygonShape(
                new Vertices(vertices.Select(v => world.Converter.Scale(v * transform)).ToArray()), density);
        }

        /// <summary>
        /// Here the drawn vertices are multiplied by scale alone, while the physics vertices get
        /// the transform and then scale before conversion.
        /// </summary>
        internal BranoniaShapePolygon(BranoniaWorld world, Vector[] vertices, Vector scale, float density, Matrix transform)
        {
            _verticesData = vertices.Select(v => v * scale).ToArray();

            Shape = new PolygonShape(
                new Vertices(vertices.Select(v => world.Converter.Scale(v * transform * scale)).ToArray()), density);
        }

        internal BranoniaShapePolygon(BranoniaWorld world, Vector a, Vector b, Vector c, float density, Matrix transform)
        {
            _verticesData = new[] {a*transform, b*transform, c*transform};

            Shape = new PolygonShape(
                new Vertices(
                    new[]
                        {
                            world.Converter.Scale(a * transform), 
                            world.Converter.Scale(b * transform), 
                            world.Converter.Scale(c * transform)
                        }), density);
        }

        /// <summary>
        /// The vertex order is passed to Farseer unchanged.
        /// </summary>
        internal BranoniaShapePolygon(BranoniaWorld world, Vector a, Vector b, Vector c, Vector d, float density,
                                  Matrix transform)
        {
            _verticesData = new[] { a*transform, b*transform, c*transform, d*transform };

            Shape = new PolygonShape(
                new Vertices(
                    new[]
                        {
                            world.Converter.Scale(a * transform), 
                            world.Converter.Scale(b * transform),
                            world.Converter.Scale(c * transform), 
                            world.Converter.Scale(d * transform)
                        }), density);
        }

        /// <summary>
        /// Draws the stored vertices as a closed outline, so the last point joins the first.
        /// </summary>
        public override void Render(IShapeRenderer renderer)
        {
            renderer.DrawPolyline(_verticesData, true);
        }
    }
}
