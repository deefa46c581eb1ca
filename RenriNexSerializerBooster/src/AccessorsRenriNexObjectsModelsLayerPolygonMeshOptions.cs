/*
 * Registers getter and setter delegates for the Image and SplinesDetail members of
 * LayerPolygonMeshOptions with the ReflectionAccessors base. Each delegate casts its object
 * argument to that type with as.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsLayerPolygonMeshOptions : ReflectionAccessors
	{
		public AccessorsRenriNexObjectsModelsLayerPolygonMeshOptions()
		{
			this.AddAccessor("Image", this.GetImage, this.SetImage);
			this.AddAccessor("SplinesDetail", this.GetSplinesDetail, this.SetSplinesDetail);
		}

		private object GetImage(object instance)
		{
			return (instance as RenriNex.Objects.Models.LayerPolygonMeshOptions).Image;
		}
		private void SetImage(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.LayerPolygonMeshOptions).Image = (RenriNex.Objects.Models.Resources.ResourceImage) value;
		}

		private object GetSplinesDetail(object instance)
		{
			return (instance as RenriNex.Objects.Models.LayerPolygonMeshOptions).SplinesDetail;
		}
		/// <summary>
		/// The unbox accepts only a boxed int. A value boxed from 3L or from a short throws
		/// InvalidCastException, and null throws NullReferenceException.
		/// </summary>
		private void SetSplinesDetail(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.LayerPolygonMeshOptions).SplinesDetail = (int) value;
		}
	}
}
