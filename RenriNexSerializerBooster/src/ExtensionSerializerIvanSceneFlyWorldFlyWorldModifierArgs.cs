/*
 * Handles Ivan.SceneFly.World.FlyWorldModifierArgs, whose only stored member is World, a FlyWorld
 * reference. World is written with WriteRef and read with ReadRef, so it is stored as a reference
 * rather than inline. Cloning registers the args object first and then passes World through
 * CloneRef.
 */
using System;
using RenriNex.Engine;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanSceneFlyWorldFlyWorldModifierArgs : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new Ivan.SceneFly.World.FlyWorldModifierArgs();

		}

		public void SerializeHeader(SerializeHeaderArgs e)

		{
		e.AddProperty("World", "Ivan.SceneFly.World.FlyWorld", typeof(Ivan.SceneFly.World.FlyWorld), null);
		}
		public Object Clone(object value, CloneArgs e)
		{
			if(value == null)
			{
				return null;
			}
			var resultValue = new Ivan.SceneFly.World.FlyWorldModifierArgs();
			CloneMembers(value, resultValue, e);
			return resultValue;
		}
		/// <summary>
		/// Returns without registering if either object is not a FlyWorldModifierArgs.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var sourceTyped  = source as Ivan.SceneFly.World.FlyWorldModifierArgs;
			var targetTyped = target as Ivan.SceneFly.World.FlyWorldModifierArgs;
			 if(sourceTyped == null)
			{
				return;
			}
			 if(targetTyped == null)
			{
				return;
			}
			e.RegisterClone(source, targetTyped);
			// World goes through CloneRef rather than direct assignment, so the clone context
			// decides which FlyWorld the new args point to.
			targetTyped.World = e.CloneRef<Ivan.SceneFly.World.FlyWorld>((sourceTyped as Ivan.SceneFly.World.FlyWorldModifierArgs).World);
		}

		/// <summary>
		/// Requires a non-null FlyWorldModifierArgs; the hard cast throws for any other type.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			var valueTyped = (Ivan.SceneFly.World.FlyWorldModifierArgs)value;
			e.WriteRef<Ivan.SceneFly.World.FlyWorld>(((Ivan.SceneFly.World.FlyWorldModifierArgs)valueTyped).World);
		}

		/// <summary>
		/// Reads the single reference back into the supplied instance.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			var valueTyped = (Ivan.SceneFly.World.FlyWorldModifierArgs)value;
			((Ivan.SceneFly.World.FlyWorldModifierArgs)valueTyped).World = e.ReadRef<Ivan.SceneFly.World.FlyWorld>();
		}
	}
}
