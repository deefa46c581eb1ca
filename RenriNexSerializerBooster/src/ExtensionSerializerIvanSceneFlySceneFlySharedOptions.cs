/*
 * Treats Ivan.SceneFly.SceneFlySharedOptions as having no serialized members: the header is empty,
 * and Serialize and Deserialize do nothing. Clone only constructs a new instance and registers it
 * against the source, so none of the source's state reaches the copy.
 */
using System;
using RenriNex.Engine;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanSceneFlySceneFlySharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new Ivan.SceneFly.SceneFlySharedOptions();

		}
		public void SerializeHeader(SerializeHeaderArgs e){}
		public Object Clone(object value, CloneArgs e)
		{
			if(value == null)
			{
				return null;
			}
			var resultValue = new Ivan.SceneFly.SceneFlySharedOptions();
			CloneMembers(value, resultValue, e);
			return resultValue;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var sourceTyped  = source as Ivan.SceneFly.SceneFlySharedOptions;
			var targetTyped = target as Ivan.SceneFly.SceneFlySharedOptions;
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
