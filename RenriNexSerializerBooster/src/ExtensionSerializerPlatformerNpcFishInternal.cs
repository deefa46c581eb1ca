/*
 * Handles Platformer.Npc.FishInternal for the static serialization engine: one VisualObject
 * reference (Animator) and one float (Velocity). Clone builds a new instance and passes it to
 * CloneMembers, which registers the source and copy with e before it copies members. Serialize and
 * Deserialize move the same two fields in matching order, the reference first and then the float.
 */
namespace RenriNex.SerializerBooster
{
	// - - - - - - - - -

	public class ExtensionSerializerPlatformerNpcFishInternal : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		// - - - - - - - - -

		public object Instanciate()
		{
			return new Platformer.Npc.FishInternal();
		}

		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			// Velocity is given 200 in the last argument, while the Animator reference is given
			// null.
			e.AddProperty("Velocity", "System.Single", typeof(float), (float)200);
		}

		// - - - - - - - - -

		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
				return null;

			var newObject = new Platformer.Npc.FishInternal();

			this.CloneMembers(value, newObject, e);

			return newObject;
		}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// Prepare...
			var source_typed = source as Platformer.Npc.FishInternal;
			var target_typed = target as Platformer.Npc.FishInternal;

			if (source_typed == null)
				return;
			if (target_typed == null)
				return;

			// Registering the cloned reference
			e.RegisterClone(source, target_typed);

			// Animator goes through e.CloneRef after this object's pair has been registered above;
			// Velocity, a float, is copied by value on the next line.
			target_typed.Animator = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(source_typed.Animator);
			target_typed.Velocity = source_typed.Velocity;

		}

		// - - - - - - - - -

		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			// Prepare...
			var value_typed = (Platformer.Npc.FishInternal)value;
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(value_typed.Animator);
			e.Write(value_typed.Velocity);
		}
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			// Prepare...
			var value_typed = (Platformer.Npc.FishInternal)value;
			// Deserialize fills the object it is handed and does not create one, so the caller
			// supplies an instance, for example from Instanciate; this ReadRef mirrors the
			// WriteRef in Serialize.
			value_typed.Animator = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			value_typed.Velocity = e.Read<float>();
		}

		// - - - - - - - - -

	}


	// - - - - - - - - -
}
