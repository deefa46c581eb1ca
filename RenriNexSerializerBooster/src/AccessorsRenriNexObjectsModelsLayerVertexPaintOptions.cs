/*
 * Registers one named getter and setter pair, for VertexPaintName, with the ReflectionAccessors
 * base. The getter casts its object to LayerVertexPaintOptions with as, and the setter accepts any
 * string or null.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsLayerVertexPaintOptions : ReflectionAccessors
	{
		public AccessorsRenriNexObjectsModelsLayerVertexPaintOptions()
		{
			this.AddAccessor("VertexPaintName", this.GetVertexPaintName, this.SetVertexPaintName);
		}

		private object GetVertexPaintName(object instance)
		{
			return (instance as RenriNex.Objects.Models.LayerVertexPaintOptions).VertexPaintName;
		}
		private void SetVertexPaintName(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.LayerVertexPaintOptions).VertexPaintName = (string) value;
		}
	}
}
