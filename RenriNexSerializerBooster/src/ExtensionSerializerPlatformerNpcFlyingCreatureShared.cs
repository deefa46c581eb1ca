/*
 * Serializes and clones Platformer.Npc.FlyingCreatureShared, which pairs a bool, ReverseDirection,
 * with InternalOptions, a reference to a FlyingCreatureInternal. The bool is assigned or written
 * directly, and the reference goes through e. This handler only sets the order and the way each
 * member is passed; it does not decide how the nested object is stored.
 */
namespace RenriNex.SerializerBooster
{
	// - - - - - - - - -

	public class ExtensionSerializerPlatformerNpcFlyingCreatureShared : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		// - - - - - - - - -

		public object Instanciate()
		{
			return new Platformer.Npc.FlyingCreatureShared();
		}

		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("ReverseDirection", "System.Boolean", typeof(bool), null);
			e.AddProperty("InternalOptions", "Platformer.Npc.FlyingCreatureInternal", typeof(Platformer.Npc.FlyingCreatureInternal), null);
		}

		// - - - - - - - - -

		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
				return null;

			var newObject = new Platformer.Npc.FlyingCreatureShared();

			this.CloneMembers(value, newObject, e);

			return newObject;
		}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// Prepare...
			var source_typed = source as Platformer.Npc.FlyingCreatureShared;
			var target_typed = target as Platformer.Npc.FlyingCreatureShared;

			if (source_typed == null)
				return;
			if (target_typed == null)
				return;

			// Registering the cloned reference
			e.RegisterClone(source, target_typed);

			target_typed.ReverseDirection = source_typed.ReverseDirection;
			// ReverseDirection is a value and is assigned directly above; InternalOptions is
			// resolved through CloneRef after the registration.
			target_typed.InternalOptions = e.CloneRef<Platformer.Npc.FlyingCreatureInternal>(source_typed.InternalOptions);

		}

		// - - - - - - - - -

		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			// Prepare...
			var value_typed = (Platformer.Npc.FlyingCreatureShared)value;
			// The bool comes before the reference in the stream, matching Deserialize, which calls
			// Read<bool> first and then ReadRef.
			e.Write(value_typed.ReverseDirection);
			e.WriteRef<Platformer.Npc.FlyingCreatureInternal>(value_typed.InternalOptions);
		}
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			// Prepare...
			var value_typed = (Platformer.Npc.FlyingCreatureShared)value;
			value_typed.ReverseDirection = e.Read<bool>();
			value_typed.InternalOptions = e.ReadRef<Platformer.Npc.FlyingCreatureInternal>();
		}

		// - - - - - - - - -

	}


	// - - - - - - - - -
}
