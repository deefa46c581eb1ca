/*
 * Handles Ivan.SceneFly.World.FlyWorld, whose stored state is three collections of Obstacle
 * references: the Obstacles list, the OrderedObstacles array and the CurrentWorkSet list.
 * Serialize writes them in that order with the reference-aware list and array writers. Deserialize
 * reads them back in the same order and assigns the collections it reads to the instance's fields.
 * For cloning, each collection goes through CloneRefList or CloneRefArray rather than being
 * assigned directly.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanSceneFlyWorldFlyWorld : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new Ivan.SceneFly.World.FlyWorld();

		}

		public void SerializeHeader(SerializeHeaderArgs e)

		{
		// The two lists and the array are declared by their full generic or array type names, in
		// write order.
		e.AddProperty("Obstacles", "System.Collections.Generic.List<Ivan.SceneFly.World.Obstacle>", typeof(System.Collections.Generic.List<Ivan.SceneFly.World.Obstacle>), null);
		e.AddProperty("OrderedObstacles", "Ivan.SceneFly.World.Obstacle[]", typeof(Ivan.SceneFly.World.Obstacle[]), null);
		e.AddProperty("CurrentWorkSet", "System.Collections.Generic.List<Ivan.SceneFly.World.Obstacle>", typeof(System.Collections.Generic.List<Ivan.SceneFly.World.Obstacle>), null);
		}
		public Object Clone(object value, CloneArgs e)
		{
			if(value == null)
			{
				return null;
			}
			var resultValue = new Ivan.SceneFly.World.FlyWorld();
			CloneMembers(value, resultValue, e);
			return resultValue;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var sourceTyped  = source as Ivan.SceneFly.World.FlyWorld;
			var targetTyped = target as Ivan.SceneFly.World.FlyWorld;
			 if(sourceTyped == null)
			{
				return;
			}
			 if(targetTyped == null)
			{
				return;
			}
			// Registered before any collection is cloned, so this world's mapping exists while its
			// obstacles are processed.
			e.RegisterClone(source, targetTyped);
			targetTyped.Obstacles = e.CloneRefList<Ivan.SceneFly.World.Obstacle>((sourceTyped as Ivan.SceneFly.World.FlyWorld).Obstacles);
			// The array uses the array-specific clone so the result matches the Obstacle[] field
			// type.
			targetTyped.OrderedObstacles = e.CloneRefArray<Ivan.SceneFly.World.Obstacle>((sourceTyped as Ivan.SceneFly.World.FlyWorld).OrderedObstacles);
			targetTyped.CurrentWorkSet = e.CloneRefList<Ivan.SceneFly.World.Obstacle>((sourceTyped as Ivan.SceneFly.World.FlyWorld).CurrentWorkSet);
		}

		/// <summary>
		/// Precondition: value is a non-null FlyWorld; the cast throws for other types.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			var valueTyped = (Ivan.SceneFly.World.FlyWorld)value;
			e.WriteRefList<Ivan.SceneFly.World.Obstacle>(((Ivan.SceneFly.World.FlyWorld)valueTyped).Obstacles);
			// The array written here is read back with ReadRefArray1; these two calls must stay
			// paired, or CurrentWorkSet is read from the wrong position.
			e.WriteRefArray<Ivan.SceneFly.World.Obstacle>(((Ivan.SceneFly.World.FlyWorld)valueTyped).OrderedObstacles);
			e.WriteRefList<Ivan.SceneFly.World.Obstacle>(((Ivan.SceneFly.World.FlyWorld)valueTyped).CurrentWorkSet);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var valueTyped = (Ivan.SceneFly.World.FlyWorld)value;
			((Ivan.SceneFly.World.FlyWorld)valueTyped).Obstacles = e.ReadRefList<Ivan.SceneFly.World.Obstacle>();
			((Ivan.SceneFly.World.FlyWorld)valueTyped).OrderedObstacles = e.ReadRefArray1<Ivan.SceneFly.World.Obstacle>();
			((Ivan.SceneFly.World.FlyWorld)valueTyped).CurrentWorkSet = e.ReadRefList<Ivan.SceneFly.World.Obstacle>();
		}
	}
}
