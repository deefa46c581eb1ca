/*
 * Connects Platformer.Npc.FishAnimatorOptions, an object holding two strings named Idle and Swim,
 * to the static serialization engine. Instanciate makes an empty instance, and SerializeHeader
 * declares the two properties. Clone creates a copy and fills it through CloneMembers. Serialize
 * and Deserialize write and read the two strings, always in the order Idle then Swim.
 */
namespace RenriNex.SerializerBooster
{
	// - - - - - - - - -

	public class ExtensionSerializerPlatformerNpcFishAnimatorOptions : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		// - - - - - - - - -

		public object Instanciate()
		{
			return new Platformer.Npc.FishAnimatorOptions();
		}

		/// <summary>
		/// Both string properties are declared with null as the last argument, in the same order
		/// that Serialize writes them.
		/// </summary>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("Idle", "System.String", typeof(string), null);
			e.AddProperty("Swim", "System.String", typeof(string), null);
		}

		// - - - - - - - - -

		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
				return null;

			var newObject = new Platformer.Npc.FishAnimatorOptions();

			this.CloneMembers(value, newObject, e);

			return newObject;
		}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// Prepare...
			var source_typed = source as Platformer.Npc.FishAnimatorOptions;
			var target_typed = target as Platformer.Npc.FishAnimatorOptions;

			// If either argument is null or of another type, the method returns before registering
			// the pair or copying anything.
			if (source_typed == null)
				return;
			if (target_typed == null)
				return;

			// Registering the cloned reference
			e.RegisterClone(source, target_typed);

			// Strings are immutable, so sharing the source reference gives the copy the same text
			// with no separate clone needed.
			target_typed.Idle = source_typed.Idle;
			target_typed.Swim = source_typed.Swim;

		}

		// - - - - - - - - -

		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			// Prepare...
			var value_typed = (Platformer.Npc.FishAnimatorOptions)value;
			e.Write(value_typed.Idle);
			e.Write(value_typed.Swim);
		}
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			// Prepare...
			var value_typed = (Platformer.Npc.FishAnimatorOptions)value;
			// The reads must follow Serialize exactly; swapping these two lines would load Swim's
			// text into Idle and Idle's into Swim.
			value_typed.Idle = e.ReadString();
			value_typed.Swim = e.ReadString();
		}

		// - - - - - - - - -

	}


	// - - - - - - - - -
}
