/*
 * Serializes and clones Platformer.Npc.FlyingCreatureInternal, which has an Animator reference, a
 * Trajectory enum of type FlyingCreatureTrajectory, and two floats, Velocity and SensorRadius.
 * Cloning routes only Animator through e.CloneRef and copies the rest by value. In the stream the
 * enum is stored as an int, placed between the reference and the two floats.
 */
namespace RenriNex.SerializerBooster
{
	// - - - - - - - - -

	public class ExtensionSerializerPlatformerNpcFlyingCreatureInternal : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		// - - - - - - - - -

		public object Instanciate()
		{
			return new Platformer.Npc.FlyingCreatureInternal();
		}

		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("Trajectory", "Platformer.Npc.FlyingCreatureTrajectory", typeof(Platformer.Npc.FlyingCreatureTrajectory), null);
			e.AddProperty("Velocity", "System.Single", typeof(float), (float)200);
			e.AddProperty("SensorRadius", "System.Single", typeof(float), null);
		}

		// - - - - - - - - -

		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
				return null;

			var newObject = new Platformer.Npc.FlyingCreatureInternal();

			this.CloneMembers(value, newObject, e);

			return newObject;
		}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// Prepare...
			var source_typed = source as Platformer.Npc.FlyingCreatureInternal;
			var target_typed = target as Platformer.Npc.FlyingCreatureInternal;

			if (source_typed == null)
				return;
			if (target_typed == null)
				return;

			// Registering the cloned reference
			e.RegisterClone(source, target_typed);

			target_typed.Animator = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(source_typed.Animator);
			// Trajectory is an enum, a value type, so plain assignment copies it.
			target_typed.Trajectory = source_typed.Trajectory;
			target_typed.Velocity = source_typed.Velocity;
			target_typed.SensorRadius = source_typed.SensorRadius;

		}

		// - - - - - - - - -

		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			// Prepare...
			var value_typed = (Platformer.Npc.FlyingCreatureInternal)value;
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(value_typed.Animator);
			// The enum is written as its int value, so Deserialize sees the stored number and not
			// the member name.
			e.Write((int)value_typed.Trajectory);
			e.Write(value_typed.Velocity);
			e.Write(value_typed.SensorRadius);
		}
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			// Prepare...
			var value_typed = (Platformer.Npc.FlyingCreatureInternal)value;
			value_typed.Animator = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			// The int read back is cut to its low byte before the enum cast, so stored values 0 to
			// 255 return unchanged while larger ones wrap; for example, 258 reads back as 2.
			value_typed.Trajectory = (Platformer.Npc.FlyingCreatureTrajectory)(int)((byte)e.Read<int>());
			value_typed.Velocity = e.Read<float>();
			value_typed.SensorRadius = e.Read<float>();
		}

		// - - - - - - - - -

	}


	// - - - - - - - - -
}
