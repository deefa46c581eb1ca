/*
 * Wraps one Farseer Body created in a BranoniaWorld and exposes its properties. Position goes
 * through the world converter's Scale and UnScale, while velocity and body type go through
 * Convert. Fixtures are built from Branonia shape wrappers that receive TransformFixtures, and
 * each is kept in Fixtures so RemoveFixtures can destroy it later. Setting Static keeps the
 * world's DynamicBodies list in step with the body. The collision and separation forwarders are
 * subscribed to the Farseer events only while a handler is set, and they turn Farseer fixtures
 * into BranoniaFixture objects read from UserData.
 */
using System.Collections.Generic;
using System.Diagnostics;
using FarseerPhysics.Dynamics;
using FarseerPhysics.Factories;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Utilities;

namespace RenriNex.Physics.Portable
{
    public class BranoniaBody
    {
        /// <summary>
        /// Prefix that CreateUrl puts in front of every URL it builds.
        /// </summary>
        public static string SceneWindow = "scenewindow://";

        /// <summary>
        /// TestFixtureExisting reads this as a VisualObject so it can name the objects in its log
        /// message.
        /// </summary>
        public object UserData { get; set; }

        /// <summary>
        /// Farseer body made by the constructor inside the world's Farseer World; every property
        /// below reads or writes it.
        /// </summary>
        public Body Body;

        /// <summary>
        /// When set to true, the body is removed from DynamicBodies. When set to false, the
        /// Contains check stops the body from being listed twice.
        /// </summary>
        public bool Static
        {
            get { return Body.IsStatic; }
            set
            {
                Body.IsStatic = value;
                if (value)
                {
                    World.DynamicBodies.Remove(this);
                }
                else
                {
                    if (!World.DynamicBodies.Contains(this))
                        World.DynamicBodies.Add(this);
                }
            }
        }

        public float Mass
        {
            get { return Body.Mass; }
            set { Body.Mass = value; }
        }

        /// <summary>
        /// Both directions go through the world's converter, so the enum values exposed here are
        /// the Branonia ones, not the Farseer ones.
        /// </summary>
        public BranoniaBodyType BodyType
        {
            get { return World.Converter.Convert(Body.BodyType); }
            set { Body.BodyType = World.Converter.Convert(value); }
        }

        public float Rotation
        {
            get { return Body.Rotation; }
            set { Body.Rotation = value; }
        }

        /// <summary>
        /// The getter applies UnScale and the setter applies Scale, so callers work in the
        /// converter's outer units, not Farseer's.
        /// </summary>
        public Vector Position
        {
            get { return World.Converter.UnScale(Body.Position); }
            set { Body.Position = World.Converter.Scale(value); }
        }

        /// <summary>
        /// Setting X reads the current Position for Y and then writes the whole vector back through
        /// Scale; PositionY works the same way.
        /// </summary>
        public float PositionX
        {
            get { return Position.x; }
            set { Position = new Vector(value, Position.y); }
        }

        public float PositionY
        {
            get { return Position.y; }
            set { Position = new Vector(Position.x, value); }
        }

        public float AngularVelocity
        {
            get { return Body.AngularVelocity; }
            set { Body.AngularVelocity = value; }
        }

        /// <summary>
        /// Goes through Convert rather than Scale, unlike Position.
        /// </summary>
        public Vector LinearVelocity
        {
            get { return World.Converter.Convert(Body.LinearVelocity); }
            set { Body.LinearVelocity = World.Converter.Convert(value); }
        }

        /// <summary>
        /// Setting one component reads the current velocity and rewrites the whole vector, as
        /// PositionX does.
        /// </summary>
        public float LinearVelocityX
        {
            get { return LinearVelocity.x; }
            set { LinearVelocity = new Vector(value, LinearVelocity.y); }
        }

        public float LinearVelocityY
        {
            get { return LinearVelocity.y; }
            set { LinearVelocity = new Vector(LinearVelocity.x, value); }
        }

        public bool FixedRotation
        {
            get { return Body.FixedRotation; }
            set { Body.FixedRotation = value; }
        }

        public float Friction
        {
            get { return Body.Friction; }
            set { Body.Friction = value; }
        }

        /// <summary>
        /// Maps straight to Farseer's Restitution.
        /// </summary>
        public float Bonce
        {
            get { return Body.Restitution; }
            set { Body.Restitution = value; }
        }

        /// <summary>
        /// Handed to each shape when a fixture is created, so the matrix in effect at creation time
        /// is the one each fixture receives.
        /// </summary>
        public Matrix TransformFixtures = Matrix.Identity;

