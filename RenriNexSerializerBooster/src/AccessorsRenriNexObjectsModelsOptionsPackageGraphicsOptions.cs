/*
 * Maps the three boolean switches of PackageGraphicsOptions to string keys. Each key is registered
 * with AddAccessor as a getter that boxes the bool and a setter that unboxes it.
 */
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Options;
using RenriNex.Utilities;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsOptionsPackageGraphicsOptions: ReflectionAccessors
	{
		public AccessorsRenriNexObjectsModelsOptionsPackageGraphicsOptions()
		{
			AddAccessor("UseRenderTargets", GetUseRenderTargets, SetUseRenderTargets);
			AddAccessor("UseLighting", GetUseLighting, SetUseLighting);
			AddAccessor("UseRgbTransforms", GetUseRgbTransforms, SetUseRgbTransforms);
		}

		/// <summary>
		/// Returns a boxed copy of the bool, so changing the returned object never alters the
		/// options instance.
		/// </summary>
		private object GetUseRenderTargets(object instance)
		{
			return (instance as PackageGraphicsOptions).UseRenderTargets;
		}

		/// <summary>
		/// A boxed bool is required; a string such as "true", or a null value, throws instead of
		/// being parsed or given a default.
		/// </summary>
		private void SetUseRenderTargets(object instance, object value)
		{
			(instance as PackageGraphicsOptions).UseRenderTargets = (bool)value;
		}

		private object GetUseLighting(object instance)
		{
			return (instance as PackageGraphicsOptions).UseLighting;
		}

		private void SetUseLighting(object instance, object value)
		{
			(instance as PackageGraphicsOptions).UseLighting = (bool)value;
		}

		private object GetUseRgbTransforms(object instance)
		{
			return (instance as PackageGraphicsOptions).UseRgbTransforms;
		}

		private void SetUseRgbTransforms(object instance, object value)
		{
			(instance as PackageGraphicsOptions).UseRgbTransforms = (bool)value;
		}
	}
}
