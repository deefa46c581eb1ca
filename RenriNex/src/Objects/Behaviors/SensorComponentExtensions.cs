/*
 * Helpers that attach physics components to a VisualObject and fill in their shape data. Fixtures
 * get an ObjectCategory, with or without a CollideWith mask. Sensors get the category they sense
 * on (SensOnObjectCategory), and the circle variant also gets its own category. Offset-based
 * shapes are placed at the object's AbsolutePosition plus the offset, read when the helper runs.
 * Point-array shapes take the given points unchanged. Each helper adds one component holding
 * exactly one shape and returns it so the caller can configure it further.
 */
namespace RenriNex.Objects.Behaviors
{
    using Models.Abstracts;
    using Models.Components.Physics;
    using Models.Entities;
    using Physics.Portable;
    using Mathematics;

    public static class SensorComponentExtensions
    {
        public static ObjectCategory GetObjectCategory(this BranoniaFixture fixture)
        {
            // The explicit byte cast keeps only the low eight bits of an integral group in the
            // default unchecked context, so a group of 260 becomes category 4.
            return (ObjectCategory)(byte)fixture.CollisionGroup;
        }

        public static Sensor AddCircleSensorPlayer(
            this VisualObject visual, string name, Vector offset, float radius)
        {
            // Passing None as the sensed category makes AddCircleSensor fall back to the object
            // category, so this sensor both is and senses on Player.
            return visual.AddCircleSensor(name, offset, radius, ObjectCategory.Player, ObjectCategory.None);
        }

        public static Fixture AddRectangleFixture(
            this VisualObject visual, string name, Vector offset, Vector size, ObjectCategory objectCategory)
        {
            // This overload leaves CollideWith at whatever the new Fixture starts with; use the
            // overload below to set it.
            var sensor = visual.AddComponent<Fixture>(name);
            sensor.ObjectCategory = objectCategory;
            // The rectangle is built from the absolute position plus offset, evaluated now, and
            // the full size vector.
            sensor.PhysicsShapesDataContainer = new PhysicsShapesDataContainer
            {
                Shapes = new PhysicsShapeData[]
                {
                    new PhysicsPolygon(
                        visual.AbsolutePosition + offset,
                        size
                        )
                }
            };
            return sensor;
        }

        public static Fixture AddRectangleFixture(
            this VisualObject visual,
            string name,
            Vector offset,
            Vector size,
            ObjectCategory objectCategory,
            ObjectCategory collideWith)
        {
            // Same as the overload above, but it also sets the CollideWith mask.
            var sensor = visual.AddComponent<Fixture>(name);
            sensor.ObjectCategory = objectCategory;
            sensor.CollideWith = collideWith;
            sensor.PhysicsShapesDataContainer = new PhysicsShapesDataContainer
            {
                Shapes = new PhysicsShapeData[]
                {
                    new PhysicsPolygon(
                        visual.AbsolutePosition + offset,
                        size
                        )
                }
            };
            return sensor;
        }

        public static Fixture AddRombFixture(
            this VisualObject visual, string name, Vector offset, float size, ObjectCategory objectCategory)
        {
            var sensor = visual.AddComponent<Fixture>(name);
            sensor.ObjectCategory = objectCategory;
            // PhysicsPolygon gets a single float size here instead of a size vector.
            sensor.PhysicsShapesDataContainer = new PhysicsShapesDataContainer
            {
                Shapes = new PhysicsShapeData[]
                {
                    new PhysicsPolygon(
                        visual.AbsolutePosition + offset,
                        size
                        )
                }
            };
            return sensor;
        }

        public static Fixture AddPolygonFixture(
            this VisualObject visual,
            string name,
            Vector[] points,
            ObjectCategory objectCategory,
            ObjectCategory collideWith = ObjectCategory.None,
            bool relative = false
            )
        {
            var sensor = visual.AddComponent<Fixture>(name);
            sensor.ObjectCategory = objectCategory;
            sensor.CollideWith = collideWith;

            // The points go to the polygon as given, with no AbsolutePosition added; the Relative
            // flag is stored on the container for whoever consumes it.
            sensor.PhysicsShapesDataContainer = new PhysicsShapesDataContainer
            {
                Relative = relative,
                Shapes = new PhysicsShapeData[]
                {
                    new PhysicsPolygon(
                        points
                        )
                }
            };
            return sensor;
        }

        public static Fixture AddCircleFixture(
            this VisualObject visual,
            string name,
            Vector offset,
            float radius,
            ObjectCategory objectCategory,
            ObjectCategory collideWith = ObjectCategory.None)
        {
            var sensor = visual.AddComponent<Fixture>(name);
            sensor.ObjectCategory = objectCategory;
            sensor.CollideWith = collideWith;
            // The circle centre is the absolute position plus offset at call time, with R as the
            // radius.
            sensor.PhysicsShapesDataContainer = new PhysicsShapesDataContainer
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

        public static Sensor AddRectSensor(
            this VisualObject visual, string name, Vector offset, float sizeX, float sizeY, ObjectCategory objectCategory)
        {
            // Only SensOnObjectCategory is set; the sensor's own ObjectCategory keeps its default.
            var sensor = visual.AddComponent<Sensor>(name);
            sensor.SensOnObjectCategory = objectCategory;
            sensor.PhysicsShapesDataContainer = new PhysicsShapesDataContainer
            {
                Shapes = new PhysicsShapeData[]
                {
                    new PhysicsPolygon(
                        visual.AbsolutePosition + offset,
                        new Vector(sizeX, sizeY)
                        )
                }
            };
            return sensor;
        }

        public static Sensor AddCircleSensor(
            this VisualObject visual,
            string name,
            Vector offset,
            float radius,
            ObjectCategory objectCategory,
            ObjectCategory sensOn = ObjectCategory.None)
        {
            // A None sense mask means "sense the same category", so AddCircleSensor(..., Enemy)
            // senses Enemy.
            if (sensOn == ObjectCategory.None)
            {
                sensOn = objectCategory;
            }
            var sensor = visual.AddComponent<Sensor>(name);
            sensor.ObjectCategory = objectCategory;
            sensor.SensOnObjectCategory = sensOn;
            sensor.PhysicsShapesDataContainer = new PhysicsShapesDataContainer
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

        public static Sensor AddPolygonSensor(
            this VisualObject visual,
            string name,
            Vector[] verts,
            ObjectCategory objectCategory)
        {
            var sensor = visual.AddComponent<Sensor>(name);
            // As in AddRectSensor, only the sensed category is set, and the vertices are used
            // unchanged with Relative left at its default.
            sensor.SensOnObjectCategory = objectCategory;
            sensor.PhysicsShapesDataContainer = new PhysicsShapesDataContainer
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
