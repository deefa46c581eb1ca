/*
 * Builds a navigation mesh from polygons and answers path queries through native llge objects that
 * are created once in the constructor and reused for every call. Build clears the shared config,
 * feeds it every polygon, then builds the mesh, and the query methods rely on a prior Build.
 * GetPathTriangles and GetPath both refill the one path mesh for the given start and target, and
 * GetPath then turns it into a vertex path. Each result is copied out as 2D points and widened to
 * the engine's Vector type.
 */
using System;
using RenriNex.Platform.NavMesh;
using Vector3 = RenriNex.Mathematics.Vector;
using Vector2 = RenriNex.Mathematics.Vector2;
using llge;

namespace RenriNex.Platform.Rendering.OpenGL.NavMesh
{
    public class NavMesh : INavMesh
    {
        private llge.NavMesh _navMesh;
        private PathMesh _pathMesh;
        private NavPath _navPath;
        private NavMeshConfig _navMeshConfig;

        public NavMesh()
        {
            _navMesh = llge.llge.CreateNavMesh();
            _pathMesh = llge.llge.CreatePathMesh();
            _navPath = llge.llge.CreateNavPath();
            _navMeshConfig = llge.llge.CreateNavMeshConfig();
        }

        public unsafe void Build(Vector2[][] polygons)
        {
            // Clearing first makes each Build reflect only the polygons passed in this call.
            _navMeshConfig.Clear();

            foreach (var polygon in polygons)
            {
                // Each polygon is pinned only while AddPolygon receives its pointer and vertex
                // count.
                fixed (Vector2* ptr = polygon)
                {
                    _navMeshConfig.AddPolygon(new IntPtr(ptr), (uint)polygon.Length);
                }
            }

            _navMesh.BuildNavMesh(_navMeshConfig);
         
        }

        public void Release()
        { 
            _navMeshConfig.Dispose();
            _navMesh.Dispose();
        }

        public unsafe Vector3[] GetTriangles()
        {
            // Each triangle has three vertices, so 4 triangles give an array of 12 points for the
            // native call to fill.
            var outVectors = new Vector3[_navMesh.GetTriagnlesCount() * 3];
            var outVectors2 = new Vector2[outVectors.Length];
            fixed (Vector2* ptr = outVectors2)
            {
                _navMesh.GetTriagnles(new IntPtr(ptr));
            }

            for (int i = 0; i < outVectors.Length; i++)
            {
                // Each output vector is built from the x and y of the 2D point only.
                outVectors[i] = new Vector3(outVectors2[i].x,outVectors2[i].y);
            }

            return outVectors;
        }

        public unsafe Vector3[] GetPathTriangles(Vector2 start, Vector2 target)
        {
            _navMesh.FillPathMesh(start.x ,start.y,target.x,target.y,_pathMesh);

            var outVectors = new Vector3[_pathMesh.GetTriagnlesCount() * 3];
            var outVectors2 = new Vector2[outVectors.Length];
            fixed (Vector2* ptr = outVectors2)
            {
                _pathMesh.GetTriagnles(new IntPtr(ptr));
            }

            for (int i = 0; i < outVectors.Length; i++)
            {
                outVectors[i] = new Vector3(outVectors2[i].x,outVectors2[i].y);
            }

            return outVectors;
        }

        public unsafe Vector3[] GetPath(Vector2 start, Vector2 target)
        {
            _navMesh.FillPathMesh(start.x ,start.y,target.x,target.y,_pathMesh);
            // The path vertices come from the path mesh filled just above, so this order of calls
            // is required.
            _pathMesh.FillNavPath(_navPath);

            var outVectors = new Vector3[_navPath.GetVerticesCount()];
            var outVectors2 = new Vector2[outVectors.Length];
            fixed (Vector2* ptr = outVectors2)
            {
                _navPath.GetVertices(new IntPtr(ptr));
            }

            for (int i = 0; i < outVectors.Length; i++)
            {
                outVectors[i] = new Vector3(outVectors2[i].x,outVectors2[i].y);
            }

            return outVectors;
        }
    }
}
