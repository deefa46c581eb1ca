/*
 * Lets the engine's static serialization create, deep-copy, write and read
 * SelectGameSaveDialogShared objects, whose only field, InternalOptions, refers to a
 * SelectGameSaveDialogInternal. All four data methods handle that field through the Ref form of
 * the context call, leaving its two text fields untouched here.
 */
using RenriNex.Engine.StaticSerialization;

using Platformer.Gui.Backend;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerPlatformerGuiBackendSelectGameSaveDialogShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new SelectGameSaveDialogShared();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{ 
			e.AddProperty("InternalOptions", "Platformer.Gui.Backend.SelectGameSaveDialogInternal", typeof(global::Platformer.Gui.Backend.SelectGameSaveDialogInternal), null); 
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;
			var target = new SelectGameSaveDialogShared();
			CloneMembers(value, target, e); 
			return target;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var value = source as SelectGameSaveDialogShared;
			var refvalue = target as SelectGameSaveDialogShared;
			if (value == null) return;
			if (refvalue == null) return;
			// The source and its new copy are registered before CloneRef runs, and CloneMembers
			// returns early with nothing registered if either object is not a
			// SelectGameSaveDialogShared.
			e.RegisterClone(source, refvalue);
			refvalue.InternalOptions = e.CloneRef<global::Platformer.Gui.Backend.SelectGameSaveDialogInternal>(value.InternalOptions); 
		}

		public void Serialize(object value, SerializeWriter e)
		{
			var proto = (SelectGameSaveDialogShared)value;
			e.WriteRef<global::Platformer.Gui.Backend.SelectGameSaveDialogInternal>(proto.InternalOptions); 
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var proto = (SelectGameSaveDialogShared)value;
			proto.InternalOptions = e.ReadRef<global::Platformer.Gui.Backend.SelectGameSaveDialogInternal>(); 
		}
	}

}
