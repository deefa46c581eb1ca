/*
 * Data holders for render nodes: each carries a Bounds from RenderNodeBase plus one or more sprite
 * objects and sometimes textures. RenderSkeletonNode keeps a growable pool of SkeletonSprite
 * objects that is refilled after each Clear. SpriteNode can clone itself and recompute its sprites
 * from an origin node.
 */
using System;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.Engine.Graphics.RenderNodes
{
	public class RenderNodeBase
	{
		public Bounds Bounds = new Bounds();
	}

	public class RenderSkeletonNode : RenderNodeBase
	{
		/// <summary>
		/// Only the count is reset; the sprites stay in MeshSprites and GetSprite hands them out
		/// again.
		/// </summary>
		public void Clear()
		{
			MeshSpritesCount = 0;
		}

		/// <summary>
		/// Doubles the array until the next index fits, so the 33rd call after Clear grows 32 slots
		/// to 64. A sprite is created only for an empty slot; otherwise the previously used sprite
		/// is returned as it was left.
		/// </summary>
		public SkeletonSprite GetSprite()
		{
			while (MeshSprites.Length <= MeshSpritesCount)
			{
				Array.Resize(ref MeshSprites, MeshSprites.Length*2);
			}

			if (MeshSprites[MeshSpritesCount] == null)
				MeshSprites[MeshSpritesCount] = new SkeletonSprite();

			return MeshSprites[MeshSpritesCount++];
		}

		public SkeletonSprite[] MeshSprites = new SkeletonSprite[32];
		public int MeshSpritesCount = 0;
	}

	public class RenderSimpleSpriteNode : RenderNodeBase
	{
		public RenderSprite RenderSprite = new RenderSprite();
	}

    public class RenderSimpleTexturedSpriteNode : RenderNodeBase
    {
        public RenderTexturedSprite RenderSprite = new RenderTexturedSprite();
    }

    public class RenderSimpleMeshSpriteNode : RenderNodeBase
    {
        public MeshSprite RenderSprite = new MeshSprite();
    }

    public class RenderSpritesNode : RenderNodeBase
    {
        public RenderSprite[] RenderSprites = new RenderSprite[0];
    }

    public class RenderTexturedSpritesNode : RenderNodeBase
    {
        public RenderTexturedSprite[] RenderSprites = new RenderTexturedSprite[0];
    }

    public class AlphaMaskSpriteNode : RenderNodeBase
    {
        public AlphaMaskSprite Sprite = new AlphaMaskSprite();
        public Texture AlphaMask;
    }

	public class SpriteNode : RenderNodeBase
	{
		public Texture Texture;
		public RenderSprite[] RenderSprites = new RenderSprite[0];

		/// <summary>
		/// The Texture reference is shared, and every RenderSprite is copied through its own Clone.
		/// </summary>
		public SpriteNode Clone()
		{
			var clone = new SpriteNode();
			clone.Texture = Texture;
			clone.RenderSprites = new RenderSprite[RenderSprites.Length];

			for (int i = 0; i < clone.RenderSprites.Length; i++)
			{
				clone.RenderSprites[i] = RenderSprites[i].Clone();
			}

			return clone;
		}

		/// <summary>
		/// Sprite i is transformed from origin's sprite i, so origin must have at least as many
		/// sprites, as a Clone of this node does.
		/// </summary>
		public void Transform(SpriteNode origin, Matrix m, Bounds bounds)
		{
			for (int i = 0; i < RenderSprites.Length; i++)
			{
				RenderSprites[i].Transform(origin.RenderSprites[i], m, bounds);
			}
		}
	}

	public class SpritePareticlesNode : RenderNodeBase
	{
		public Texture Texture;
		public RenderSprite RenderSprite = new RenderSprite();
	}

	public class CameraSpriteNode : RenderNodeBase
	{
		public Texture Texture;
		public Texture CameraTexture;

		public readonly CameraSprite Sprite = new CameraSprite();
		public readonly RenderSprite RenderSprite = new RenderSprite();
	}
}
