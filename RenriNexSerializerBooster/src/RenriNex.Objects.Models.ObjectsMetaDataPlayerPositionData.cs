/*
 * Handles ObjectsMetaDataPlayerPositionData, whose single member Value is an array of
 * PlayerPositionData. The array is never copied or written directly. Cloning uses e.CloneRefArray,
 * writing uses WriteRefArray and reading uses ReadRefArray1, each typed with PlayerPositionData,
 * the type whose own serializer follows in this document.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models;
namespace RenriNex.SerializerBooster
{
	//
	// The class implements RenriNex.Engine.StaticSerialization logic for the RenriNex.Objects.Models.ObjectsMetaDataPlayerPositionData class.
	//
	public class ExtensionSerializerRenriNexObjectsModelsObjectsMetaDataPlayerPositionData : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		// IExtensionInstanciator implementation
		public object Instanciate()
		{
			return new ObjectsMetaDataPlayerPositionData();
		}
	
		// IExtensionSerializer implementation
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// There is one property, declared with the array type name including its brackets.
			e.AddProperty("Value", "RenriNex.Objects.Models.PlayerPositionData[]", typeof(RenriNex.Objects.Models.PlayerPositionData[]), null);
		}
	
		// IExtensionCloner implementation
		public object Clone(object value, CloneArgs e)
		{
			if ((value == null))
			{
				return null;
			}
			var valueTyped = new ObjectsMetaDataPlayerPositionData();
			CloneMembers(value, valueTyped, e);
			return valueTyped;
		}
	
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var source_ = source as ObjectsMetaDataPlayerPositionData;
			var target_ = target as ObjectsMetaDataPlayerPositionData;
			
			if (source_ == null)
			{
				return;
			}
			if (target_ == null)
			{
				return;
			}
			e.RegisterClone(source, target_);
			// The target's old Value is replaced by whatever CloneRefArray returns for the source
			// array.
			target_.Value = e.CloneRefArray <RenriNex.Objects.Models.PlayerPositionData>(source_.Value);
		}
	
		// IExtensionSerializer implementation
		public void Serialize(object value, SerializeWriter e)
		{
			var valueTyped = (ObjectsMetaDataPlayerPositionData)value;
			
			e.WriteRefArray<RenriNex.Objects.Models.PlayerPositionData>(valueTyped.Value);
		}
	
		public void Deserialize(object value, SerializeReader e)
		{
			var valueTyped = (ObjectsMetaDataPlayerPositionData)value;
			
			// The reader uses ReadRefArray1 while the writer uses WriteRefArray. Both are typed to
			// PlayerPositionData and must stay paired.
			valueTyped.Value = e.ReadRefArray1<RenriNex.Objects.Models.PlayerPositionData>();
		}
	}
}