        /// <summary>
        /// Holds only fixtures made through CreateFixture; RemoveFixtures destroys these and then
        /// empties the list.
        /// </summary>
        public List<BranoniaFixture> Fixtures = new List<BranoniaFixture>();

        /// <summary>
        /// Owning world; it supplies the converter, the DynamicBodies list and the debug Shapes
        /// list.
        /// </summary>
        internal BranoniaWorld World;

        /// <summary>
        /// Internal, so bodies come from inside the assembly; a new body is not added to
        /// DynamicBodies until Static is set to false.
        /// </summary>
        internal BranoniaBody(BranoniaWorld world)
        {
            Body = BodyFactory.CreateBody(world.World);
            World = world;
        }

        private CollisionEventHandler _onCollision;

        /// <summary>
        /// The forwarder is unsubscribed before any subscribe, so the Farseer event never holds it
        /// twice; assigning null leaves it unsubscribed.
        /// </summary>
        public CollisionEventHandler OnCollision
        {
            get { return _onCollision; }
            set
            {
                Body.OnCollision -= BodyOnOnCollision;

                _onCollision = value;
                if (_onCollision != null)
                    Body.OnCollision += BodyOnOnCollision;
            }
        }

        private CollisionSeparationHandler _onSeparation;


        /// <summary>
        /// Same subscribe rule as OnCollision.
        /// </summary>
        public CollisionSeparationHandler OnSeparation
        {
            get { return _onSeparation; }
            set
            {
                Body.OnSeparation -= BodyOnOnSeparation;

                _onSeparation = value;
                if (_onSeparation != null)
                    Body.OnSeparation += BodyOnOnSeparation;
            }
        }

        /// <summary>
        /// Only fixtures whose UserData is a BranoniaFixture are changed, and only those existing
        /// now; fixtures made later keep their own group.
        /// </summary>
        public void SetCollisionGroup(BranoniaCollisionGroup group)
        {
            foreach (var item in Body.FixtureList)
            {
                var branoniaFixture = item.UserData as BranoniaFixture;
                if (branoniaFixture != null)
                    branoniaFixture.CollisionGroup = group;
            }
        }

        /// <summary>
        /// Anchors the joint at the body's current Position; maxForce defaults to 100000.
        /// </summary>
        public BranoniaFixedJoint AddFixedJoint(float maxForce = 100000)
        {
            return new BranoniaFixedJoint(World, this, Position, maxForce);
        }

        /// <summary>
        /// Anchors the rope at both bodies' positions as they stand at the time of the call.
        /// </summary>
        public BranoniaRopeJoint AddRopeJoint(BranoniaBody bodyB, float maxLength)
        {
            return new BranoniaRopeJoint(World, this, Position, bodyB, bodyB.Position, maxLength);
        }

        /// <summary>
        /// Like SetCollisionGroup, this changes only existing fixtures whose UserData is a
        /// BranoniaFixture.
        /// </summary>
        public void SetCollidesWith(BranoniaCollisionGroup group)
        {
            foreach (var item in Body.FixtureList)
            {
                var branoniaFixture = item.UserData as BranoniaFixture;
                if (branoniaFixture != null)
                    branoniaFixture.CollidesWith = group;
            }
        }

        /// <summary>
        /// Fixtures without a BranoniaFixture in UserData reach the handler as null.
        /// </summary>
        private void BodyOnOnSeparation(Fixture fixtureA, Fixture fixtureB)
        {
            if (_onSeparation == null)
                return;

            var fixtureABranonia = fixtureA.UserData as BranoniaFixture;
            var fixtureBBranonia = fixtureB.UserData as BranoniaFixture;

            _onSeparation(fixtureABranonia, fixtureBBranonia);
        }

        /// <summary>
        /// Farseer uses the returned bool to decide whether to keep the contact; with no handler
        /// set it returns true. A new BranoniaContact is made on each call.
        /// </summary>
        private bool BodyOnOnCollision(Fixture fixtureA, Fixture fixtureB, FarseerPhysics.Dynamics.Contacts.Contact contact)
        {
            if (_onCollision == null)
                return true;

            var fixtureABranonia = fixtureA.UserData as BranoniaFixture;
            var fixtureBBranonia = fixtureB.UserData as BranoniaFixture;

            return _onCollision(fixtureABranonia, fixtureBBranonia, new BranoniaContact
            {
                Contact = contact
            });
        }

        /// <summary>
        /// All the CreateFixture* overloads build a shape with the current TransformFixtures and
        /// pass it to CreateFixture.
        /// </summary>
        public BranoniaFixture CreateFixtureTriangle(Triangle triangle, float density)
        {
            return CreateFixture(new BranoniaShapePolygon(World, triangle, density, TransformFixtures));
        }

