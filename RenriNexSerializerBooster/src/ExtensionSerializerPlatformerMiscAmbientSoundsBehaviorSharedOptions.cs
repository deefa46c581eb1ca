/*
 * Handles Platformer.Misc.AmbientSoundsBehaviorSharedOptions, whose only persisted member is
 * InternalOptions, reached through PrefabBehaviorOptions<AmbientSoundsBehaviorInternalOptions>.
 * The header, clone, write and read paths all touch that one member, and always as a reference
 * (CloneRef, WriteRef, ReadRef). The nested options object therefore goes through the
 * reference-aware calls of CloneArgs and of the writer and reader, rather than being copied field
 * by field here.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;


namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerPlatformerMiscAmbientSoundsBehaviorSharedOptions: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region Constructors

		public object Instanciate()
		{
			return new Platformer.Misc.AmbientSoundsBehaviorSharedOptions();
		}

		#endregion

		#region IExtensionSerializer implementation

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Declares InternalOptions with its full type name and a null default; the name and
			// type here must describe the same member that Serialize writes.
			e.AddProperty("InternalOptions", "Platformer.Misc.AmbientSoundsBehaviorInternalOptions", typeof(Platformer.Misc.AmbientSoundsBehaviorInternalOptions), default(Platformer.Misc.AmbientSoundsBehaviorInternalOptions));
		}

		//Object
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var newValue = new Platformer.Misc.AmbientSoundsBehaviorSharedOptions();
			CloneMembers(value, newValue, e);
			return newValue;
		}
		// PrefabBehaviorOptions<Platformer.Misc.AmbientSoundsBehaviorInternalOptions>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var sourceTyped = source as Platformer.Misc.AmbientSoundsBehaviorSharedOptions;
			var targetTyped = target as Platformer.Misc.AmbientSoundsBehaviorSharedOptions;
			if (sourceTyped == null) return;
			if (targetTyped == null) return;
			// The pairing is registered before InternalOptions is cloned, so it already exists
			// when CloneRef runs on the nested object; the member is reached through the
			// PrefabBehaviorOptions base type.
			e.RegisterClone (source, targetTyped);
			((PrefabBehaviorOptions<Platformer.Misc.AmbientSoundsBehaviorInternalOptions>)targetTyped).InternalOptions = e.CloneRef<Platformer.Misc.AmbientSoundsBehaviorInternalOptions>(((PrefabBehaviorOptions<Platformer.Misc.AmbientSoundsBehaviorInternalOptions>)sourceTyped).InternalOptions);
		}

		//Object
		public void Serialize(object value, SerializeWriter e)
		{
			var valueTyped = (Platformer.Misc.AmbientSoundsBehaviorSharedOptions)value;
			e.WriteRef(((PrefabBehaviorOptions<Platformer.Misc.AmbientSoundsBehaviorInternalOptions>)valueTyped).InternalOptions);
		}

		//Object
		public void Deserialize(object value, SerializeReader e)
		{
			var valueTyped = (Platformer.Misc.AmbientSoundsBehaviorSharedOptions)value;
			((PrefabBehaviorOptions<Platformer.Misc.AmbientSoundsBehaviorInternalOptions>)valueTyped).InternalOptions = e.ReadRef<Platformer.Misc.AmbientSoundsBehaviorInternalOptions>();
		}

		#endregion
	}
}
