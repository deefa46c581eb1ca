/*
 * Registers ObjectsMetaData with the static serialization engine as a type with no stored members:
 * the header declares nothing, Serialize writes nothing and Deserialize reads nothing.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models;
namespace RenriNex.SerializerBooster
{
	//
	// The class implements RenriNex.Engine.StaticSerialization logic for the RenriNex.Objects.Models.ObjectsMetaData class.
	//
	public class ExtensionSerializerRenriNexObjectsModelsObjectsMetaData : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		// IExtensionInstanciator implementation
		public object Instanciate()
		{
			return new ObjectsMetaData();
		}
	
		// IExtensionSerializer implementation
		public void SerializeHeader(SerializeHeaderArgs e)
		{
		}
	
		// IExtensionCloner implementation
		public object Clone(object value, CloneArgs e)
		{
			if ((value == null))
			{
				return null;
			}
			// Cloning yields a new, empty ObjectsMetaData, since CloneMembers has nothing to copy
			// beyond registering the pair.
			var valueTyped = new ObjectsMetaData();
			CloneMembers(value, valueTyped, e);
			return valueTyped;
		}
	
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var source_ = source as ObjectsMetaData;
			var target_ = target as ObjectsMetaData;
			
			if (source_ == null)
			{
				return;
			}
			if (target_ == null)
			{
				return;
			}
			// The pair is still recorded in e even though no fields follow.
			e.RegisterClone(source, target_);
		}
	
		// IExtensionSerializer implementation
		public void Serialize(object value, SerializeWriter e)
		{
		}
	
		public void Deserialize(object value, SerializeReader e)
		{
		}
	}
}
