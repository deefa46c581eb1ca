/*
 * Lets the serializer handle Ivan.SceneFly.InputController as a type with no stored state: the
 * header declares nothing, and Serialize and Deserialize neither write nor read any data. Cloning
 * returns a fresh instance from the parameterless constructor, registered against its source, with
 * no members copied.
 */
using System;
using RenriNex.Engine;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanSceneFlyInputController : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new Ivan.SceneFly.InputController();

		}
		public void SerializeHeader(SerializeHeaderArgs e){}
		public Object Clone(object value, CloneArgs e)
		{
			if(value == null)
			{
				return null;
			}
			var resultValue = new Ivan.SceneFly.InputController();
			CloneMembers(value, resultValue, e);
			return resultValue;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var sourceTyped  = source as Ivan.SceneFly.InputController;
			var targetTyped = target as Ivan.SceneFly.InputController;
			 if(sourceTyped == null)
			{
				return;
			}
			 if(targetTyped == null)
			{
				return;
			}
			e.RegisterClone(source, targetTyped);
		}

		public void Serialize(object value, SerializeWriter e){}
		public void Deserialize(object value, SerializeReader e){}
	}
}
