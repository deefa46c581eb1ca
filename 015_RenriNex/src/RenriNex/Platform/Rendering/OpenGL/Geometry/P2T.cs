using RenriNex.Mathematics;
using RenriNex.Platform.Geometry;
using llge;

namespace RenriNex.Platform.Rendering.OpenGL.Geometry
{
    /// <summary>
    /// The geometry factory is disposed right after P2t is made; the P2t object is kept.
    /// </summary>
    public class P2T : IP2T
    {
        private P2t _p2t;
        public P2T()
        {
            var factory = global::llge.llge.CreateGeometryFactory();
            _p2t = factory.CreateP2t();
            factory.Dispose();
        }
    }
}
