/*
 * Registers one getter and setter pair, under the key Points, for the Vector array property of a
 * PhysicsPolygon.
 */
using System;

using RenriNex.Objects.Models.Components.Physics;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsComponentsPhysicsPhysicsPolygon : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsRenriNexObjectsModelsComponentsPhysicsPhysicsPolygon ()
		{
			this.AddAccessor ("Points",
				new Func<object, object> (this.GetPoints),
				new Action<object, object> (this.SetPoints)
			);
		}
		
		private object GetPoints (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.Physics.PhysicsPolygon).Points;
		}
		/// <summary>
		/// The value must be a Vector array or null; a List of Vector throws InvalidCastException.
		/// </summary>
		private void SetPoints (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.Physics.PhysicsPolygon).Points = ((RenriNex.Mathematics.Vector[])value);
		}
	}
}
