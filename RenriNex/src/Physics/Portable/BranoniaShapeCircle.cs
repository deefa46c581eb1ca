/*
 * Builds a circle twice over: in game units for drawing, and in Converter-scaled physics units for
 * Farseer.
 */
using System.Collections.Generic;
using FarseerPhysics.Collision.Shapes;
using RenriNex.Mathematics;

namespace RenriNex.Physics.Portable
{
    public class BranoniaShapeCircle : BranoniaShape
    {
        public readonly Vector _globalCenter;
        private readonly Vector _center;
        private readonly float _r;

        public BranoniaShapeCircle(BranoniaWorld world, Vector center, float r, float density, Matrix transform)
        {
            // Keeps the center as passed in, before the transform; _center holds it after the
            // transform.
            _globalCenter = center;

            _center = center * transform;
            _r = r;

            // The 0.1 minimum applies only to the drawn radius, because the Farseer circle below
            // is built from r.
            if (_r < 0.1f)
                _r = 0.1f;

            Shape = new CircleShape(world.Converter.Scale(r), density)
            {
                Position = world.Converter.Scale(center * transform)
            };
        }

        internal CircleShape CircleShape
        {
            get { return Shape as CircleShape; }
        }

        public override void Render(IShapeRenderer renderer)
        {
            var vertices = new List<Vector>();
            // Samples the outline at angle steps of 2π/32 and draws it as a closed polyline.
            for (float a = 0; a < MathF.TwoPi; a += MathF.TwoPi / 32)
                vertices.Add(_center + new Vector(MathF.Cos(a), MathF.Sin(a)) * _r);
            renderer.DrawPolyline(vertices.ToArray(), true);
        }
    }
}
