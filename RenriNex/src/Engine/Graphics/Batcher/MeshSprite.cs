/*
 * Holds editable mesh geometry for 2D sprites and 3D meshes: source positions, render vertices, a
 * triangle index list and a used vertex count. Both classes start as a single quad sharing a
 * static six-index list. They can grow through SetVerticesCount and AddIndices, or be re-indexed
 * as quads with SetQuadIndices. The 3D class also carries its own effect parameters, builds a
 * view-projection matrix from them and resolves its texture through the content bundle.
 */
using System;
using RenriNex.Engine.Content;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;
using RenriNex.Platform.Rendering.Effects;

namespace RenriNex.Engine.Graphics.Batcher
{
    public class MeshSpriteBase<TParameters> : SpritePrimitive<TParameters> where TParameters : SpritesEffectParameters, new()
    {
        /// <summary>
        /// Two triangles, 0-1-2 and 0-2-3, covering a four-vertex quad.
        /// </summary>
        public static ushort[] QuadIndices = new ushort[] { 0, 1, 2, 0, 2, 3 };

        public Vector[] SourcePoints = new Vector[4];

        public RenderVertex[] Points = new RenderVertex[4];

        /// <summary>
        /// Every new instance shares the static array until AddIndices or SetQuadIndices replaces
        /// it. AddIndices writes only into the array produced by Array.Resize.
        /// </summary>
        public ushort[] Indices = QuadIndices;

        public int VerticesCount = 4;

        /// <summary>
        /// Each new index is offset by startVertex. For example, with six existing indices, adding
        /// {0, 1, 2} at startVertex 4 writes 4, 5, 6 into entries 6 to 8.
        /// </summary>
        public void AddIndices(ushort[] indices, int startVertex)
        {
            int C = Indices.Length;
            Array.Resize(ref Indices, C + indices.Length);

            for (int i = 0; i < indices.Length; i++)
            {
                Indices[C++] = (ushort)(startVertex + indices[i]);
            }
        }

        public void SetQuadIndices()
        {
            var indexer = Indexer.Quads;
            Indices = new ushort[indexer.GetIndexesCount(VerticesCount)];
            indexer.DoIndexing(Indices, 0, VerticesCount, 0);
        }

        /// <summary>
        /// Arrays only grow, so Points can be longer than VerticesCount. Entries added by the
        /// resize keep their default values until they are written.
        /// </summary>
        public void SetVerticesCount(int count)
        {
            VerticesCount = count;
            if (Points.Length < count)
            {
                Array.Resize(ref Points, count);
                Array.Resize(ref SourcePoints, count);
            }
        }

        /// <summary>
        /// Copies only the geometry arrays and the first VerticesCount vertices, so a clone's
        /// arrays are exactly VerticesCount long. The result is a MeshSprite, whatever the
        /// parameter type of this instance.
        /// </summary>
        public MeshSprite Clone()
        {
            var sprite = new MeshSprite
            {
                Indices = new ushort[Indices.Length],
                SourcePoints = new Vector[VerticesCount],
                Points = new RenderVertex[VerticesCount],
                VerticesCount = VerticesCount
            };

            Array.Copy(Indices, 0, sprite.Indices, 0, Indices.Length);
            Array.Copy(SourcePoints, 0, sprite.SourcePoints, 0, VerticesCount);
            Array.Copy(Points, 0, sprite.Points, 0, VerticesCount);

            return sprite;
        }
    }

    public class MeshSprite3D : Primitive
    {
        public MeshEffectParameters Parmeters = new MeshEffectParameters();

        public static ushort[] QuadIndices = new ushort[] { 0, 1, 2, 0, 2, 3 };

        public Vector[] SourcePoints = new Vector[4];

        public MeshVertex[] Points = new MeshVertex[4];

        public ushort[] Indices = QuadIndices;

        public int VerticesCount = 4;

        /// <summary>
        /// A missing view or projection counts as identity, so with both unset the positions are
        /// used untransformed.
        /// </summary>
        public Matrix GetViewProjectionMatrix()
        {
            var view = Matrix.Identity;

            if (Parmeters.View != null)
            {
                view = Parmeters.View.Value;
            }

            var projection = Matrix.Identity;

            if (Parmeters.Projection != null)
            {
                projection = Parmeters.Projection.Value;
            }

            return view * projection;
        }

        /// <summary>
        /// Falls back to the platform's empty texture when loading returns null, so Texture is not
        /// left null by this call.
        /// </summary>
        public void SetTexture(BasicScene scene, ITextureSource textureSource, ContentBundle content)
        {
            Parmeters.Texture = content.LoadTexture(scene, textureSource)?.RenderTexture ?? PlatformFacade.EmptyTexture;
        }

        public void AddIndices(ushort[] indices, int startVertex)
        {
            int C = Indices.Length;
            Array.Resize(ref Indices, C + indices.Length);

            for (int i = 0; i < indices.Length; i++)
            {
                Indices[C++] = (ushort)(startVertex + indices[i]);
            }
        }

        public void SetQuadIndices()
        {
            var indexer = Indexer.Quads;
            Indices = new ushort[indexer.GetIndexesCount(VerticesCount)];
            indexer.DoIndexing(Indices, 0, VerticesCount, 0);
        }

        public void SetVerticesCount(int count)
        {
            VerticesCount = count;
            if (Points.Length < count)
            {
                Array.Resize(ref Points, count);
                Array.Resize(ref SourcePoints, count);
            }
        }

        public MeshSprite3D Clone()
        {
            var sprite = new MeshSprite3D
            {
                Indices = new ushort[Indices.Length],
                SourcePoints = new Vector[VerticesCount],
                Points = new MeshVertex[VerticesCount],
                VerticesCount = VerticesCount
            };

            Array.Copy(Indices, 0, sprite.Indices, 0, Indices.Length);
            Array.Copy(SourcePoints, 0, sprite.SourcePoints, 0, VerticesCount);
            Array.Copy(Points, 0, sprite.Points, 0, VerticesCount);

            return sprite;
        }
    }
}
