/*
 * Extension helpers that attach physics fixtures and sensors to a visual object. Each helper adds
 * a named Fixture or Sensor component, sets its category or the categories it senses, and fills
 * its shape container with a single circle or polygon. Circle, rectangle and romb shapes are
 * placed at the object's absolute position at the time of the call plus the offset, while the
 * point-list helpers pass the given points through unchanged.
 */
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Physics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Physics.Portable;
using RenriNex.Objects.Models.Abstracts;

namespace StandartBehaviors.Strongmen
{
    public static class SensorComponentExtensions
    {
        public static ObjectCategory GetObjectCategory(this BranoniaFixture fixture)
        {
            // Reinterprets a physics fixture's collision group as an ObjectCategory value.
            return (ObjectCategory)fixture.CollisionGroup;
        }

        /// <summary>
        /// Creates a new circle sensor for player
        /// </summary>
        public static Sensor AddCircleSensorPlayer(this VisualObject visual, string name, Vector offset, float radius)
        {
            // Player sensors react only to Player objects.
            return AddCircleSensor(visual, name, offset, radius, ObjectCategory.Player);
        }

        /// <summary>
        /// Creates a new fixture.
        /// </summary>
        public static Fixture AddRectangleFixture(this VisualObject visual, string name, Vector offset, Vector size, ObjectCategory objectCategory)
        {
            var fixture = visual.AddComponent<Fixture>(name);
            // Only the fixture's own category is set; CollideWith keeps the component's default
            // here, as it does in AddRombFixture.
            fixture.ObjectCategory = objectCategory;
            fixture.PhysicsShapesDataContainer = new PhysicsShapesDataContainer()
            {
                Shapes = new PhysicsShapeData[]
                {
                    new PhysicsPolygon(visual.AbsolutePosition + offset, size)
                }
            };
            return fixture;
        }

        public static Fixture AddRombFixture(this VisualObject visual, string name, Vector offset, float size, ObjectCategory objectCategory)
        {
            // Uses the PhysicsPolygon overload that takes one float size instead of a size vector.
            var fixture = visual.AddComponent<Fixture>(name);
            fixture.ObjectCategory = objectCategory;
            fixture.PhysicsShapesDataContainer = new PhysicsShapesDataContainer()
            {
                Shapes = new PhysicsShapeData[]
                {
                    new PhysicsPolygon(visual.AbsolutePosition + offset, size)
                }
            };
            return fixture;
        }

        public static Fixture AddPolygonFixture(this VisualObject visual, string name, Vector[] points, ObjectCategory objectCategory, ObjectCategory collideWith = 0, bool relative = false)
        {
            var fixture = visual.AddComponent<Fixture>(name);
            fixture.ObjectCategory = objectCategory;
            // The default collideWith of 0 sets no category bits.
            fixture.CollideWith = collideWith;
            // The points are stored as given, not shifted by the object's position; relative is
            // copied to the container's Relative flag.
            fixture.PhysicsShapesDataContainer = new PhysicsShapesDataContainer()
            {
                Relative = relative,
                Shapes = new PhysicsShapeData[]
                {
                    new PhysicsPolygon(points)
                }
            };
            return fixture;
        }

        /// <summary>
        /// Creates a new circle fixture.
        /// </summary>
        public static Fixture AddCircleFixture(this VisualObject visual, string name, Vector offset, float radius, ObjectCategory objectCategory, ObjectCategory collideWith = 0)
        {
            var fixture = visual.AddComponent<Fixture>(name);
            fixture.ObjectCategory = objectCategory;
            // collideWith defaults to 0, leaving no category bits set, unless the caller passes a
            // mask as PhysicalCirleBehavior.Load does.
            fixture.CollideWith = collideWith;
            fixture.PhysicsShapesDataContainer = new PhysicsShapesDataContainer()
            {
                Shapes = new PhysicsShapeData[]
                {
                    new PhysicsCircle
                    {
                        // Center adds the offset to the object's absolute position, so the offset
                        // is measured from the object.
                        Center = visual.AbsolutePosition + offset,
                        R = radius
                    }
                }
            };
            
            return fixture;
        }


        /// <summary>
        /// Creates a new rectangle sensor
        /// </summary>
        public static Sensor AddRectSensor(this VisualObject visual, string name, Vector offset, float sizeX, float sizeY, ObjectCategory objectCategory)
        {
            var sensor = visual.AddComponent<Sensor>(name);
            // Sensors set only the categories they react to; they get no own category or
            // CollideWith here.
            sensor.SensOnObjectCategory = objectCategory;
            // sizeX and sizeY are combined into one vector for the same polygon constructor
            // AddRectangleFixture uses.
            sensor.PhysicsShapesDataContainer = new PhysicsShapesDataContainer
            {
                Shapes = new PhysicsShapeData[]
                {
                    new PhysicsPolygon(visual.AbsolutePosition + offset, new Vector(sizeX, sizeY))
                }
            };

            return sensor;
        }

        public static Sensor AddCircleSensor(this VisualObject visual, string name, Vector offset, float radius, ObjectCategory objectCategory)
        {
            var sensor = visual.AddComponent<Sensor>(name);
            sensor.SensOnObjectCategory = objectCategory;
            sensor.PhysicsShapesDataContainer = new PhysicsShapesDataContainer()
            {
                Shapes = new PhysicsShapeData[]
                {
                    new PhysicsCircle
                    {
                        Center = visual.AbsolutePosition + offset,
                        R = radius
                    }
                }
            };

            return sensor;
        }

        public static Sensor AddPolygonSensor(this VisualObject visual, string name, Vector[] verts, ObjectCategory objectCategory)
        {
            var sensor = visual.AddComponent<Sensor>(name);
            // Vertices are passed as given, without the object's position added, and no Relative
            // flag is set.
            sensor.SensOnObjectCategory = objectCategory;
            sensor.PhysicsShapesDataContainer = new PhysicsShapesDataContainer()
            {
                Shapes = new PhysicsShapeData[]
                {
                    new PhysicsPolygon(verts)
                }
            };

            return sensor;
        }
    }
}
