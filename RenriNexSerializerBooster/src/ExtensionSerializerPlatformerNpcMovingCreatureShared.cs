/*
 * Serializes and clones Platformer.Npc.MovingCreatureShared, which holds two references: a Spline
 * entity, and InternalOptions, a MovingCreatureInternal. Neither is copied or written here
 * directly; both pass through e with CloneRef, WriteRef and ReadRef, typed by their declared
 * class. The header, the clone and both stream methods all keep the order Spline, then
 * InternalOptions.
 */
namespace RenriNex.SerializerBooster
{
	// - - - - - - - - -

	public class ExtensionSerializerPlatformerNpcMovingCreatureShared : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		// - - - - - - - - -

		public object Instanciate()
		{
			return new Platformer.Npc.MovingCreatureShared();
		}

		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("Spline", "RenriNex.Objects.Models.Entities.Spline", typeof(RenriNex.Objects.Models.Entities.Spline), null);
			e.AddProperty("InternalOptions", "Platformer.Npc.MovingCreatureInternal", typeof(Platformer.Npc.MovingCreatureInternal), null);
		}

		// - - - - - - - - -

		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
				return null;

			var newObject = new Platformer.Npc.MovingCreatureShared();

			// Clone does not check the type of value. A non-null value of another type makes
			// CloneMembers return early, and the new MovingCreatureShared comes back as its
			// constructor left it.
			this.CloneMembers(value, newObject, e);

			return newObject;
		}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// Prepare...
			var source_typed = source as Platformer.Npc.MovingCreatureShared;
			var target_typed = target as Platformer.Npc.MovingCreatureShared;

			if (source_typed == null)
				return;
			if (target_typed == null)
				return;

			// Registering the cloned reference
			e.RegisterClone(source, target_typed);

			// Both references are resolved through e after RegisterClone, so e already holds this
			// object's source and copy while the nested Spline and options are cloned.
			target_typed.Spline = e.CloneRef<RenriNex.Objects.Models.Entities.Spline>(source_typed.Spline);
			target_typed.InternalOptions = e.CloneRef<Platformer.Npc.MovingCreatureInternal>(source_typed.InternalOptions);

		}

		// - - - - - - - - -

		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			// Prepare...
			var value_typed = (Platformer.Npc.MovingCreatureShared)value;
			// WriteRef takes the declared types Spline and MovingCreatureInternal as type
			// arguments, and Deserialize asks ReadRef for the same types in the same order.
			e.WriteRef<RenriNex.Objects.Models.Entities.Spline>(value_typed.Spline);
			e.WriteRef<Platformer.Npc.MovingCreatureInternal>(value_typed.InternalOptions);
		}
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			// Prepare...
			var value_typed = (Platformer.Npc.MovingCreatureShared)value;
			value_typed.Spline = e.ReadRef<RenriNex.Objects.Models.Entities.Spline>();
			value_typed.InternalOptions = e.ReadRef<Platformer.Npc.MovingCreatureInternal>();
		}

		// - - - - - - - - -

	}


	// - - - - - - - - -
}
