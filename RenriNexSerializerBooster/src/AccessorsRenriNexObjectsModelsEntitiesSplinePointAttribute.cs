/*
 * Registers the Tension, WidthL and WidthR float members of a SplinePointAttribute with the
 * ReflectionAccessors base as name-keyed delegate pairs, where each getter returns a boxed float
 * and each setter unboxes one.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities;

namespace RenriNex.SerializerBooster
{
    	public class AccessorsRenriNexObjectsModelsEntitiesSplinePointAttribute : ReflectionAccessors
	{
		public AccessorsRenriNexObjectsModelsEntitiesSplinePointAttribute()
		{

	AddAccessor("Tension", GetTension, SetTension);
	AddAccessor("WidthL", GetWidthL, SetWidthL);
	AddAccessor("WidthR", GetWidthR, SetWidthR);
		}


		private object GetTension(object instance)
		{
			return (instance as SplinePointAttribute).Tension;
		}

		/// <summary>
		/// A non-SplinePointAttribute instance, or a null value, throws NullReferenceException, and
		/// a boxed double or int throws InvalidCastException.
		/// </summary>
		private void SetTension(object instance, object value)
		{
			(instance as SplinePointAttribute).Tension = (float)(value);
		}


		private object GetWidthL(object instance)
		{
			return (instance as SplinePointAttribute).WidthL;
		}

		private void SetWidthL(object instance, object value)
		{
			(instance as SplinePointAttribute).WidthL = (float)(value);
		}


		private object GetWidthR(object instance)
		{
			return (instance as SplinePointAttribute).WidthR;
		}

		private void SetWidthR(object instance, object value)
		{
			(instance as SplinePointAttribute).WidthR = (float)(value);
		}

	}
}
