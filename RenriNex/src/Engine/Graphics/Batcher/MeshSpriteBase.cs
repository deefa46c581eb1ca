/*
 * Defines sprite primitives made of arbitrary meshes. Each holds source points, render vertices,
 * an index array and a count of vertices in use. The index array starts as the shared quad pattern
 * and can be rebuilt for quads or extended with extra indices.
 */
using RenriNex.Mathematics;
using RenriNex.Platform.Rendering;
using RenriNex.Platform.Rendering.Effects;

namespace RenriNex.Engine.Graphics.Batcher
{
	public class MeshSprite : MeshSpriteBase<SpritesEffectHighlightParameters>
	{
	}

	public class SkeletonSprite : MeshSpriteBase<SpritesEffectSkeletonParameters>
	{
		public ITexture Texture;
	}

	public class MeshSpriteBase : SpritePrimitive<SpritesEffectHighlightParameters>
	{
		public Vector[] SourcePoints = new Vector[4];
		public RenderVertex[] Points = new RenderVertex[4];
		/// <summary>
		/// This starts as a reference to the shared static array. AddIndices and SetQuadIndices
		/// replace it with new arrays instead of writing into the shared one.
		/// </summary>
		public ushort[] Indices = QuadIndices;
		public int VerticesCount = 4;

		/// <summary>
		/// Array.Resize allocates a longer array, so the shared QuadIndices is not altered. Each
		/// new index is offset by startVertex. For example, appending {0,1,2} with startVertex 4
		/// adds 4, 5 and 6.
		/// </summary>
		public void AddIndices(ushort[] indices, int startVertex)
		{
			var originalLen = Indices.Length;
			System.Array.Resize(ref Indices, originalLen + indices.Length);

			for (var i = 0; i < indices.Length; i++)
			{
				Indices[originalLen++] = (ushort)(startVertex + indices[i]);
			}
		}

		/// <summary>
		/// Uses the current VerticesCount, so call it after SetVerticesCount.
		/// </summary>
		public void SetQuadIndices()
		{
			var indexer = Indexer.Quads;
			Indices = new ushort[indexer.GetIndexesCount(VerticesCount)];

			indexer.DoIndexing(Indices, 0, VerticesCount, 0);
		}

		/// <summary>
		/// The arrays only grow. When the count shrinks, they stay larger and VerticesCount marks
		/// how much is used.
		/// </summary>
		public void SetVerticesCount(int count)
		{
			VerticesCount = count;

			if (Points.Length < count)
			{
				System.Array.Resize(ref Points, count);
				System.Array.Resize(ref SourcePoints, count);
			}
		}

		public static ushort[] QuadIndices = new ushort[]
		{
			0, 1, 2, 0, 2, 3
		};

		/// <summary>
		/// Copies the whole index array but only the first VerticesCount points, so the clone's
		/// point arrays are exactly as long as the count.
		/// </summary>
		public MeshSprite Clone()
		{
			var ms = new MeshSprite
			{
				Indices = new ushort[Indices.Length],
				SourcePoints = new Vector[VerticesCount],
				Points = new RenderVertex[VerticesCount],
				VerticesCount = VerticesCount
			};

			System.Array.Copy(Indices, 0, ms.Indices, 0, Indices.Length);
			System.Array.Copy(SourcePoints, 0, ms.SourcePoints, 0, VerticesCount);
			System.Array.Copy(Points, 0, ms.Points, 0, VerticesCount);

			return ms;
		}
	}
}
