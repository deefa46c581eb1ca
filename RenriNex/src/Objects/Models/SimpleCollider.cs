/*
 * Implements concrete colliders over physics shapes from the shared CollidersWorld. SimpleCollider
 * routes collision tests to shape-against-shape checks. When the other collider is not simple, it
 * hands the test back to that collider, so a compound checks each of its parts against this one.
 * BoxCollider and PolygonCollider build polygon shapes from vertices, and CirleCollider builds a
 * circle. CompoundCollider combines the bounds, collision and inclusion results of its
 * sub-colliders. Bounds come from calling Test on each vertex or corner.
 */
using System.Linq;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Physics.Portable;

namespace RenriNex.Objects.Models
{
    ///<summary>
    ///Abstract class for physics objects 
    ///</summary>
    public abstract class SimpleCollider : Collider
    {
        /// <summary>
        /// The physics shape used for the actual intersection test.
        /// </summary>
        internal abstract BranoniaShape Shape { get; }

        /// <summary>
        /// An empty collider on either side gives false before any shape is touched. For a compound
        /// argument the call becomes collider.HasColision(this), and that loops back here once for
        /// each sub-collider.
        /// </summary>
        public override bool HasColision(Collider collider)
        {
            if (Empty)
                return false;
            var simple = collider as SimpleCollider;
            if (simple != null)
                return !simple.Empty && HasColision(simple);
            if (collider.Empty)
                return false;
            return collider.HasColision(this);
        }

        /// <summary>
        /// Compares shapes directly and does not check Empty. The overload above makes those checks
        /// first.
        /// </summary>
        public bool HasColision(SimpleCollider collider)
        {
            return Shape.HasCollision(collider.Shape);
        }

        public override bool Include(Vector position)
        {
            if (Empty)
                return false;
            // A point counts as inside when a circle of radius 0.1 created at it intersects the
            // shape, so points just outside an edge can also count.
            return Shape.HasCollision(CollidersWorld.CreateCircle(position, 0.1f));
        }
    }

    public class BoxCollider : SimpleCollider
    {

        /// <summary>
        /// Rebuilt on every SetVertexes call and returned by GetBounds as the same instance.
        /// </summary>
        private readonly Bounds _bounds = new Bounds();
        private BranoniaShapePolygon _shape;

        /// <summary>
        /// Starts as an empty array, so Render draws an empty polyline before SetVertexes is
        /// called.
        /// </summary>
        Vector[] _vertices = new Vector[0];

        /// <summary>
        /// Computes the four corners from the center and half-sizes, multiplies each by the Z
        /// rotation matrix for angle, resets the bounds to those corners, then creates the polygon
        /// shape.
        /// </summary>
        public void SetVertexes(Vector center, Vector size, float angle)
        {
            _bounds.Clear();
            float dx = size.x * 0.5f;
            float dy = size.y * 0.5f;
            var m = Matrix.CreateRotationZ(angle);
            // The matrix is applied to corners already offset by center. For center (2,3) and size
            // (4,2), the corners before rotation are (0,2), (0,4), (4,4) and (4,2).
            _vertices = new Vector[]
            {
                new Vector(center.x - dx, center.y - dy) * m,
                new Vector(center.x - dx, center.y + dy)* m,
                new Vector(center.x + dx, center.y + dy) * m,
                new Vector(center.x + dx, center.y - dy) * m
            };
            foreach (var value in _vertices)
                _bounds.Test(value);
            _shape = CollidersWorld.CreatePolygon(_vertices);
        }

        internal override BranoniaShape Shape
        {
            get
            {
                // Before SetVertexes, a shape with no vertices is created on first access so
                // callers never receive null. Empty stays true because the bounds have not been
                // reset from any vertex.
                return _shape ?? (_shape = CollidersWorld.CreatePolygon(new Vector[0]));
            }
        }

        public override Bounds GetBounds()
        {
            return _bounds;
        }

        public override bool Empty
        {
            get
            {
                // Stays true until SetVertexes has both created the shape and produced valid
                // bounds.
                return _shape == null || !_bounds.IsValid();
            }
        }

        public override void Render(Canvas canvas)
        {
            if (_vertices != null)
            {
                // Vertices are drawn at z = -10 as a closed green polyline.
                canvas.DrawPolyline(Color.Green, _vertices.Select(v => new Vector(v.x, v.y, -10.0f)).ToArray(), true);
            }
        }
    }

