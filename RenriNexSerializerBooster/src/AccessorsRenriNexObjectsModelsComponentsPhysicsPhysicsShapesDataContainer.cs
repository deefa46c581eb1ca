/*
 * Registers getter and setter pairs for Relative, Position and Shapes of a
 * PhysicsShapesDataContainer, the type that the Fixture accessors read and write under their
 * PhysicsShapesDataContainer key, so both sets of accessors are needed to reach a fixture's
 * shapes.
 */
using System;

using RenriNex.Objects.Models.Components.Physics;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsComponentsPhysicsPhysicsShapesDataContainer : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsRenriNexObjectsModelsComponentsPhysicsPhysicsShapesDataContainer ()
		{
			this.AddAccessor ("Relative",
				new Func<object, object> (this.GetRelative),
				new Action<object, object> (this.SetRelative)
			);
			this.AddAccessor ("Position",
				new Func<object, object> (this.GetPosition),
				new Action<object, object> (this.SetPosition)
			);
			this.AddAccessor ("Shapes",
				new Func<object, object> (this.GetShapes),
				new Action<object, object> (this.SetShapes)
			);
		}
		
		private object GetRelative (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.Physics.PhysicsShapesDataContainer).Relative;
		}
		/// <summary>
		/// Relative accepts only a boxed bool; null throws NullReferenceException when unboxed.
		/// </summary>
		private void SetRelative (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.Physics.PhysicsShapesDataContainer).Relative = ((System.Boolean)value);
		}
		private object GetPosition (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.Physics.PhysicsShapesDataContainer).Position;
		}
		private void SetPosition (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.Physics.PhysicsShapesDataContainer).Position = ((RenriNex.Mathematics.Vector)value);
		}
		private object GetShapes (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.Physics.PhysicsShapesDataContainer).Shapes;
		}
		/// <summary>
		/// Shapes needs a PhysicsShapeData array or null; a List or other collection of shapes
		/// throws InvalidCastException.
		/// </summary>
		private void SetShapes (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.Physics.PhysicsShapesDataContainer).Shapes = ((RenriNex.Objects.Models.Components.Physics.PhysicsShapeData[])value);
		}
	}
}
