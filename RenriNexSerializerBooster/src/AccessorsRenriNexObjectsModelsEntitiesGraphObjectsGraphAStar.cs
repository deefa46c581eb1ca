/*
 * Derives from ReflectionAccessors, but its constructor adds no accessors of its own.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Entities.GraphObjects.Graph;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsEntitiesGraphObjectsGraphAStar : ReflectionAccessors
	{
		public AccessorsRenriNexObjectsModelsEntitiesGraphObjectsGraphAStar()
		{
		}
	}
}
