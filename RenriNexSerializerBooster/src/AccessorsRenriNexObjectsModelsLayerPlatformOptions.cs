/*
 * Exposes eight LayerPlatformOptions members to the ReflectionAccessors base as named getter and
 * setter delegates, so code holding only an object and a member name can read or write them. The
 * constructor registers each pair once. Getters cast the argument with as and return the property
 * boxed as object. Setters cast the incoming object back to string, ResourceFrameAnimation, bool
 * or float before assigning it.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsLayerPlatformOptions : ReflectionAccessors
	{
		/// <summary>
		/// Key strings match the property names exactly as written, including CreatePhisics.
		/// Nothing links a key to its property at compile time, so a rename has to be made in both
		/// places.
		/// </summary>
		public AccessorsRenriNexObjectsModelsLayerPlatformOptions()
		{
			this.AddAccessor("VertexPaintName", this.GetVertexPaintName, this.SetVertexPaintName);
			this.AddAccessor("PlatformsAtlas", this.GetPlatformsAtlas, this.SetPlatformsAtlas);
			this.AddAccessor("FlipReversedSplines", this.GetFlipReversedSplines, this.SetFlipReversedSplines);
			this.AddAccessor("CreateNavEdges", this.GetCreateNavEdges, this.SetCreateNavEdges);
			this.AddAccessor("CreatePhisics", this.GetCreatePhisics, this.SetCreatePhisics);
			this.AddAccessor("StripeScaleX", this.GetStripeScaleX, this.SetStripeScaleX);
			this.AddAccessor("StripeScaleY", this.GetStripeScaleY, this.SetStripeScaleY);
			this.AddAccessor("PhysicsExcess", this.GetPhysicsExcess, this.SetPhysicsExcess);
		}

		private object GetVertexPaintName(object instance)
		{
			// An instance of another type makes as return null, and the read then throws
			// NullReferenceException; every accessor here shares this behavior.
			return (instance as RenriNex.Objects.Models.LayerPlatformOptions).VertexPaintName;
		}
		private void SetVertexPaintName(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.LayerPlatformOptions).VertexPaintName = (string) value;
		}

		private object GetPlatformsAtlas(object instance)
		{
			return (instance as RenriNex.Objects.Models.LayerPlatformOptions).PlatformsAtlas;
		}
		/// <summary>
		/// A null value, or an object that casts to ResourceFrameAnimation, passes; any other
		/// object throws InvalidCastException.
		/// </summary>
		private void SetPlatformsAtlas(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.LayerPlatformOptions).PlatformsAtlas = (RenriNex.Objects.Models.Resources.ResourceFrameAnimation) value;
		}

		private object GetFlipReversedSplines(object instance)
		{
			return (instance as RenriNex.Objects.Models.LayerPlatformOptions).FlipReversedSplines;
		}
		/// <summary>
		/// This bool setter and the two after it unbox directly, so they reject null and boxed
		/// integers instead of converting them.
		/// </summary>
		private void SetFlipReversedSplines(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.LayerPlatformOptions).FlipReversedSplines = (bool) value;
		}

		private object GetCreateNavEdges(object instance)
		{
			return (instance as RenriNex.Objects.Models.LayerPlatformOptions).CreateNavEdges;
		}
		private void SetCreateNavEdges(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.LayerPlatformOptions).CreateNavEdges = (bool) value;
		}

		private object GetCreatePhisics(object instance)
		{
			return (instance as RenriNex.Objects.Models.LayerPlatformOptions).CreatePhisics;
		}
		private void SetCreatePhisics(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.LayerPlatformOptions).CreatePhisics = (bool) value;
		}

		private object GetStripeScaleX(object instance)
		{
			return (instance as RenriNex.Objects.Models.LayerPlatformOptions).StripeScaleX;
		}
		/// <summary>
		/// Float setters unbox, so a boxed double 2.0 or int 2 throws InvalidCastException and null
		/// throws NullReferenceException. StripeScaleY and PhysicsExcess behave the same way.
		/// </summary>
		private void SetStripeScaleX(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.LayerPlatformOptions).StripeScaleX = (float) value;
		}

		private object GetStripeScaleY(object instance)
		{
			return (instance as RenriNex.Objects.Models.LayerPlatformOptions).StripeScaleY;
		}
		private void SetStripeScaleY(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.LayerPlatformOptions).StripeScaleY = (float) value;
		}

		private object GetPhysicsExcess(object instance)
		{
			return (instance as RenriNex.Objects.Models.LayerPlatformOptions).PhysicsExcess;
		}
		private void SetPhysicsExcess(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.LayerPlatformOptions).PhysicsExcess = (float) value;
		}
	}
}
