// Stands in for FarseerPhysics: FarseerPhysics.Factories.BodyFactory.

using FarseerPhysics.Dynamics;

namespace FarseerPhysics.Factories
{
    public static class BodyFactory
    {
        /// <summary>
        /// A static body at the origin, added to the world.
        /// </summary>
        public static Body CreateBody(World world)
        {
            var body = new Body(world);
            world.AddBody(body);
            return body;
        }
    }
}
