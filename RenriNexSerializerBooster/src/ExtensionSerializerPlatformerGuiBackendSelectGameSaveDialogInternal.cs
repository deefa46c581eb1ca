/*
 * Lets the engine's static serialization create, deep-copy, write and read
 * SelectGameSaveDialogInternal objects, which hold two text resources. Clone fills a new instance
 * through CloneMembers. Serialize and Deserialize move the two texts in the order SerializeHeader
 * lists them, device text first and cloud text second, and every method uses the Url form of the
 * context call for both.
 */
using RenriNex.Engine.StaticSerialization;

using Platformer.Gui.Backend;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerPlatformerGuiBackendSelectGameSaveDialogInternal : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new SelectGameSaveDialogInternal();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{ 
			e.AddProperty("TextSubmitDeviceDescription", "RenriNex.Objects.Models.Resources.ResourceText", typeof(global::RenriNex.Objects.Models.Resources.ResourceText), null); 
			e.AddProperty("TextSubmitCloudDescription", "RenriNex.Objects.Models.Resources.ResourceText", typeof(global::RenriNex.Objects.Models.Resources.ResourceText), null); 
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;
			var target = new SelectGameSaveDialogInternal();
			CloneMembers(value, target, e); 
			return target;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var value = source as SelectGameSaveDialogInternal;
			var refvalue = target as SelectGameSaveDialogInternal;
			if (value == null) return;
			if (refvalue == null) return;
			// The pair is registered on e before the two CloneUrl calls; if either cast above
			// fails, nothing is registered or copied.
			e.RegisterClone(source, refvalue);
			refvalue.TextSubmitDeviceDescription = e.CloneUrl<global::RenriNex.Objects.Models.Resources.ResourceText>(value.TextSubmitDeviceDescription); 
			refvalue.TextSubmitCloudDescription = e.CloneUrl<global::RenriNex.Objects.Models.Resources.ResourceText>(value.TextSubmitCloudDescription); 
		}

		public void Serialize(object value, SerializeWriter e)
		{
			var proto = (SelectGameSaveDialogInternal)value;
			e.WriteUrl<global::RenriNex.Objects.Models.Resources.ResourceText>(proto.TextSubmitDeviceDescription); 
			e.WriteUrl<global::RenriNex.Objects.Models.Resources.ResourceText>(proto.TextSubmitCloudDescription); 
		}

		public void Deserialize(object value, SerializeReader e)
		{
			// The direct cast throws for a value of another type; reading the cloud text before
			// the device text would swap the two values, so this order must stay the same as in
			// Serialize.
			var proto = (SelectGameSaveDialogInternal)value;
			proto.TextSubmitDeviceDescription = e.ReadUrl<global::RenriNex.Objects.Models.Resources.ResourceText>(); 
			proto.TextSubmitCloudDescription = e.ReadUrl<global::RenriNex.Objects.Models.Resources.ResourceText>(); 
		}
	}

}
