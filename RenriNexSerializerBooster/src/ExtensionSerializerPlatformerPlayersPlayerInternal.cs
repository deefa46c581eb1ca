/*
 * Streams and copies a Platformer.Players.PlayerInternal, whose 45 properties mix object
 * references, floats, an int, an enum, a string array and strings. SerializeHeader lists them with
 * types and some default values. Serialize and Deserialize walk the same order, using
 * WriteRef/ReadRef for references, WriteStringArray/ReadStringArray for Skins and plain Write/Read
 * for the rest. CloneMembers follows that order as well. It hands references to e.CloneRef and
 * Skins to e.CloneStringArray, and copies value-typed fields and strings by assignment. The enum
 * CaptureMode is stored as an Int32 and narrowed through a byte when read back.
 */
using System;
using System.Linq;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Same three roles as the other extension serializers, here for the player's configuration
	/// object.
	/// </summary>
	public class ExtensionSerializerPlatformerPlayersPlayerInternal : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Produces the blank PlayerInternal that Deserialize then fills field by field.
		/// </summary>
		public object Instanciate()
		{
			return new Platformer.Players.PlayerInternal();
		}

		/// <summary>
		/// Property list in stream order. The fourth argument is a default value, null for
		/// references, strings and some numbers and a float literal for others. Serialize still
		/// writes every value whether or not it equals that default.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("Shadow", "RenriNex.Objects.Models.Entities.Mesh2D", typeof(RenriNex.Objects.Models.Entities.Mesh2D), null);
			// Declared with the enum type, although Serialize writes it as an int and Deserialize
			// reads an Int32.
			e.AddProperty("CaptureMode", "Platformer.Players.CaptureMode", typeof(Platformer.Players.CaptureMode), null);
			e.AddProperty("AttackJumpWidth", "System.Single", typeof(System.Single), null);
			e.AddProperty("AttackJumpHeight", "System.Single", typeof(System.Single), null);
			// The string array is described here as one property; the writer and reader handle it
			// through their dedicated array calls rather than element by element.
			e.AddProperty("Skins", "System.String[]", typeof(System.String[]), null);
			// ClimbHeight is the first property with a non-null default, 100f; the entries from
			// here to HeavyObstacleSensorRy all carry float defaults.
			e.AddProperty("ClimbHeight", "System.Single", typeof(System.Single), 100f);
			e.AddProperty("ComboEnergyForDamage", "System.Single", typeof(System.Single), 10f);
			e.AddProperty("ComboEnergyLossVelocity", "System.Single", typeof(System.Single), 10f);
			e.AddProperty("ComboEnergyLossTimeout", "System.Single", typeof(System.Single), 1f);
			e.AddProperty("ComboSlowMotion", "System.Single", typeof(System.Single), 0.5f);
			e.AddProperty("Damage", "System.Single", typeof(System.Single), 20f);
			e.AddProperty("Health", "System.Single", typeof(System.Single), 60f);
			e.AddProperty("Speed", "System.Single", typeof(System.Single), 50f);
			e.AddProperty("Armor", "System.Single", typeof(System.Single), 5f);
			e.AddProperty("FixtureTopBound", "System.Single", typeof(System.Single), 150f);
			e.AddProperty("FixtureBottomBound", "System.Single", typeof(System.Single), 25f);
			e.AddProperty("FixtureR", "System.Single", typeof(System.Single), 50f);
			e.AddProperty("BeamR", "System.Single", typeof(System.Single), 30f);
			e.AddProperty("HeavyObstacleSensorRx", "System.Single", typeof(System.Single), 250f);
			e.AddProperty("HeavyObstacleSensorRy", "System.Single", typeof(System.Single), 50f);
			// Fourteen SpawnedDamage references follow, and each is streamed with WriteRef/ReadRef
			// and copied with CloneRef.
			e.AddProperty("AttackDamage1", "Platformer.Common.Sensors.SpawnedDamage", typeof(Platformer.Common.Sensors.SpawnedDamage), null);
			e.AddProperty("AttackDamage2", "Platformer.Common.Sensors.SpawnedDamage", typeof(Platformer.Common.Sensors.SpawnedDamage), null);
			e.AddProperty("AttackDamage3", "Platformer.Common.Sensors.SpawnedDamage", typeof(Platformer.Common.Sensors.SpawnedDamage), null);
			e.AddProperty("HavyAttackDamage", "Platformer.Common.Sensors.SpawnedDamage", typeof(Platformer.Common.Sensors.SpawnedDamage), null);
			e.AddProperty("ComboAttackDamage1", "Platformer.Common.Sensors.SpawnedDamage", typeof(Platformer.Common.Sensors.SpawnedDamage), null);
			e.AddProperty("ComboAttackDamage2", "Platformer.Common.Sensors.SpawnedDamage", typeof(Platformer.Common.Sensors.SpawnedDamage), null);
			e.AddProperty("ComboAttackDamage3", "Platformer.Common.Sensors.SpawnedDamage", typeof(Platformer.Common.Sensors.SpawnedDamage), null);
			e.AddProperty("ComboAttackDamage4", "Platformer.Common.Sensors.SpawnedDamage", typeof(Platformer.Common.Sensors.SpawnedDamage), null);
			e.AddProperty("ComboAttackDamage5", "Platformer.Common.Sensors.SpawnedDamage", typeof(Platformer.Common.Sensors.SpawnedDamage), null);
			e.AddProperty("ComboAttackDamage6", "Platformer.Common.Sensors.SpawnedDamage", typeof(Platformer.Common.Sensors.SpawnedDamage), null);
			e.AddProperty("JumpDamage", "Platformer.Common.Sensors.SpawnedDamage", typeof(Platformer.Common.Sensors.SpawnedDamage), null);
			e.AddProperty("CaptureDamage", "Platformer.Common.Sensors.SpawnedDamage", typeof(Platformer.Common.Sensors.SpawnedDamage), null);
			e.AddProperty("JumpAttackDamage", "Platformer.Common.Sensors.SpawnedDamage", typeof(Platformer.Common.Sensors.SpawnedDamage), null);
			e.AddProperty("JumDownAttackDamage", "Platformer.Common.Sensors.SpawnedDamage", typeof(Platformer.Common.Sensors.SpawnedDamage), null);
			// ComboCount is the only Int32 property and has a null default, like the sensor floats
			// after it.
			e.AddProperty("ComboCount", "System.Int32", typeof(System.Int32), null);
			e.AddProperty("BeamSensorY", "System.Single", typeof(System.Single), null);
			e.AddProperty("CatchSensorCenterX", "System.Single", typeof(System.Single), null);
			e.AddProperty("CatchSensorCenterY", "System.Single", typeof(System.Single), null);
			e.AddProperty("CatchSensorOffset0X", "System.Single", typeof(System.Single), null);
			e.AddProperty("CatchSensorOffset1X", "System.Single", typeof(System.Single), null);
			e.AddProperty("DefeatGuiScriptName", "System.String", typeof(System.String), null);
			e.AddProperty("SoundJump", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("SoundLanding", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("StepSoundName", "System.String", typeof(System.String), null);
		}

		/// <summary>
		/// Null input gives null; any other input gets a new PlayerInternal populated by
		/// CloneMembers.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;

			var clone = new Platformer.Players.PlayerInternal();
			CloneMembers(value, clone, e);
			return clone;
		}

		/// <summary>
		/// Copies every property from source to target. It returns silently if either object is not
		/// a PlayerInternal, in which case nothing is registered or copied.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var from = source as Platformer.Players.PlayerInternal;
			var to = target as Platformer.Players.PlayerInternal;
			if (from == null)
				return;
			if (to == null)
				return;

			// The pair is recorded in e before any CloneRef call below, so it is already present
			// while the referenced objects are being cloned.
			e.RegisterClone(source, to);
			// References are not assigned directly; e.CloneRef chooses what the target receives
			// for each one.
			to.Animator = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(from.Animator);
			to.Shadow = e.CloneRef<RenriNex.Objects.Models.Entities.Mesh2D>(from.Shadow);
			// Enum, float and int fields are value types, so plain assignment gives the clone its
			// own copy.
			to.CaptureMode = from.CaptureMode;
			to.AttackJumpWidth = from.AttackJumpWidth;
			to.AttackJumpHeight = from.AttackJumpHeight;
			// The array goes through e.CloneStringArray rather than being assigned, so the target
			// is not handed the source's array reference here.
			to.Skins = e.CloneStringArray(from.Skins);
			to.ClimbHeight = from.ClimbHeight;
			to.ComboEnergyForDamage = from.ComboEnergyForDamage;
			to.ComboEnergyLossVelocity = from.ComboEnergyLossVelocity;
			to.ComboEnergyLossTimeout = from.ComboEnergyLossTimeout;
			to.ComboSlowMotion = from.ComboSlowMotion;
			to.Damage = from.Damage;
			to.Health = from.Health;
			to.Speed = from.Speed;
			to.Armor = from.Armor;
			to.FixtureTopBound = from.FixtureTopBound;
			to.FixtureBottomBound = from.FixtureBottomBound;
			to.FixtureR = from.FixtureR;
			to.BeamR = from.BeamR;
			to.HeavyObstacleSensorRx = from.HeavyObstacleSensorRx;
			to.HeavyObstacleSensorRy = from.HeavyObstacleSensorRy;
			// Each damage reference goes through CloneRef on its own. If two fields point at the
			// same source object, the outcome depends on how e maps registered objects.
			to.AttackDamage1 = e.CloneRef<Platformer.Common.Sensors.SpawnedDamage>(from.AttackDamage1);
			to.AttackDamage2 = e.CloneRef<Platformer.Common.Sensors.SpawnedDamage>(from.AttackDamage2);
			to.AttackDamage3 = e.CloneRef<Platformer.Common.Sensors.SpawnedDamage>(from.AttackDamage3);
			to.HavyAttackDamage = e.CloneRef<Platformer.Common.Sensors.SpawnedDamage>(from.HavyAttackDamage);
			to.ComboAttackDamage1 = e.CloneRef<Platformer.Common.Sensors.SpawnedDamage>(from.ComboAttackDamage1);
			to.ComboAttackDamage2 = e.CloneRef<Platformer.Common.Sensors.SpawnedDamage>(from.ComboAttackDamage2);
			to.ComboAttackDamage3 = e.CloneRef<Platformer.Common.Sensors.SpawnedDamage>(from.ComboAttackDamage3);
			to.ComboAttackDamage4 = e.CloneRef<Platformer.Common.Sensors.SpawnedDamage>(from.ComboAttackDamage4);
			to.ComboAttackDamage5 = e.CloneRef<Platformer.Common.Sensors.SpawnedDamage>(from.ComboAttackDamage5);
			to.ComboAttackDamage6 = e.CloneRef<Platformer.Common.Sensors.SpawnedDamage>(from.ComboAttackDamage6);
			to.JumpDamage = e.CloneRef<Platformer.Common.Sensors.SpawnedDamage>(from.JumpDamage);
			to.CaptureDamage = e.CloneRef<Platformer.Common.Sensors.SpawnedDamage>(from.CaptureDamage);
			to.JumpAttackDamage = e.CloneRef<Platformer.Common.Sensors.SpawnedDamage>(from.JumpAttackDamage);
			to.JumDownAttackDamage = e.CloneRef<Platformer.Common.Sensors.SpawnedDamage>(from.JumDownAttackDamage);
			to.ComboCount = from.ComboCount;
			to.BeamSensorY = from.BeamSensorY;
			to.CatchSensorCenterX = from.CatchSensorCenterX;
			to.CatchSensorCenterY = from.CatchSensorCenterY;
			to.CatchSensorOffset0X = from.CatchSensorOffset0X;
			to.CatchSensorOffset1X = from.CatchSensorOffset1X;
			// Strings are immutable, so DefeatGuiScriptName and StepSoundName are shared by
			// assignment.
			to.DefeatGuiScriptName = from.DefeatGuiScriptName;
			to.SoundJump = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(from.SoundJump);
			to.SoundLanding = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(from.SoundLanding);
			to.StepSoundName = from.StepSoundName;
		}

		/// <summary>
		/// Writes all 45 properties in header order. The direct cast throws for a value of another
		/// type, and a null value fails at the first property access.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			var player = (Platformer.Players.PlayerInternal)value;
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(player.Animator);
			e.WriteRef<RenriNex.Objects.Models.Entities.Mesh2D>(player.Shadow);
			// The enum is widened to int for the stream; Deserialize must read an Int32 at this
			// same position.
			e.Write((int)player.CaptureMode);
			e.Write(player.AttackJumpWidth);
			e.Write(player.AttackJumpHeight);
			// Skins is written with the array-specific call, and ReadStringArray consumes it at
			// the same point when reading.
			e.WriteStringArray(player.Skins);
			e.Write(player.ClimbHeight);
			e.Write(player.ComboEnergyForDamage);
			e.Write(player.ComboEnergyLossVelocity);
			e.Write(player.ComboEnergyLossTimeout);
			e.Write(player.ComboSlowMotion);
			e.Write(player.Damage);
			e.Write(player.Health);
			e.Write(player.Speed);
			e.Write(player.Armor);
			e.Write(player.FixtureTopBound);
			e.Write(player.FixtureBottomBound);
			e.Write(player.FixtureR);
			e.Write(player.BeamR);
			e.Write(player.HeavyObstacleSensorRx);
			e.Write(player.HeavyObstacleSensorRy);
			// The reference writes keep the same sequence as the header: AttackDamage1 to 3,
			// HavyAttackDamage, ComboAttackDamage1 to 6, JumpDamage, CaptureDamage,
			// JumpAttackDamage, JumDownAttackDamage.
			e.WriteRef<Platformer.Common.Sensors.SpawnedDamage>(player.AttackDamage1);
			e.WriteRef<Platformer.Common.Sensors.SpawnedDamage>(player.AttackDamage2);
			e.WriteRef<Platformer.Common.Sensors.SpawnedDamage>(player.AttackDamage3);
			e.WriteRef<Platformer.Common.Sensors.SpawnedDamage>(player.HavyAttackDamage);
			e.WriteRef<Platformer.Common.Sensors.SpawnedDamage>(player.ComboAttackDamage1);
			e.WriteRef<Platformer.Common.Sensors.SpawnedDamage>(player.ComboAttackDamage2);
			e.WriteRef<Platformer.Common.Sensors.SpawnedDamage>(player.ComboAttackDamage3);
			e.WriteRef<Platformer.Common.Sensors.SpawnedDamage>(player.ComboAttackDamage4);
			e.WriteRef<Platformer.Common.Sensors.SpawnedDamage>(player.ComboAttackDamage5);
			e.WriteRef<Platformer.Common.Sensors.SpawnedDamage>(player.ComboAttackDamage6);
			e.WriteRef<Platformer.Common.Sensors.SpawnedDamage>(player.JumpDamage);
			e.WriteRef<Platformer.Common.Sensors.SpawnedDamage>(player.CaptureDamage);
			e.WriteRef<Platformer.Common.Sensors.SpawnedDamage>(player.JumpAttackDamage);
			e.WriteRef<Platformer.Common.Sensors.SpawnedDamage>(player.JumDownAttackDamage);
			// ComboCount goes out as an int, and Deserialize reads it with Read<System.Int32>.
			e.Write(player.ComboCount);
			e.Write(player.BeamSensorY);
			e.Write(player.CatchSensorCenterX);
			e.Write(player.CatchSensorCenterY);
			e.Write(player.CatchSensorOffset0X);
			e.Write(player.CatchSensorOffset1X);
			e.Write(player.DefeatGuiScriptName);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(player.SoundJump);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(player.SoundLanding);
			// Final write; StepSoundName is the last value Deserialize reads.
			e.Write(player.StepSoundName);
		}
		/// <summary>
		/// Fills an existing PlayerInternal, normally one from Instanciate, by reading each
		/// property in the exact order Serialize wrote it. Each read call must match the kind of
		/// its write call (ReadRef for WriteRef, ReadStringArray for WriteStringArray,
		/// Read&lt;T&gt; of the written type), or every later value is misread.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			var player = (Platformer.Players.PlayerInternal)value;
			player.Animator = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			player.Shadow = e.ReadRef<RenriNex.Objects.Models.Entities.Mesh2D>();
			// Reads the int written for CaptureMode, narrows it to byte and converts that to the
			// enum. In an unchecked context only the low 8 bits survive: 3 stays 3, while 256
			// would become 0.
			player.CaptureMode = (Platformer.Players.CaptureMode)(byte)e.Read<System.Int32>();
			player.AttackJumpWidth = e.Read<System.Single>();
			player.AttackJumpHeight = e.Read<System.Single>();
			// Reads back the array that WriteStringArray produced at this same position.
			player.Skins = e.ReadStringArray();
			player.ClimbHeight = e.Read<System.Single>();
			player.ComboEnergyForDamage = e.Read<System.Single>();
			player.ComboEnergyLossVelocity = e.Read<System.Single>();
			player.ComboEnergyLossTimeout = e.Read<System.Single>();
			player.ComboSlowMotion = e.Read<System.Single>();
			player.Damage = e.Read<System.Single>();
			player.Health = e.Read<System.Single>();
			player.Speed = e.Read<System.Single>();
			player.Armor = e.Read<System.Single>();
			player.FixtureTopBound = e.Read<System.Single>();
			player.FixtureBottomBound = e.Read<System.Single>();
			player.FixtureR = e.Read<System.Single>();
			player.BeamR = e.Read<System.Single>();
			player.HeavyObstacleSensorRx = e.Read<System.Single>();
			player.HeavyObstacleSensorRy = e.Read<System.Single>();
			// The fourteen ReadRef calls must stay in the same sequence as the WriteRef calls in
			// Serialize.
			player.AttackDamage1 = e.ReadRef<Platformer.Common.Sensors.SpawnedDamage>();
			player.AttackDamage2 = e.ReadRef<Platformer.Common.Sensors.SpawnedDamage>();
			player.AttackDamage3 = e.ReadRef<Platformer.Common.Sensors.SpawnedDamage>();
			player.HavyAttackDamage = e.ReadRef<Platformer.Common.Sensors.SpawnedDamage>();
			player.ComboAttackDamage1 = e.ReadRef<Platformer.Common.Sensors.SpawnedDamage>();
			player.ComboAttackDamage2 = e.ReadRef<Platformer.Common.Sensors.SpawnedDamage>();
			player.ComboAttackDamage3 = e.ReadRef<Platformer.Common.Sensors.SpawnedDamage>();
			player.ComboAttackDamage4 = e.ReadRef<Platformer.Common.Sensors.SpawnedDamage>();
			player.ComboAttackDamage5 = e.ReadRef<Platformer.Common.Sensors.SpawnedDamage>();
			player.ComboAttackDamage6 = e.ReadRef<Platformer.Common.Sensors.SpawnedDamage>();
			player.JumpDamage = e.ReadRef<Platformer.Common.Sensors.SpawnedDamage>();
			player.CaptureDamage = e.ReadRef<Platformer.Common.Sensors.SpawnedDamage>();
			player.JumpAttackDamage = e.ReadRef<Platformer.Common.Sensors.SpawnedDamage>();
			player.JumDownAttackDamage = e.ReadRef<Platformer.Common.Sensors.SpawnedDamage>();
			// Read as Int32 to match e.Write(player.ComboCount), which is an int.
			player.ComboCount = e.Read<System.Int32>();
			player.BeamSensorY = e.Read<System.Single>();
			player.CatchSensorCenterX = e.Read<System.Single>();
			player.CatchSensorCenterY = e.Read<System.Single>();
			player.CatchSensorOffset0X = e.Read<System.Single>();
			player.CatchSensorOffset1X = e.Read<System.Single>();
			// Strings come back through ReadString, matching the plain Write used for
			// DefeatGuiScriptName and StepSoundName.
			player.DefeatGuiScriptName = e.ReadString();
			player.SoundJump = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			player.SoundLanding = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			// Last read; it must remain paired with the final Write in Serialize.
			player.StepSoundName = e.ReadString();
		}
	}
}