        public BranoniaFixture CreateFixtureTriangle(Vector a, Vector b, Vector c, float density)
        {
            return CreateFixture(new BranoniaShapePolygon(World, a, b, c, density, TransformFixtures));
        }

        public BranoniaFixture CreateFixtureQuad(Vector a, Vector b, Vector c, Vector d, float density)
        {
            return CreateFixture(new BranoniaShapePolygon(World, a, b, c, d, density, TransformFixtures));
        }

        public BranoniaFixture CreateFixturePolygon(Vector[] vertices, float density)
        {
            return CreateFixture(new BranoniaShapePolygon(World, vertices, density, TransformFixtures));
        }

        /// <summary>
        /// Same as the overload above, with a scale passed on to the polygon shape.
        /// </summary>
        public BranoniaFixture CreateFixturePolygon(Vector[] vertices, Vector scale, float density)
        {
            return CreateFixture(new BranoniaShapePolygon(World, vertices, scale, density, TransformFixtures));
        }

        public BranoniaFixture CreateFixtureCircle(Vector center, float radius, float density)
        {
            return CreateFixture(new BranoniaShapeCircle(World, center, radius, density, TransformFixtures));
        }

        /// <summary>
        /// Fixtures created directly on Body, outside this list, are left in place.
        /// </summary>
        public void RemoveFixtures()
        {
            foreach (var item in Fixtures)
            {
                Body.DestroyFixture(item.Fixture);
            }

            Fixtures.Clear();
        }

        /// <summary>
        /// Creates the Farseer fixture from shape.Shape, wraps it together with this body and the
        /// shape, and records it in Fixtures.
        /// </summary>
        private BranoniaFixture CreateFixture<T>(T shape) where T : BranoniaShape
        {
            var fixture = new BranoniaFixture(Body.CreateFixture(shape.Shape), this, shape);

            Fixtures.Add(fixture);

            return fixture;
        }

        /// <summary>
        /// Conditional("DEBUG") removes calls to this method from builds without that symbol.
        /// Zero-density shapes and non-circle shapes are skipped. Other shapes are appended to
        /// World.Shapes and compared against every earlier entry.
        /// </summary>
        [Conditional("DEBUG")]
        private void TestFixtureExisting<T>(T shape) where T : BranoniaShape
        {
            if (shape.Density.Equal(0))
                return;

            if (!(shape is BranoniaShapeCircle))
                return;

            World.Shapes.Add(new ShapeDebugInfo
            {
                BranoniaBody = this,
                Shape = shape
            });

            // Stops before the last index, so the entry just added is compared only with earlier
            // ones.
            for (int i = 0; i < World.Shapes.Count - 1; i++)
            {
                var dShape = World.Shapes[i];
                var lastShape = World.Shapes[World.Shapes.Count - 1];

                if (lastShape != dShape)
                {
                    var s1 = dShape.Shape as BranoniaShapeCircle;
                    var s2 = lastShape.Shape as BranoniaShapeCircle;

                    if (s1 != null && s2 != null)
                    {
                        // Two centers match only when both X and Y pass Equal; the log names the
                        // objects only if both bodies carry a VisualObject.
                        if (s1._globalCenter.X.Equal(s2._globalCenter.X))
                        {
                            if (s1._globalCenter.Y.Equal(s2._globalCenter.Y))
                            {
                                var body1 = (dShape.BranoniaBody.UserData as VisualObject);
                                var body2 = (lastShape.BranoniaBody.UserData as VisualObject);

                                if (body1 != null && body2 != null)
                                {
                                    var path1 = GetPath(body1);
                                    var path2 = GetPath(body2);
                                    Log.Instance.Error(string.Format("objects {0} and {1} has equal circle fixtures centers", 
                                        path1, path2));
                                }
                                else
                                    Log.Instance.Error(string.Format("bodies has equal circle fixtures centers"));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Joins parent names in the order GetParentListPath returns them, then the object's own
        /// name; for example, parents Root and Panel with name Button give "Root/Panel/Button".
        /// </summary>
        private static string GetPath(VisualObject v)
        {
            var parents = v.GetParentListPath();
            string p = string.Empty;
            foreach (var item in parents)
            {
                p += item.Name + "/";
            }
            p += v.Name;

            return p;
        }
        
        public string CreateUrl(BasicSceneObject sceneObject)
        {
            if (sceneObject is BasicScene)
                return $"{SceneWindow}{sceneObject.Name}";
            else
                return $"{SceneWindow}{sceneObject.ActualScene.Name}/{sceneObject.Name}";
        }
    }
}