    /// <summary>
    /// A collider made of other colliders, filled in place by Collider.UpdateCollider.
    /// </summary>
    public class CompoundCollider : Collider
    {
        public System.Collections.Generic.List<Collider> SubColliders = new System.Collections.Generic.List<Collider>();

        Bounds _bounds = new Bounds();

        /// <summary>
        /// Rebuilds the bounds on every call from the Min and Max of sub-colliders with valid
        /// bounds. It returns one reused instance, which the next call overwrites.
        /// </summary>
        public override Bounds GetBounds()
        {
            _bounds.Clear();
            foreach (var c in SubColliders)
            {
                Bounds subBounds = c.GetBounds();
                if (subBounds.IsValid())
                {
                    _bounds.Test(subBounds.Max);
                    _bounds.Test(subBounds.Min);
                }
            }
            return _bounds;
        }

        /// <summary>
        /// True as soon as any sub-collider reports a collision. With no sub-colliders it is false.
        /// </summary>
        public override bool HasColision(Collider collider)
        {
            foreach (var c in SubColliders)
                if (c.HasColision(collider))
                    return true;
            return false;
        }

        public override bool Include(Vector position)
        {
            foreach (var c in SubColliders)
                if (c.Include(position))
                    return true;
            return false;
        }

        /// <summary>
        /// Depends only on the count, so a compound whose parts are all empty is not Empty, yet it
        /// still reports no collision.
        /// </summary>
        public override bool Empty
        {
            get { return SubColliders.Count == 0; }
        }

        /// <summary>
        /// Null entries are skipped when drawing, although the collision and bounds loops above do
        /// not skip them.
        /// </summary>
        public override void Render(Canvas canvas)
        {
            foreach (var c in SubColliders)
                if (c != null)
                    c.Render(canvas);
        }
    }

    public class CirleCollider : SimpleCollider
    {
        private readonly Bounds _bounds = new Bounds();
        private BranoniaShapeCircle _shape;

        /// <summary>
        /// Replaces the shape and sets bounds to position minus and plus r. The result is always
        /// false.
        /// </summary>
        public bool SetCircle(Vector position, float r)
        {
            _shape = CollidersWorld.CreateCircle(position, r);
            _bounds.Min = position - r;
            _bounds.Max = position + r;
            return false;
        }

        public override Bounds GetBounds()
        {
            return _bounds;
        }

        public override bool Empty
        {
            get
            {
                // Empty until SetCircle has been called at least once.
                return _shape == null;
            }
        }

        /// <summary>
        /// Draws nothing, so circles do not appear in the debug canvas output.
        /// </summary>
        public override void Render(Canvas canvas)
        {
        }

        /// <summary>
        /// Unlike the polygon colliders, this returns null before SetCircle, and nothing here
        /// replaces it with a fallback shape.
        /// </summary>
        internal override BranoniaShape Shape
        {
            get
            {
                return _shape;
            }
        }
    }

    public class PolygonCollider : SimpleCollider
    {
        private readonly Bounds _bounds = new Bounds();
        private BranoniaShapePolygon _shape;

        /// <summary>
        /// Keeps the caller's array itself, so later changes to that array show up in Render.
        /// </summary>
        private Vector[] _vertices;

        /// <summary>
        /// Calls Test on the bounds for each vertex without clearing them first, then creates the
        /// polygon shape from the same array. The result is always true.
        /// </summary>
        public bool SetVertexes(Vector[] polygon)
        {
            _vertices = polygon;
            for (int i = 0; i < _vertices.Length; i++)
            {
                _bounds.Test(_vertices[i]);
            }
            _shape = CollidersWorld.CreatePolygon(_vertices);
            return true;
        }

        internal override BranoniaShape Shape
        {
            get
            {
                return _shape ?? (_shape = CollidersWorld.CreatePolygon(new Vector[0]));
            }
        }

        public override Bounds GetBounds()
        {
            return _bounds;
        }

        public override bool Empty
        {
            get
            {
                // Empty when SetVertexes has not run or the polygon has no vertices, even though a
                // shape object exists.
                return _shape == null || _vertices == null || _vertices.Length == 0;
            }
        }

        public override void Render(Canvas canvas)
        {
            if (_vertices != null)
            {
                canvas.DrawPolyline(Color.Green, _vertices.Select(v => new Vector(v.x, v.y, -10.0f)).ToArray(), true);
            }
        }
    }
}
