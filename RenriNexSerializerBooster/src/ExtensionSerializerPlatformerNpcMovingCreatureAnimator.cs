/*
 * Handles Platformer.Npc.MovingCreatureAnimator, which carries two strings, Idle and Move, for the
 * static serialization engine. The header, the clone, the write and the read all handle the two
 * strings in the order Idle, then Move.
 */
namespace RenriNex.SerializerBooster
{
	// - - - - - - - - -

	public class ExtensionSerializerPlatformerNpcMovingCreatureAnimator : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		// - - - - - - - - -

		public object Instanciate()
		{
			return new Platformer.Npc.MovingCreatureAnimator();
		}

		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("Idle", "System.String", typeof(string), null);
			e.AddProperty("Move", "System.String", typeof(string), null);
		}

		// - - - - - - - - -

		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// A null value returns null without creating an instance.
			if (value == null)
				return null;

			var newObject = new Platformer.Npc.MovingCreatureAnimator();

			this.CloneMembers(value, newObject, e);

			return newObject;
		}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// Prepare...
			var source_typed = source as Platformer.Npc.MovingCreatureAnimator;
			var target_typed = target as Platformer.Npc.MovingCreatureAnimator;

			if (source_typed == null)
				return;
			if (target_typed == null)
				return;

			// Registering the cloned reference
			e.RegisterClone(source, target_typed);

			// Strings are immutable in .NET, so assigning the reference gives the copy equal text
			// that cannot be changed through the source.
			target_typed.Idle = source_typed.Idle;
			target_typed.Move = source_typed.Move;

		}

		// - - - - - - - - -

		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			// Prepare...
			var value_typed = (Platformer.Npc.MovingCreatureAnimator)value;
			e.Write(value_typed.Idle);
			e.Write(value_typed.Move);
		}
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			// Prepare...
			var value_typed = (Platformer.Npc.MovingCreatureAnimator)value;
			// ReadString is called once for each string Serialize wrote; reading in another order
			// would swap Idle and Move.
			value_typed.Idle = e.ReadString();
			value_typed.Move = e.ReadString();
		}

		// - - - - - - - - -

	}


	// - - - - - - - - -
}
