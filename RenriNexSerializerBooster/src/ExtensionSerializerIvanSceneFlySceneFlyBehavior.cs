/*
 * Serializes Ivan.SceneFly.SceneFlyBehavior as one Boolean, Loaded, which it reaches through the
 * Behavior<GameScene> base type. The header, Serialize and Deserialize each cover only that flag,
 * so the stored form is a single Boolean. Clone builds a new instance, and CloneMembers registers
 * the pair before copying the flag.
 */
using System;
using RenriNex.Engine;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanSceneFlySceneFlyBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new Ivan.SceneFly.SceneFlyBehavior();

		}

		public void SerializeHeader(SerializeHeaderArgs e)

		{
		e.AddProperty("Loaded", "System.Boolean", typeof(System.Boolean), null);
		}
		public Object Clone(object value, CloneArgs e)
		{
			if(value == null)
			{
				return null;
			}
			var resultValue = new Ivan.SceneFly.SceneFlyBehavior();
			CloneMembers(value, resultValue, e);
			return resultValue;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var sourceTyped  = source as Ivan.SceneFly.SceneFlyBehavior;
			var targetTyped = target as Ivan.SceneFly.SceneFlyBehavior;
			 if(sourceTyped == null)
			{
				return;
			}
			 if(targetTyped == null)
			{
				return;
			}
			e.RegisterClone(source, targetTyped);
			// Loaded is copied by value; no other state of the object is carried into the clone.
			targetTyped.Loaded = (sourceTyped as RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Scenes.GameScene>).Loaded;
		}

		/// <summary>
		/// Requires a non-null SceneFlyBehavior; the hard cast throws on any other type.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			var valueTyped = (Ivan.SceneFly.SceneFlyBehavior)value;
			e.Write(((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Scenes.GameScene>)valueTyped).Loaded);
		}

		/// <summary>
		/// Reads the one Boolean back into the supplied instance.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			var valueTyped = (Ivan.SceneFly.SceneFlyBehavior)value;
			((RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Scenes.GameScene>)valueTyped).Loaded = e.Read<System.Boolean>();
		}
	}
}
