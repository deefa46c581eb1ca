/*
 * Holds one layer's baked static geometry: render items, the images they point at, polygon and
 * edge collision fixtures, and the textures loaded for those images. Load reads the binary layout
 * that Save writes, and the package version decides which sections exist: the category is present
 * from version 1 and edge fixtures from version 2. Images are looked up by id through the package,
 * and each item is built against the image its TextureId indexes. LoadAssets then fills Textures
 * slot for slot with Images, and SceneRenderItem.LoadAssets reads its texture from there by the
 * same index.
 */
using System.IO;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Objects.Models.Scenes
{
	public class LayerStaticData
	{
		public ObjectCategory Category;

		/// <summary>
		/// Save does not write this. SceneStaticData reads the owner path ahead of the layer block
		/// and sets it here.
		/// </summary>
		[BranoniaPropertyIgnore]
		public string OwnerPath;

		public SceneRenderItem[] Items;
		public ResourceImage[] Images;

		/// <summary>
		/// Runtime only and filled by LoadAssets. Slot i belongs to Images[i] and stays null where
		/// the image is null.
		/// </summary>
		[BranoniaPropertyIgnore]
		public Texture[] Textures;

		public StaticFixturePolygon2D[] PolygonFixtures;
		public StaticFixtureEdge2D[] EdgeFixtures;
		public IStaticDataContainer ParentContaner;

		public void LoadAssets(BasicScene scene, ContentBundle content)
		{
			// With no images the array is left empty rather than null, so Textures is never null
			// after this call.
			if (Images == null)
			{
				Textures = new Texture[0];
				return;
			}
			Textures = new Texture[Images.Length];
			for (var i = 0; i < Textures.Length; i++)
			{
				if (Images[i]!= null)
					Textures[i] = content.LoadTexture(scene, Images[i], true);
			}
		}

		public void UnloadAssets(ContentBundle content)
		{
			if (Images == null)return;
			for (var i = 0; i < Images.Length; i++)
			{
				if (Images[i] != null)
				content.UnloadTexture(Images[i]);
			}
		}

		/// <summary>
		/// The write order must match Load exactly. Null arrays are written as a count of 0, so
		/// they load back as empty arrays.
		/// </summary>
		public void Save(DataPackage package, BinaryWriter writer)
		{
			if (package.Version >= 1)
			{
				writer.Write((int)Category);
			}

			if (Images == null)
				writer.Write(0);
			else
			{
				writer.Write(Images.Length);
				for (var i = 0; i < Images.Length; i++)
				{
					// A null image is still written, as an empty id, so the slot count and
					// positions stay aligned with the items' TextureId indexes.
					if (Images[i] == null)
					{ writer.Write(string.Empty); }
					else
						writer.Write(Images[i].Id);
				}
			}

			if (Items == null)
				writer.Write(0);
			else
			{
				writer.Write(Items.Length);
				for (var i = 0; i < Items.Length; i++)
				{
					Items[i].Save(writer);
				}
			}

			if (PolygonFixtures == null)
				writer.Write(0);
			else
			{
				writer.Write(PolygonFixtures.Length);
				for (var i = 0; i < PolygonFixtures.Length; i++)
				{
					PolygonFixtures[i].Save(writer);
				}
			}

			// Packages before version 2 have no edge fixture section, which matches the early
			// return in Load.
			if (package.Version < 2)return;
			if (EdgeFixtures == null)
				writer.Write(0);
			else
			{
				writer.Write(EdgeFixtures.Length);
				for (var i = 0; i < EdgeFixtures.Length; i++)
				{
					EdgeFixtures[i].Save(writer);
				}
			}
		}

		public void Load(DataPackage package, BinaryReader reader)
		{
			// Version 0 data carries no category, so it defaults to Ground.
			if (package.Version >= 1)
				Category = (ObjectCategory) reader.ReadInt32();
			else
				Category = ObjectCategory.Ground;

			var imagesCount = reader.ReadInt32();
			Images = new ResourceImage[imagesCount];
			for (var i = 0; i < Images.Length; i++)
			{
				var id = reader.ReadString();
				// The `as` cast leaves the slot null when the resource found is not a
				// ResourceImage.
				Images[i] = package.FindResourceById(id) as ResourceImage;
			}

			var itemsCount = reader.ReadInt32();
			Items = new SceneRenderItem[itemsCount];
			for (var i = 0; i < Items.Length; i++)
			{
				Items[i] = new SceneRenderItem();
				Items[i].Load(package, reader);
				// A negative TextureId means the item has no image and is built with raw texture
				// coordinates. For example, TextureId 2 maps its coordinates into the region of
				// Images[2].
				if (Items[i].TextureId >= 0)
					Items[i].Build(Images[Items[i].TextureId]);
				else
					Items[i].Build(null);
			}

			var polyCount = reader.ReadInt32();
			PolygonFixtures = new StaticFixturePolygon2D[polyCount];
			for (var i = 0; i < PolygonFixtures.Length; i++)
			{
				var poly = new StaticFixturePolygon2D();
				PolygonFixtures[i] = poly;
				poly.Load(reader);
			}

			// Without an edge section, EdgeFixtures keeps its previous value, which is null on a
			// new instance.
			if (package.Version < 2)return;
			polyCount = reader.ReadInt32();
			EdgeFixtures = new StaticFixtureEdge2D[polyCount];
			for (var i = 0; i < EdgeFixtures.Length; i++)
			{
				var poly = new StaticFixtureEdge2D();
				EdgeFixtures[i] = poly;
				poly.Load(reader);
			}
		}

		/// <summary>
		/// Rebuilds the render vertices of every item from the current Images, for example after
		/// images were replaced. Items must not be null.
		/// </summary>
		public void Build()
		{
			for (var i = 0; i < Items.Length; i++)
			{
				if (Items[i].TextureId >= 0)
					Items[i].Build(Images[Items[i].TextureId]);
				else
					Items[i].Build(null);
			}
		}

		/// <summary>
		/// Sets empty arrays rather than null, so Save writes zero counts and loops over the arrays
		/// run no iterations.
		/// </summary>
		public void Clear()
		{
			Items = new SceneRenderItem[0];
			PolygonFixtures = new StaticFixturePolygon2D[0];
			EdgeFixtures = new StaticFixtureEdge2D[0];
			Images = new ResourceImage[0];
			Textures = new Texture[0];
		}

	}
}
