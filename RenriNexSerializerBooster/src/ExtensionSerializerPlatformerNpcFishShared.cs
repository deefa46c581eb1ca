/*
 * Handles Platformer.Npc.FishShared, whose one serialized member is InternalOptions, a reference
 * to a FishInternal. Every path treats that member as a reference: CloneRef when cloning, and
 * WriteRef and ReadRef in the stream. The nested FishInternal is therefore passed through e and
 * not copied field by field here.
 */
namespace RenriNex.SerializerBooster
{
	// - - - - - - - - -

	public class ExtensionSerializerPlatformerNpcFishShared : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		// - - - - - - - - -

		public object Instanciate()
		{
			return new Platformer.Npc.FishShared();
		}

		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("InternalOptions", "Platformer.Npc.FishInternal", typeof(Platformer.Npc.FishInternal), null);
		}

		// - - - - - - - - -

		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
				return null;

			var newObject = new Platformer.Npc.FishShared();

			this.CloneMembers(value, newObject, e);

			return newObject;
		}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// Prepare...
			var source_typed = source as Platformer.Npc.FishShared;
			var target_typed = target as Platformer.Npc.FishShared;

			if (source_typed == null)
				return;
			if (target_typed == null)
				return;

			// Registering the cloned reference
			e.RegisterClone(source, target_typed);

			// Registration above runs before this call, so e already holds the FishShared source
			// and copy when the nested FishInternal reference is cloned.
			target_typed.InternalOptions = e.CloneRef<Platformer.Npc.FishInternal>(source_typed.InternalOptions);

		}

		// - - - - - - - - -

		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			// Prepare...
			var value_typed = (Platformer.Npc.FishShared)value;
			// Serialize casts without checking: a value of another type throws
			// InvalidCastException, and a null value throws when InternalOptions is read.
			e.WriteRef<Platformer.Npc.FishInternal>(value_typed.InternalOptions);
		}
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			// Prepare...
			var value_typed = (Platformer.Npc.FishShared)value;
			value_typed.InternalOptions = e.ReadRef<Platformer.Npc.FishInternal>();
		}

		// - - - - - - - - -

	}


	// - - - - - - - - -
}
