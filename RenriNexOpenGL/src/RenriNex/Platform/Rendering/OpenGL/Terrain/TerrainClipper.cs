/*
 * Feeds contours to a native terrain clipper and exposes its two mesh results. Call Clear, add
 * each contour with AddContour, then Build with the grid size and detail. Afterwards Intersection,
 * and Difference when requested, are read mesh by mesh through TerrainClipperResult, which sizes
 * each managed array from the native count and lets the native side fill it.
 */
using System;
using RenriNex.Mathematics;
using RenriNex.Platform.Terrain;
using llge;

namespace RenriNex.Platform.Rendering.OpenGL.Terrain
{
    public class TerrainClipper : ITerrainClipper
    {
        public TerrainClipper()
        {
            // The factory is only needed to create the clipper, so it is disposed here while
            // _clipper stays alive until Dispose.
            var factory = global::llge.llge.CreateGeometryFactory();
            _clipper = factory.CreateTerrainClipper();
            // Both result wrappers are created once; every read on them goes to the native result
            // at the time of the call.
            Intersection = new TerrainClipperResult(_clipper.GetIntersectionResult());
            Difference = new TerrainClipperResult(_clipper.GetDifferenceResult());

            factory.Dispose();
        }

        public void Dispose()
        {
            _clipper.Dispose();
        }

        public void Clear()
        {
            _clipper.ClearClipper();
        }

        public unsafe void AddContour(Vector2[] vertices)
        {
            fixed (Vector2* p = vertices)
            {
                // The array is pinned only for this call.
                _clipper.AddClipperContour(new IntPtr(p), (uint)vertices.Length);                
            }
        }

        private global::llge.TerrainClipper _clipper;

        public void Build(int sizeX, int sizeY, int detailX, int detailY, bool createDifference)
        {
            // createDifference is passed on; the Difference wrapper exists either way.
            _clipper.BuildClipper(sizeX, sizeY, detailX, detailY, createDifference);
        }

        public ITerrainClipperResult Intersection { get; private set; }
        public ITerrainClipperResult Difference { get; private set; }
    }

    class TerrainClipperResult : ITerrainClipperResult
    {
        private MeshesResult _result;
        public TerrainClipperResult(MeshesResult result)
        {
            _result = result;
        }

        public int MeshesCount
        {
            get
            {
                return _result.GetMeshesCount();
            }
        }

        /// <summary>
        /// Copies the mesh's vertices out of the native result, sized from its vertex count.
        /// </summary>
        public unsafe RenderVertexModel[] GetVertices(int meshIndex)
        {
            var vertices = new RenderVertexModel[_result.GetVerticesCount(meshIndex)];
            fixed (RenderVertexModel* o = vertices)
            {
                _result.GetVertices(meshIndex, new IntPtr(o));
            }

            return vertices;
        }

        public unsafe ushort[] GetIndices(int meshIndex)
        {
            // Indices are 16-bit unsigned, read with the same count-then-copy pattern as
            // GetVertices.
            var indices = new ushort[_result.GetIndicesCount(meshIndex)];
            fixed (ushort* o = indices)
            {
                _result.GetIndices(meshIndex, new IntPtr(o));
            }

            return indices;
        }

        public int GetMeshType(int meshIndex)
        {
            return _result.GetMeshType(meshIndex);
        }
    }
}
