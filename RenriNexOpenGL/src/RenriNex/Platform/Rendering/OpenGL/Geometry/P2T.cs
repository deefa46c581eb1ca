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

        /// <summary>
        /// The native side copies the points during each call, so every array is pinned only for
        /// its own call.
        /// </summary>
        public unsafe int[] BuildContour(Vector2[] contour, Vector2[][] holes)
        {
            fixed (Vector2* contourPtr = contour)
            {
                _p2t.SetContour(new System.IntPtr(contourPtr), (uint)contour.Length);
            }

            foreach (var hole in holes)
            {
                fixed (Vector2* holePtr = hole)
                {
                    _p2t.AddHole(new System.IntPtr(holePtr), (uint)hole.Length);
                }
            }

            _p2t.Build();
            return GetTriangles();
        }

        public unsafe int[] BuildContour(Vector2[] vertices)
        {
            fixed (Vector2* verticesPtr = vertices)
            {
                _p2t.BuildContour(new System.IntPtr(verticesPtr), (uint)vertices.Length);
            }

            return GetTriangles();
        }

        /// <summary>
        /// Three indices per triangle, into the contour points followed by each hole's points.
        /// </summary>
        private unsafe int[] GetTriangles()
        {
            var triangles = new int[_p2t.GetTrianglesCount() * 3];
            fixed (int* trianglesPtr = triangles)
            {
                _p2t.GetTriangles(new System.IntPtr(trianglesPtr));
            }

            return triangles;
        }
    }
}
