/*
 * Maps eleven LayerTerrainOptions members to named getter and setter delegates on the
 * ReflectionAccessors base, so code that has only an object and a member name can read or write
 * them. The constructor registers every pair once. Each getter casts its argument with as and
 * returns the property boxed as object. Each setter casts the incoming object to the property's
 * type before assigning it.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsLayerTerrainOptions : ReflectionAccessors
	{
		/// <summary>
		/// Keys such as VertexPaintName, CreateNavEdges, CreatePhisics and StripeScaleX also appear
		/// in the platform options accessors. Each class casts to its own options type, though, so
		/// a pair from one class throws on the other class's instances.
		/// </summary>
		public AccessorsRenriNexObjectsModelsLayerTerrainOptions()
		{
			this.AddAccessor("VertexPaintName", this.GetVertexPaintName, this.SetVertexPaintName);
			this.AddAccessor("StripeAtlas", this.GetStripeAtlas, this.SetStripeAtlas);
			this.AddAccessor("TilesFront", this.GetTilesFront, this.SetTilesFront);
			this.AddAccessor("CreateNavEdges", this.GetCreateNavEdges, this.SetCreateNavEdges);
			this.AddAccessor("CreatePhisics", this.GetCreatePhisics, this.SetCreatePhisics);
			this.AddAccessor("PlatformPhysics", this.GetPlatformPhysics, this.SetPlatformPhysics);
			this.AddAccessor("StripeScaleX", this.GetStripeScaleX, this.SetStripeScaleX);
			this.AddAccessor("StripeScaleY", this.GetStripeScaleY, this.SetStripeScaleY);
			this.AddAccessor("TilesScaleX", this.GetTilesScaleX, this.SetTilesScaleX);
			this.AddAccessor("TilesScaleY", this.GetTilesScaleY, this.SetTilesScaleY);
			this.AddAccessor("TilesDetail", this.GetTilesDetail, this.SetTilesDetail);
		}

		private object GetVertexPaintName(object instance)
		{
			// If instance is not a LayerTerrainOptions, as returns null and the property access
			// throws NullReferenceException; every accessor here shares this behavior.
			return (instance as RenriNex.Objects.Models.LayerTerrainOptions).VertexPaintName;
		}
		private void SetVertexPaintName(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.LayerTerrainOptions).VertexPaintName = (string) value;
		}

		private object GetStripeAtlas(object instance)
		{
			return (instance as RenriNex.Objects.Models.LayerTerrainOptions).StripeAtlas;
		}
		/// <summary>
		/// StripeAtlas takes a ResourceFrameAnimation while TilesFront takes a ResourceImage.
		/// Either one accepts null, and passing the wrong resource type throws
		/// InvalidCastException.
		/// </summary>
		private void SetStripeAtlas(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.LayerTerrainOptions).StripeAtlas = (RenriNex.Objects.Models.Resources.ResourceFrameAnimation) value;
		}

		private object GetTilesFront(object instance)
		{
			return (instance as RenriNex.Objects.Models.LayerTerrainOptions).TilesFront;
		}
		private void SetTilesFront(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.LayerTerrainOptions).TilesFront = (RenriNex.Objects.Models.Resources.ResourceImage) value;
		}

		private object GetCreateNavEdges(object instance)
		{
			return (instance as RenriNex.Objects.Models.LayerTerrainOptions).CreateNavEdges;
		}
		private void SetCreateNavEdges(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.LayerTerrainOptions).CreateNavEdges = (bool) value;
		}

		private object GetCreatePhisics(object instance)
		{
			return (instance as RenriNex.Objects.Models.LayerTerrainOptions).CreatePhisics;
		}
		private void SetCreatePhisics(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.LayerTerrainOptions).CreatePhisics = (bool) value;
		}

		private object GetPlatformPhysics(object instance)
		{
			return (instance as RenriNex.Objects.Models.LayerTerrainOptions).PlatformPhysics;
		}
		/// <summary>
		/// This bool setter, and those for CreateNavEdges and CreatePhisics, unbox directly, so
		/// null or a boxed 0 or 1 throws instead of being converted.
		/// </summary>
		private void SetPlatformPhysics(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.LayerTerrainOptions).PlatformPhysics = (bool) value;
		}

		private object GetStripeScaleX(object instance)
		{
			return (instance as RenriNex.Objects.Models.LayerTerrainOptions).StripeScaleX;
		}
		private void SetStripeScaleX(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.LayerTerrainOptions).StripeScaleX = (float) value;
		}

		private object GetStripeScaleY(object instance)
		{
			return (instance as RenriNex.Objects.Models.LayerTerrainOptions).StripeScaleY;
		}
		private void SetStripeScaleY(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.LayerTerrainOptions).StripeScaleY = (float) value;
		}

		private object GetTilesScaleX(object instance)
		{
			return (instance as RenriNex.Objects.Models.LayerTerrainOptions).TilesScaleX;
		}
		/// <summary>
		/// Scale setters require a boxed float. A 1.0 boxed as a double throws
		/// InvalidCastException, so callers must box the value as a float, such as 1.0f.
		/// </summary>
		private void SetTilesScaleX(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.LayerTerrainOptions).TilesScaleX = (float) value;
		}

		private object GetTilesScaleY(object instance)
		{
			return (instance as RenriNex.Objects.Models.LayerTerrainOptions).TilesScaleY;
		}
		private void SetTilesScaleY(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.LayerTerrainOptions).TilesScaleY = (float) value;
		}

		private object GetTilesDetail(object instance)
		{
			return (instance as RenriNex.Objects.Models.LayerTerrainOptions).TilesDetail;
		}
		/// <summary>
		/// TilesDetail unboxes only an int, so a boxed long, or a float such as 4.0f, is rejected
		/// with InvalidCastException.
		/// </summary>
		private void SetTilesDetail(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.LayerTerrainOptions).TilesDetail = (int) value;
		}
	}
}
