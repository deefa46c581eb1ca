// Stands in for FarseerPhysics: FarseerPhysics.Collision.Shapes.PolygonShape.

using System;
using System.Linq;
using FarseerPhysics.Common;

namespace FarseerPhysics.Collision.Shapes
{
    public class PolygonShape : Shape
    {
        private Vertices _vertices;

        public PolygonShape(Vertices vertices, float density)
        {
            Density = density;
            Vertices = vertices;
        }

        /// <summary>
        /// Kept counter-clockwise and cut to Settings.MaxPolygonVertices points.
        /// </summary>
        public Vertices Vertices
        {
            get { return _vertices; }
            set
            {
                // Surplus points are dropped without any check. Unlike Farseer, no edge normals or
                // mass data are computed.
                var v = new Vertices(value.Take(Settings.MaxPolygonVertices));
                if (v.GetSignedArea() < 0)
                    v.Reverse();
                _vertices = v;
            }
        }

        internal override float Area
        {
            get { return Math.Abs(_vertices.GetSignedArea()); }
        }
    }
}
