/*
 * Registers named getter and setter delegates for the MetaData, Id and Name properties. Each
 * lambda passes the untyped instance, and for setters the untyped value, straight to the
 * same-named Get or Set method of this class.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;

namespace RenriNex.SerializerBooster
{
	public partial class AccessorsRenriNexObjectsModelsEntitiesAnimationState: ReflectionAccessors
	{
		public AccessorsRenriNexObjectsModelsEntitiesAnimationState()
		{
			this.AddAccessor("MetaData", (instance) => GetMetaData(instance), (instance, value) => SetMetaData(instance, value));
			this.AddAccessor("Id", (instance) => GetId(instance), (instance, value) => SetId(instance, value));
			this.AddAccessor("Name", (instance) => GetName(instance), (instance, value) => SetName(instance, value));
		}
	}
} 
