/*
 * Owns the Farseer world and the Converter that maps game units to physics units, and creates,
 * tracks and removes bodies and standalone shapes. Each body is recorded in an all-bodies list
 * and, if it is not static at creation, in a dynamic list. RemoveBody keeps both lists in step
 * with Farseer. The class also offers one-off overlap tests for shapes at given positions, and a
 * ray cast that gathers every matching hit. Update advances the simulation.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.Xna.Framework;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using Vector = RenriNex.Mathematics.Vector;
using Vector2 = RenriNex.Mathematics.Vector2;
using Matrix = RenriNex.Mathematics.Matrix;

namespace RenriNex.Physics.Portable
{
    public class BranoniaWorld
    {
        public FarseerPhysics.Dynamics.World World;
        /// <summary>
        /// Used by the shape and joint wrappers to convert positions and lengths.
        /// </summary>
        public Converter Converter;

        private readonly List<BranoniaBody> _bodies = new List<BranoniaBody>();
        private readonly List<BranoniaBody> _dynamicBodiesBodies = new List<BranoniaBody>(); 
        /// <summary>
        /// Debug records that pair shapes with their bodies; RemoveBodyDebugInfo prunes them.
        /// </summary>
        internal List<ShapeDebugInfo> Shapes = new List<ShapeDebugInfo>();

        /// <summary>
        /// Places both polygons at the given positions with zero rotation and asks Farseer for a
        /// contact manifold. Any manifold point counts as a collision, and a non-polygon shape
        /// gives false.
        /// </summary>
        public bool CollidePolygons(Vector p0, BranoniaShape shape0, Vector p1, BranoniaShape shape1)
        {
            var position0 = Converter.Scale(p0);
            var position1 = Converter.Scale(p1);

            FarseerPhysics.Common.Transform p0t = new FarseerPhysics.Common.Transform();
            p0t.Set(position0, 0);
            FarseerPhysics.Common.Transform p1t = new FarseerPhysics.Common.Transform();
            p1t.Set(position1, 0);

            FarseerPhysics.Collision.Manifold manifold = new FarseerPhysics.Collision.Manifold();

            FarseerPhysics.Collision.Shapes.PolygonShape polygonShape0 = shape0.Shape as FarseerPhysics.Collision.Shapes.PolygonShape;
            FarseerPhysics.Collision.Shapes.PolygonShape polygonShape1 = shape1.Shape as FarseerPhysics.Collision.Shapes.PolygonShape;

            if (polygonShape0 == null)
                return false;

            if (polygonShape1 == null)
                return false;

            FarseerPhysics.Collision.Collision.CollidePolygons(ref manifold, polygonShape0, ref p0t, polygonShape1, ref p1t);

            return manifold.PointCount > 0;
        }

        /// <summary>
        /// Works like CollidePolygons but accepts any pair of shapes through TestOverlap, using
        /// child index 0 of each.
        /// </summary>
        public bool HasCollision(Vector p0, BranoniaShape shape0, Vector p1, BranoniaShape shape1)
        {
            var position0 = Converter.Scale(p0);
            var position1 = Converter.Scale(p1);

            FarseerPhysics.Common.Transform p0t = new FarseerPhysics.Common.Transform();
            p0t.Set(position0, 0);
            FarseerPhysics.Common.Transform p1t = new FarseerPhysics.Common.Transform();
            p1t.Set(position1, 0);

            return FarseerPhysics.Collision.Collision.TestOverlap(shape0.Shape, 0, shape1.Shape, 0, ref p0t, ref p1t);

        }

        public void RayCast(Vector point0, Vector point1, BranoniaCollisionGroup group, List<BranoniaCollision> collisions, bool sensors = false)
        {
            // Returning 1 from the callback lets the cast continue over the full segment, so every
            // fixture crossing it is offered. Sensors are skipped unless requested, and hits whose
            // category shares no bit with group are ignored.
            World.RayCast((fixture, point, normal, fraction) =>
                          {
                              if (fixture.IsSensor && !sensors)
                                  return 1;
                              if (((int)fixture.CollisionCategories & (int)group) == 0)
                                  return 1;
                              // Hits are appended; the list is not cleared here.
                              collisions.Add(new BranoniaCollision
                                             {
                                                 Position = Converter.UnScale(point),
                                                 Normal = Converter.UnScale(normal),
                                                 CollisionGroup = (BranoniaCollisionGroup)fixture.CollisionCategories
                                             });
                              return 1;
                          }, Converter.Scale(point0), Converter.Scale(point1));
        }

        public List<BranoniaBody> DynamicBodies
        {
            // Returns the live list, so callers see later additions and removals.
            get { return _dynamicBodiesBodies; }
        }

        public IEnumerable<BranoniaBody> Bodies
        {
            get { return _bodies; }
        }

        public Vector Gravity
        {
            // Gravity is read and written through Converter.Convert, whereas the constructor
            // passes its gravity to Farseer unconverted.
            get { return Converter.Convert(World.Gravity); }
            set { World.Gravity = Converter.Convert(value); }
        }

        public BranoniaWorld(Vector2 gravity, float scale, float velocityScale)
        {
            // This is a global Farseer setting, so it affects every world; it lets polygons carry
            // up to 32 vertices.
            FarseerPhysics.Settings.MaxPolygonVertices = 32;
            Converter = new Converter(scale, velocityScale);
            World = new FarseerPhysics.Dynamics.World(new Microsoft.Xna.Framework.Vector2(gravity.X,gravity.Y));
        }

        public BranoniaShapeCircle CreateCircle(Vector center, float r)
        {
            // Creates a standalone shape with density 1 at the identity transform; it is not
            // attached to any body.
            return new BranoniaShapeCircle(this, center, r, 1, Matrix.Identity);
        }

        public BranoniaShapePolygon CreatePolygon(Vector[] vertices)
        {
            return new BranoniaShapePolygon(this, vertices, 1, Matrix.Identity);
        }

        public BranoniaBody CreateBody()
        {
            var body = new BranoniaBody(this);
            _bodies.Add(body);
            
            // Membership in the dynamic list is decided once, here. A later change of body type
            // does not move the body between lists.
            if (!body.Static)
                _dynamicBodiesBodies.Add(body);

            return body;
        }

        public BranoniaBody CreateBody(Vector position, float rotation, BranoniaBodyType bodyType, object userData = null)
        {
            var body = new BranoniaBody(this)
            {
                Position = position,
                Rotation = rotation,
                UserData = userData,
                BodyType = bodyType
            };
            _bodies.Add(body);

            if (!body.Static)
                _dynamicBodiesBodies.Add(body);

            return body;
        }

        public void Update(float delta)
        {
            // delta is passed straight to Farseer's step as the elapsed time.
            World.Step(delta);
        }

        public void RemoveBody(BranoniaBody body)
        {
            // Removes the body from both lists before removing it from Farseer; List.Remove
            // ignores a body that is absent.
            _bodies.Remove(body);
            _dynamicBodiesBodies.Remove(body);
            World.RemoveBody(body.Body);
        }

        /// <summary>
        /// Conditional on DEBUG, so calls to this method are compiled out of other builds.
        /// </summary>
        [Conditional("DEBUG")]
        private void RemoveBodyDebugInfo(BranoniaBody body)
        {
            // Matches are gathered first because removing items from Shapes while iterating over
            // it would throw.
            List<ShapeDebugInfo> shapeDebugInfos = new List<ShapeDebugInfo>();

            foreach (var shapeDebugInfo in Shapes)
            {
                if (shapeDebugInfo.BranoniaBody == body)
                    shapeDebugInfos.Add(shapeDebugInfo);
            }

            foreach (var shapeDebugInfo in shapeDebugInfos)
            {
                Shapes.Remove(shapeDebugInfo);
            }
        }
    }

    class ShapeDebugInfo
    {
        public BranoniaShape Shape;
        public BranoniaBody BranoniaBody;

        public override string ToString()
        {
            // Describes the entry by its body's UserData, which must be non-null here.
            return BranoniaBody.UserData.ToString();
        }
    }
}
