/*
 * Spatial index of IGeometryItem objects. Items can be inserted, updated and deleted either
 * directly or through Queue* methods paired with ExecuteQueues. Queries work by bounds or by
 * predicate, and camera-based size and debug drawing are also provided.
 */
using System;
using System.Collections.Generic;
using RenriNex.Mathematics.Geometry;
using RenriNex.Engine.Graphics.GraphicsCanvas;

namespace RenriNex.Engine.Graphics.GeometryTree
{
    public interface IGeometryTree
    {
        /// <summary>
        /// The filter receives each item together with the same args object passed to Query, and
        /// returns a bool.
        /// </summary>
        void Query(Func<IGeometryItem, object, bool> filter, List<IGeometryItem> list, object args);

        void Query(Bounds bounds, IRenderList list, List<object> filter);
        void QueryNonStatic(Bounds bounds, IRenderList list, List<object> filter);
        void QueryStatic(Bounds bounds, IRenderList list, List<object> filter);

        void Insert(IGeometryItem geometryItem);
        void Update(IGeometryItem geometryItem);
        void Delete(IGeometryItem geometryItem);

        void Clear();

        void RenderSize(CameraPerspective camera, CameraPerspective frustum, Canvas canvas);
        void DebugRender(CameraPerspective camera, CameraPerspective frustum, Canvas canvas);

        void SetFrameId(int frameId);

        void QueueInsert(IGeometryItem geometryItem);
        void QueueUpdate(IGeometryItem geometryItem);
        void QueueDelete(IGeometryItem geometryItem);
        void ExecuteQueues();
    }
}
