using RenriNex.Core;
using RenriNex.Engine;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Serialization;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform.Rendering;

namespace RenriNex.Objects.Models.Resources.Mesh
{
    [GenerateBooster]
    public class ResourceMesh
    {

        public RenderVertex[] Vertices;
        public ushort[] Indices;

        /// <summary>
        /// Copies every vertex and index into a new buffer. Vertices and Indices must both be
        /// non-null.
        /// </summary>
        public ResourceMeshBuffer CreateBuffer()
        {
            var result = new ResourceMeshBuffer();
            foreach (var v in Vertices)
                result.Vertices.Add(v);
            foreach (var i in Indices)
                result.Indices.Add(i);
            return result;
        }


        /// <summary>
        /// Steps i by three up to the index count and tests the vertices at Indices[i..i+2] as a triangle. Returns
        /// true on the first hit, and false when Indices is empty.
        /// </summary>
        public bool Contains(Vector2 p)
        {
            for (var i = 0; i < Indices.Length; i += 3)
            {
                if (Triangle.PointInTriangle(p,
                    Vertices[Indices[i]].Position.ToVector2(),
                    Vertices[Indices[i + 1]].Position.ToVector2(),
                    Vertices[Indices[i + 2]].Position.ToVector2()))
                    return true;
            }
            return false;
        }

    }

    public struct MeshTableCoord
    {
        public float Size, TextureSize;
        public MeshTableCoord(float size, float textureSize)
        {
            Size = size;
            TextureSize = textureSize;
        }
    }
}
