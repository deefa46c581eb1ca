/*
 * Serializes and clones Platformer.Npc.Fly.FlyingCreatureInternal, which has nine members: three
 * VisualObject references (Animator, TakeOffSound, RandomTimerSound) and six floats. The header,
 * CloneMembers, Serialize and Deserialize all list the nine members in the same order. A member
 * added to the type therefore needs an entry in each of the four, at the same position in
 * Serialize and Deserialize. References travel through e with CloneRef, WriteRef and ReadRef,
 * while floats are assigned or written directly.
 */
namespace RenriNex.SerializerBooster
{
	// - - - - - - - - -

	public class ExtensionSerializerPlatformerNpcFlyFlyingCreatureInternal : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		// - - - - - - - - -

		public object Instanciate()
		{
			return new Platformer.Npc.Fly.FlyingCreatureInternal();
		}

		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			// The last argument gives each property a value: null for the three references, 0 for
			// both fly-away offsets, 1 and 5 for the sound timer bounds, 3 for Velocity and 32 for
			// SensorRadius.
			e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("FlyAwayYOffset", "System.Single", typeof(float), (float)0);
			e.AddProperty("FlyAwayZOffset", "System.Single", typeof(float), (float)0);
			e.AddProperty("TakeOffSound", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("RandomTimerSound", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("RandomTimerSoundMin", "System.Single", typeof(float), (float)1);
			e.AddProperty("RandomTimerSoundMax", "System.Single", typeof(float), (float)5);
			e.AddProperty("Velocity", "System.Single", typeof(float), (float)3);
			e.AddProperty("SensorRadius", "System.Single", typeof(float), (float)32);
		}

		// - - - - - - - - -

		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
				return null;

			// A null value returns null above. Any other value gets a fresh instance filled by
			// CloneMembers; if the value is of another type, CloneMembers returns early and the
			// instance keeps what its constructor set.
			var newObject = new Platformer.Npc.Fly.FlyingCreatureInternal();

			this.CloneMembers(value, newObject, e);

			return newObject;
		}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// Prepare...
			var source_typed = source as Platformer.Npc.Fly.FlyingCreatureInternal;
			var target_typed = target as Platformer.Npc.Fly.FlyingCreatureInternal;

			if (source_typed == null)
				return;
			if (target_typed == null)
				return;

			// Registering the cloned reference
			e.RegisterClone(source, target_typed);

			// Each of the three VisualObject members goes through e.CloneRef after the pair is
			// registered above, while the six floats are value types and are simply assigned.
			target_typed.Animator = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(source_typed.Animator);
			target_typed.FlyAwayYOffset = source_typed.FlyAwayYOffset;
			target_typed.FlyAwayZOffset = source_typed.FlyAwayZOffset;
			target_typed.TakeOffSound = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(source_typed.TakeOffSound);
			target_typed.RandomTimerSound = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(source_typed.RandomTimerSound);
			target_typed.RandomTimerSoundMin = source_typed.RandomTimerSoundMin;
			target_typed.RandomTimerSoundMax = source_typed.RandomTimerSoundMax;
			target_typed.Velocity = source_typed.Velocity;
			target_typed.SensorRadius = source_typed.SensorRadius;

		}

		// - - - - - - - - -

		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			// Prepare...
			var value_typed = (Platformer.Npc.Fly.FlyingCreatureInternal)value;
			// The write sequence is reference, float, float, reference, reference, then four
			// floats. Deserialize reads exactly this sequence, and any mismatch shifts every later
			// value onto the wrong member.
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(value_typed.Animator);
			e.Write(value_typed.FlyAwayYOffset);
			e.Write(value_typed.FlyAwayZOffset);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(value_typed.TakeOffSound);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(value_typed.RandomTimerSound);
			e.Write(value_typed.RandomTimerSoundMin);
			e.Write(value_typed.RandomTimerSoundMax);
			e.Write(value_typed.Velocity);
			e.Write(value_typed.SensorRadius);
		}
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			// Prepare...
			var value_typed = (Platformer.Npc.Fly.FlyingCreatureInternal)value;
			// Each ReadRef and Read<float> here pairs with the WriteRef or Write at the same
			// position in Serialize, ending with SensorRadius.
			value_typed.Animator = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			value_typed.FlyAwayYOffset = e.Read<float>();
			value_typed.FlyAwayZOffset = e.Read<float>();
			value_typed.TakeOffSound = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			value_typed.RandomTimerSound = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			value_typed.RandomTimerSoundMin = e.Read<float>();
			value_typed.RandomTimerSoundMax = e.Read<float>();
			value_typed.Velocity = e.Read<float>();
			value_typed.SensorRadius = e.Read<float>();
		}

		// - - - - - - - - -

	}


	// - - - - - - - - -
}
