/*
 * Holds the data for a laid-out string and turns it into render vertices. FontString.CreateBatch
 * walks the chars and makes one RenderVertex per position vertex. Each vertex goes into a flat
 * Batch and into per-image arrays in FullBatch, and the passed bounds grow to cover it. An
 * optional TextModifyParams supplies per-character color overrides and receives per-character
 * bounds, which FindSumbolUnderPosition later searches. Reallocate must size SymbolsBounds to the
 * char count for every char to get bounds, since indexes out of range simply get none.
 */
using System.Collections.Generic;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform.Rendering;
using RenriNex.Core;

namespace RenriNex.Objects.Models.Resources
{
	[GenerateBooster]
	public class TextModifyParams
	{
		[BranoniaPropertyIgnore]
		public Dictionary<int, Color> Colors;

		[BranoniaPropertyIgnore]
		public Bounds[] SymbolsBounds;

		/// <summary>
		/// Returns the index of the first non-null bounds that contains p, or -1 when none does or
		/// no bounds exist.
		/// </summary>
		public int FindSumbolUnderPosition(Vector p)
		{
			if (SymbolsBounds == null)
			{
				return -1;
			}
			for (var i = 0; i < SymbolsBounds.Length; i++)
			{
				var bounds = SymbolsBounds[i];
				if (bounds == null) continue;
				if (bounds.ContainsXY(p))
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// With an override for index, the result takes the override's color and keeps source's A
		/// component.
		/// </summary>
		public Color ModifyColor(int index, Color source)
		{
			if (Colors == null)
			{
				return source;
			}
			if (!Colors.ContainsKey(index))
			{
				return source;
			}
			return new Color(Colors[index], source.A);
		}

		public Bounds ResetBounds(int index)
		{
			if (SymbolsBounds == null)
			{
				return null;
			}
			if (index < 0)
			{
				return null;
			}
			if (index >= SymbolsBounds.Length)
			{
				return null;
			}
			SymbolsBounds[index].Clear();
			return SymbolsBounds[index];
		}

		/// <summary>
		/// Every slot is replaced by a fresh Bounds, so earlier bounds are discarded even when the
		/// length is unchanged.
		/// </summary>
		public void Reallocate(int length)
		{
			if (SymbolsBounds == null)
			{
				SymbolsBounds = new Bounds[length];
			}
			else if (SymbolsBounds.Length != length)
			{
				System.Array.Resize(ref SymbolsBounds, length);
			}
			for (var i = 0; i < SymbolsBounds.Length; i++)
			{
				SymbolsBounds[i] = new Bounds();
			}
		}
	}

	[GenerateBooster]
	public class FontString
	{
		public Bounds Bounds = new Bounds();

		public int Lines;

		public List<FontStringChar> Chars = new List<FontStringChar>();

		public Dictionary<ResourceImage, RenderVertex[]> FullBatch = new Dictionary<ResourceImage, RenderVertex[]>();

		public RenderVertex[] Batch;

		public void CreateBatch(Bounds bounds, Color color, TextModifyParams textModifyParams = null)
		{
			var dict = new Dictionary<ResourceImage, List<RenderVertex>>();
			bounds.Clear();
			// Sized for four position vertices per char.
			Batch = new RenderVertex[Chars.Count * 4];
			var index = 0;
			for (int i = 0; i < Chars.Count; i++)
			{
				FontStringChar chars = Chars[i];

				ResourceImage image = chars.Image;
				if (!dict.ContainsKey(image))
				{
					dict.Add(image, new List<RenderVertex>());
				}
				List<RenderVertex> list = dict[image];

				Bounds charBounds = null;
				if (textModifyParams != null)
				{
					charBounds = textModifyParams.ResetBounds(i);
				}
				for (int j = 0; j < chars.PositionVertices.Length; j++)
				{
					// Zeroes z on the char's own vertex array before copying, so the stored chars
					// change as well.
					chars.PositionVertices[j].z = 0;
					Color c;
					if (textModifyParams != null)
					{
						c = chars.Color * textModifyParams.ModifyColor(i, color);
					}
					else
					{
						c = chars.Color * color;
					}
					Batch[index] = new RenderVertex(chars.PositionVertices[j], c.Value, chars.TextureVertices[j].x, chars.TextureVertices[j].y);
					list.Add(Batch[index]);
					bounds.Test(Batch[index].Position);
					if (charBounds != null)
					{
						charBounds.Test(Batch[index].Position);
					}
					index++;
				}
			}
			// Rebuilt from scratch on each call, so images no longer used drop out.
			FullBatch.Clear();
			foreach (var keyValuePair in dict)
			{
				FullBatch.Add(keyValuePair.Key, keyValuePair.Value.ToArray());
			}
		}
	}

	[GenerateBooster]
	public class FontStringChar
	{
		public ResourceImage Image;

		public Vector[] PositionVertices;

		public Vector[] TextureVertices;

		public ushort[] Indexes;

		public Color Color = Color.White;
	}
}
