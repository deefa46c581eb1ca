/*
 * Registers a getter and setter under the keys Center and R for the matching properties of a
 * PhysicsCircle, using the same cast-and-assign pattern as the other accessor classes.
 */
using System;

using RenriNex.Objects.Models.Components.Physics;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsComponentsPhysicsPhysicsCircle : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsRenriNexObjectsModelsComponentsPhysicsPhysicsCircle ()
		{
			this.AddAccessor ("Center",
				new Func<object, object> (this.GetCenter),
				new Action<object, object> (this.SetCenter)
			);
			this.AddAccessor ("R",
				new Func<object, object> (this.GetR),
				new Action<object, object> (this.SetR)
			);
		}
		
		private object GetCenter (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.Physics.PhysicsCircle).Center;
		}
		private void SetCenter (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.Physics.PhysicsCircle).Center = ((RenriNex.Mathematics.Vector)value);
		}
		private object GetR (object instance)
		{
			return (instance as RenriNex.Objects.Models.Components.Physics.PhysicsCircle).R;
		}
		/// <summary>
		/// R takes only a boxed Single: 2f works, while a boxed int 2 or double 2.0 throws
		/// InvalidCastException.
		/// </summary>
		private void SetR (object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Components.Physics.PhysicsCircle).R = ((System.Single)value);
		}
	}
}
