// Stands in for FarseerPhysics: FarseerPhysics.Settings (the one setting the engine writes).

namespace FarseerPhysics
{
    public static class Settings
    {
        /// <summary>
        /// Most vertices a PolygonShape keeps; longer outlines are cut to this count.
        /// </summary>
        public static int MaxPolygonVertices = 8;
    }
}
