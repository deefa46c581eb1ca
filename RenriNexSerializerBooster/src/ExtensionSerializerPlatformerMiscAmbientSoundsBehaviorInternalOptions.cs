/*
 * Supplies the serializer, cloner and instance factory for
 * Platformer.Misc.AmbientSoundsBehaviorInternalOptions, a type with no persisted members here: the
 * header declares no properties, and Serialize and Deserialize write and read nothing. Cloning
 * creates a fresh instance and only records the source-to-copy pairing in the CloneArgs.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerPlatformerMiscAmbientSoundsBehaviorInternalOptions: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region Constructors

		public object Instanciate()
		{
			return new Platformer.Misc.AmbientSoundsBehaviorInternalOptions();
		}

		#endregion

		#region IExtensionSerializer implementation

		public void SerializeHeader(SerializeHeaderArgs e)
		{
		}

		//Object
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var newValue = new Platformer.Misc.AmbientSoundsBehaviorInternalOptions();
			CloneMembers(value, newValue, e);
			return newValue;
		}
		// AmbientSoundsBehaviorInternalOptions
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var sourceTyped = source as Platformer.Misc.AmbientSoundsBehaviorInternalOptions;
			var targetTyped = target as Platformer.Misc.AmbientSoundsBehaviorInternalOptions;
			// A source or target of any other type, null included, ends the call before
			// RegisterClone, so no pairing is recorded.
			if (sourceTyped == null) return;
			if (targetTyped == null) return;
			e.RegisterClone (source, targetTyped);
		}

		//Object
		public void Serialize(object value, SerializeWriter e)
		{
		}

		//Object
		public void Deserialize(object value, SerializeReader e)
		{
		}

		#endregion
	}
}
