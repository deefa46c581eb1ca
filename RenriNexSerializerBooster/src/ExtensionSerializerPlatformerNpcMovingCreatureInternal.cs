/*
 * Serializes and clones Platformer.Npc.MovingCreatureInternal, which has thirteen members: two
 * VisualObject references (Animator and RandomTimerSound), nine floats, a MovingPlane enum, and a
 * bool named Autopilot. The header, CloneMembers, Serialize and Deserialize each list the thirteen
 * members in one shared order. Serialize writes only values and no member names, so Serialize and
 * Deserialize must stay in step line for line.
 */
namespace RenriNex.SerializerBooster
{
	// - - - - - - - - -

	public class ExtensionSerializerPlatformerNpcMovingCreatureInternal : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		// - - - - - - - - -

		public object Instanciate()
		{
			return new Platformer.Npc.MovingCreatureInternal();
		}

		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			// The header gives Velocity 3, MovingRadius 200, Plane the enum member with value 0,
			// and the walking timer bounds 1 and 3. It gives Autopilot false, both offsets 0, the
			// sound timer bounds 1 and 5, and SensorRadius 32; the two references get null.
			e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("Velocity", "System.Single", typeof(float), (float)3);
			e.AddProperty("MovingRadius", "System.Single", typeof(float), (float)200);
			e.AddProperty("Plane", "Platformer.Npc.MovingPlane", typeof(Platformer.Npc.MovingPlane), (Platformer.Npc.MovingPlane)0);
			e.AddProperty("WalkingTimerMin", "System.Single", typeof(float), (float)1);
			e.AddProperty("WalkingTimerMax", "System.Single", typeof(float), (float)3);
			e.AddProperty("Autopilot", "System.Boolean", typeof(bool), (bool)false);
			e.AddProperty("OffsetX", "System.Single", typeof(float), (float)0);
			e.AddProperty("OffsetY", "System.Single", typeof(float), (float)0);
			e.AddProperty("RandomTimerSound", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("RandomTimerSoundMin", "System.Single", typeof(float), (float)1);
			e.AddProperty("RandomTimerSoundMax", "System.Single", typeof(float), (float)5);
			e.AddProperty("SensorRadius", "System.Single", typeof(float), (float)32);
		}

		// - - - - - - - - -

		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
				return null;

			var newObject = new Platformer.Npc.MovingCreatureInternal();

			this.CloneMembers(value, newObject, e);

			return newObject;
		}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// Prepare...
			var source_typed = source as Platformer.Npc.MovingCreatureInternal;
			var target_typed = target as Platformer.Npc.MovingCreatureInternal;

			if (source_typed == null)
				return;
			if (target_typed == null)
				return;

			// Registering the cloned reference
			e.RegisterClone(source, target_typed);

			// Only Animator and RandomTimerSound go through e.CloneRef; the floats, the Plane enum
			// and the Autopilot bool are value types, so assignment copies them.
			target_typed.Animator = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(source_typed.Animator);
			target_typed.Velocity = source_typed.Velocity;
			target_typed.MovingRadius = source_typed.MovingRadius;
			target_typed.Plane = source_typed.Plane;
			target_typed.WalkingTimerMin = source_typed.WalkingTimerMin;
			target_typed.WalkingTimerMax = source_typed.WalkingTimerMax;
			target_typed.Autopilot = source_typed.Autopilot;
			target_typed.OffsetX = source_typed.OffsetX;
			target_typed.OffsetY = source_typed.OffsetY;
			target_typed.RandomTimerSound = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(source_typed.RandomTimerSound);
			target_typed.RandomTimerSoundMin = source_typed.RandomTimerSoundMin;
			target_typed.RandomTimerSoundMax = source_typed.RandomTimerSoundMax;
			target_typed.SensorRadius = source_typed.SensorRadius;

		}

		// - - - - - - - - -

		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			// Prepare...
			var value_typed = (Platformer.Npc.MovingCreatureInternal)value;
			// Serialize expects a non-null MovingCreatureInternal: the hard cast throws
			// InvalidCastException for other types, and this first member access throws for null.
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(value_typed.Animator);
			e.Write(value_typed.Velocity);
			e.Write(value_typed.MovingRadius);
			// Plane is written as its int value, between MovingRadius and the walking timers.
			e.Write((int)value_typed.Plane);
			e.Write(value_typed.WalkingTimerMin);
			e.Write(value_typed.WalkingTimerMax);
			e.Write(value_typed.Autopilot);
			e.Write(value_typed.OffsetX);
			e.Write(value_typed.OffsetY);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(value_typed.RandomTimerSound);
			e.Write(value_typed.RandomTimerSoundMin);
			e.Write(value_typed.RandomTimerSoundMax);
			e.Write(value_typed.SensorRadius);
		}
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			// Prepare...
			var value_typed = (Platformer.Npc.MovingCreatureInternal)value;
			value_typed.Animator = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			value_typed.Velocity = e.Read<float>();
			value_typed.MovingRadius = e.Read<float>();
			// The int is cut to its low byte before it becomes a MovingPlane, so only stored
			// values 0 to 255 come back unchanged; for example, 257 loads as 1.
			value_typed.Plane = (Platformer.Npc.MovingPlane)(int)((byte)e.Read<int>());
			value_typed.WalkingTimerMin = e.Read<float>();
			value_typed.WalkingTimerMax = e.Read<float>();
			// Autopilot is read as a bool at the same position Serialize wrote it, after
			// WalkingTimerMax and before OffsetX.
			value_typed.Autopilot = e.Read<bool>();
			value_typed.OffsetX = e.Read<float>();
			value_typed.OffsetY = e.Read<float>();
			// The second reference sits mid-sequence after OffsetY, so this ReadRef must line up
			// with the WriteRef that follows OffsetY in Serialize.
			value_typed.RandomTimerSound = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			value_typed.RandomTimerSoundMin = e.Read<float>();
			value_typed.RandomTimerSoundMax = e.Read<float>();
			value_typed.SensorRadius = e.Read<float>();
		}

		// - - - - - - - - -

	}


	// - - - - - - - - -
}
