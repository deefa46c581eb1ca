/*
 * Exposes the Vertices and Indices arrays of ResourceImageGeometry by name as getter and setter
 * delegates registered with the ReflectionAccessors base. This is the same pattern the image
 * accessors use for the image that holds this geometry.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsResourcesResourceImageGeometry:ReflectionAccessors
    {
		public AccessorsRenriNexObjectsModelsResourcesResourceImageGeometry():base()
        {
            AddAccessor("Vertices", GetVertices, SetVertices);
            AddAccessor("Indices", GetIndices, SetIndices); 
        }
        private object GetVertices(object instance){   return (instance as ResourceImageGeometry).Vertices;  }
        private void SetVertices(object instance, object value){  (instance as ResourceImageGeometry).Vertices = (RenriNex.Mathematics.Vector[])value;  }
        private object GetIndices(object instance){   return (instance as ResourceImageGeometry).Indices;  }
        /// <summary>
        /// Indices must be a ushort[]. An int[] holding the same numbers throws
        /// InvalidCastException.
        /// </summary>
        private void SetIndices(object instance, object value){  (instance as ResourceImageGeometry).Indices = (ushort[])value;  }
    }
}
