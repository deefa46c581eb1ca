/*
 * Selection data: a transform matrix, a mesh, and sequences of selectable points and edges.
 */
using System.Collections.Generic;
using RenriNex.Mathematics;

namespace RenriNex.Engine
{
    public interface ISelectionGeometry
    {
        Matrix SelectionTransform { get; }
        ISelectionMesh Mesh { get; }
        IEnumerable<ISelectionPoint> SelectionPoints { get; }
        IEnumerable<ISelectionEdge> SelectionEdges { get; }
    }
}
