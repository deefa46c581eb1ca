/*
 * Serializes, clones and instantiates SceneMetaData, which holds one RenriNex.Mathematics.Vector,
 * CameraPosition. Each operation deals with that single field: the header declares it,
 * CloneMembers assigns it, Serialize writes it and Deserialize reads it back.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models;
namespace RenriNex.SerializerBooster
{
	//
	// The class implements RenriNex.Engine.StaticSerialization logic for the RenriNex.Objects.Models.SceneMetaData class.
	//
	public class ExtensionSerializerRenriNexObjectsModelsSceneMetaData : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		// IExtensionInstanciator implementation
		public object Instanciate()
		{
			return new SceneMetaData();
		}
	
		// IExtensionSerializer implementation
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("CameraPosition", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
		}
	
		// IExtensionCloner implementation
		public object Clone(object value, CloneArgs e)
		{
			if ((value == null))
			{
				return null;
			}
			// CloneMembers fills the new SceneMetaData, which is returned whether or not any field
			// was copied.
			var valueTyped = new SceneMetaData();
			CloneMembers(value, valueTyped, e);
			return valueTyped;
		}
	
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var source_ = source as SceneMetaData;
			var target_ = target as SceneMetaData;
			
			if (source_ == null)
			{
				return;
			}
			if (target_ == null)
			{
				return;
			}
			e.RegisterClone(source, target_);
			// CameraPosition is assigned directly rather than through e, like the vectors in
			// ObjectTransform and PlayerPositionData.
			target_.CameraPosition = source_.CameraPosition;
		}
	
		// IExtensionSerializer implementation
		public void Serialize(object value, SerializeWriter e)
		{
			var valueTyped = (SceneMetaData)value;
			
			e.Write(valueTyped.CameraPosition);
		}
	
		public void Deserialize(object value, SerializeReader e)
		{
			var valueTyped = (SceneMetaData)value;
			
			// Any field added to Serialize must also be read here, at the same position relative
			// to CameraPosition.
			valueTyped.CameraPosition = e.Read<RenriNex.Mathematics.Vector>();
		}
	}
}
