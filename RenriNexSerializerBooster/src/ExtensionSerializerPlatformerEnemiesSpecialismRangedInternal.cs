/*
 * Describes, copies, and writes or reads the option set of a ranged enemy, RangedInternal, for the
 * serializer engine. SerializeHeader declares each property with its type name and default, and
 * CloneMembers builds a copy. Serialize and Deserialize move the same properties through a stream
 * in one fixed sequence. Members typed VisualObject, Mesh2D or SpawnedDamage go through CloneRef,
 * WriteRef and ReadRef, while strings and floats are assigned or written directly. An added or
 * moved property has to change in all four methods together, or a later Deserialize puts values
 * into the wrong members.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Entities.Primitives;
using RenriNex.Objects.Models.Entities.Primitives.Geometries;
using RenriNex.Objects.Models.Entities.Sensors;
using RenriNex.Objects.Physics;
using RenriNex.Utilities;
using Platformer.Common;
using Platformer.Common.Sensors;
using Platformer.Enemies;
using Platformer.Enemies.Specialism;

namespace RenriNex.SerializerBooster
{
public class ExtensionSerializerPlatformerEnemiesSpecialismRangedInternal : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
{
public object Instanciate()
{
return new RangedInternal();
}

/// <summary>
/// The fourth argument is the declared default: Damage 20f, Health 60f, Speed 50f and Armor 5f; the
/// fixture bounds 150f, 50f and 40f; RangedAngle 45f; and RangedRange, RangedMinRange, MeleeRange,
/// VisionRange and HearingRange 400f, 200f, 100f, 400f and 200f. Every other property passes null,
/// including the floats RangedAttackOnRunСhance, the two timeouts, RunVelocity and WalkVelocity.
/// </summary>
public void SerializeHeader(SerializeHeaderArgs e)
{
e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject), null);
e.AddProperty("Ammo", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject), null);
e.AddProperty("RangedAttackDamage", "Platformer.Common.Sensors.SpawnedDamage", typeof(SpawnedDamage), null);
e.AddProperty("RangedAttackOnRunСhance", "System.Single", typeof(Single), null);
e.AddProperty("MeleeAttackTimeout", "System.Single", typeof(Single), null);
e.AddProperty("RangedAttackTimeout", "System.Single", typeof(Single), null);
e.AddProperty("SoundAmmoBoom", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject), null);
e.AddProperty("Title", "System.String", typeof(String), null);
e.AddProperty("Shadow", "RenriNex.Objects.Models.Entities.Mesh2D", typeof(Mesh2D), null);
e.AddProperty("Healthbar", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject), null);
e.AddProperty("StarsPosition", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject), null);
e.AddProperty("IndicatorPosition", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject), null);
e.AddProperty("CaptureBoneName", "System.String", typeof(String), null);
e.AddProperty("RootBoneName", "System.String", typeof(String), null);
e.AddProperty("Damage", "System.Single", typeof(Single), 20f);
e.AddProperty("Health", "System.Single", typeof(Single), 60f);
e.AddProperty("Speed", "System.Single", typeof(Single), 50f);
e.AddProperty("Armor", "System.Single", typeof(Single), 5f);
e.AddProperty("EnemyKey", "System.String", typeof(String), null);
e.AddProperty("FixtureTopBound", "System.Single", typeof(Single), 150f);
e.AddProperty("FixtureBottomBound", "System.Single", typeof(Single), 50f);
e.AddProperty("FixtureR", "System.Single", typeof(Single), 40f);
e.AddProperty("BonceDamage", "Platformer.Common.Sensors.SpawnedDamage", typeof(SpawnedDamage), null);
e.AddProperty("AttackDamage", "Platformer.Common.Sensors.SpawnedDamage", typeof(SpawnedDamage), null);
e.AddProperty("AttackDamage1", "Platformer.Common.Sensors.SpawnedDamage", typeof(SpawnedDamage), null);
e.AddProperty("RangedAngle", "System.Single", typeof(Single), 45f);
e.AddProperty("RangedRange", "System.Single", typeof(Single), 400f);
e.AddProperty("RangedMinRange", "System.Single", typeof(Single), 200f);
e.AddProperty("MeleeRange", "System.Single", typeof(Single), 100f);
e.AddProperty("VisionRange", "System.Single", typeof(Single), 400f);
e.AddProperty("HearingRange", "System.Single", typeof(Single), 200f);
e.AddProperty("RunVelocity", "System.Single", typeof(Single), null);
e.AddProperty("WalkVelocity", "System.Single", typeof(Single), null);
e.AddProperty("SoundDie", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject), null);
e.AddProperty("SoundFallDown", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject), null);
e.AddProperty("SoundSeePlayer", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject), null);
e.AddProperty("StepSoundName", "System.String", typeof(String), null);
e.AddProperty("TutorialId", "System.String", typeof(String), null);
e.AddProperty("TutorialPosition", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject), null);
}




/// <summary>
/// Returns null for null input. For any other value a fresh RangedInternal is made and filled; if
/// value is not a RangedInternal, the copy step returns early and the caller gets that instance as
/// its constructor left it.
/// </summary>
public object Clone(object value, CloneArgs e)
{
if (value == null) return null;
var clone = new RangedInternal();
CloneMembers(value, clone, e);
return clone;
}

public void CloneMembers(object source, object target, CloneArgs e)
{
var z_source = source as RangedInternal;
var z_target = target as RangedInternal;
if (z_source == null) return;
if (z_target == null) return;
// Registration happens before the CloneRef calls below, so the source-to-copy pairing is already
// recorded while the referenced objects are being cloned.
e.RegisterClone(source, z_target);

// Object members go through CloneRef with their declared type. The strings and floats below are
// transferred by plain assignment instead.
z_target.Animator = e.CloneRef<VisualObject>(z_source.Animator);
z_target.Ammo = e.CloneRef<VisualObject>(z_source.Ammo);
z_target.RangedAttackDamage = e.CloneRef<SpawnedDamage>(z_source.RangedAttackDamage);
z_target.RangedAttackOnRunСhance = z_source.RangedAttackOnRunСhance;
z_target.MeleeAttackTimeout = z_source.MeleeAttackTimeout;
z_target.RangedAttackTimeout = z_source.RangedAttackTimeout;
z_target.SoundAmmoBoom = e.CloneRef<VisualObject>(z_source.SoundAmmoBoom);
z_target.Title = z_source.Title;
z_target.Shadow = e.CloneRef<Mesh2D>(z_source.Shadow);
z_target.Healthbar = e.CloneRef<VisualObject>(z_source.Healthbar);
z_target.StarsPosition = e.CloneRef<VisualObject>(z_source.StarsPosition);
z_target.IndicatorPosition = e.CloneRef<VisualObject>(z_source.IndicatorPosition);
z_target.CaptureBoneName = z_source.CaptureBoneName;
z_target.RootBoneName = z_source.RootBoneName;
z_target.Damage = z_source.Damage;
z_target.Health = z_source.Health;
z_target.Speed = z_source.Speed;
z_target.Armor = z_source.Armor;
z_target.EnemyKey = z_source.EnemyKey;
z_target.FixtureTopBound = z_source.FixtureTopBound;
z_target.FixtureBottomBound = z_source.FixtureBottomBound;
z_target.FixtureR = z_source.FixtureR;
z_target.BonceDamage = e.CloneRef<SpawnedDamage>(z_source.BonceDamage);
z_target.AttackDamage = e.CloneRef<SpawnedDamage>(z_source.AttackDamage);
z_target.AttackDamage1 = e.CloneRef<SpawnedDamage>(z_source.AttackDamage1);
z_target.RangedAngle = z_source.RangedAngle;
z_target.RangedRange = z_source.RangedRange;
z_target.RangedMinRange = z_source.RangedMinRange;
z_target.MeleeRange = z_source.MeleeRange;
z_target.VisionRange = z_source.VisionRange;
z_target.HearingRange = z_source.HearingRange;
z_target.RunVelocity = z_source.RunVelocity;
z_target.WalkVelocity = z_source.WalkVelocity;
z_target.SoundDie = e.CloneRef<VisualObject>(z_source.SoundDie);
z_target.SoundFallDown = e.CloneRef<VisualObject>(z_source.SoundFallDown);
z_target.SoundSeePlayer = e.CloneRef<VisualObject>(z_source.SoundSeePlayer);
z_target.StepSoundName = z_source.StepSoundName;
z_target.TutorialId = z_source.TutorialId;
z_target.TutorialPosition = e.CloneRef<VisualObject>(z_source.TutorialPosition);
}
#region IExtensionSerializer implementation

/// <summary>
/// The cast throws InvalidCastException for a value of another type, and a null value fails at the
/// first member access, so callers must pass a RangedInternal instance.
/// </summary>
public void Serialize(object value, SerializeWriter e)
{
var z_value = (RangedInternal)value;
// Reference members are written with WriteRef typed to the declared member type. Deserialize reads
// each one back with ReadRef of the same type at the same position.
e.WriteRef<VisualObject>(z_value.Animator);
e.WriteRef<VisualObject>(z_value.Ammo);
e.WriteRef<SpawnedDamage>(z_value.RangedAttackDamage);
// Floats and strings use the plain Write overloads, and their sequence here is what ties each
// value to its member when it is read back.
e.Write(z_value.RangedAttackOnRunСhance);
e.Write(z_value.MeleeAttackTimeout);
e.Write(z_value.RangedAttackTimeout);
e.WriteRef<VisualObject>(z_value.SoundAmmoBoom);
e.Write(z_value.Title);
e.WriteRef<Mesh2D>(z_value.Shadow);
e.WriteRef<VisualObject>(z_value.Healthbar);
e.WriteRef<VisualObject>(z_value.StarsPosition);
e.WriteRef<VisualObject>(z_value.IndicatorPosition);
e.Write(z_value.CaptureBoneName);
e.Write(z_value.RootBoneName);
e.Write(z_value.Damage);
e.Write(z_value.Health);
e.Write(z_value.Speed);
e.Write(z_value.Armor);
e.Write(z_value.EnemyKey);
e.Write(z_value.FixtureTopBound);
e.Write(z_value.FixtureBottomBound);
e.Write(z_value.FixtureR);
e.WriteRef<SpawnedDamage>(z_value.BonceDamage);
e.WriteRef<SpawnedDamage>(z_value.AttackDamage);
e.WriteRef<SpawnedDamage>(z_value.AttackDamage1);
e.Write(z_value.RangedAngle);
e.Write(z_value.RangedRange);
e.Write(z_value.RangedMinRange);
e.Write(z_value.MeleeRange);
e.Write(z_value.VisionRange);
e.Write(z_value.HearingRange);
e.Write(z_value.RunVelocity);
e.Write(z_value.WalkVelocity);
e.WriteRef<VisualObject>(z_value.SoundDie);
e.WriteRef<VisualObject>(z_value.SoundFallDown);
e.WriteRef<VisualObject>(z_value.SoundSeePlayer);
e.Write(z_value.StepSoundName);
e.Write(z_value.TutorialId);
e.WriteRef<VisualObject>(z_value.TutorialPosition);
}

/// <summary>
/// Fills an existing instance, such as one from Instanciate, rather than creating one. Each read
/// must match the write at the same step in Serialize, so swapping, for example, the Title and
/// CaptureBoneName reads would silently exchange their values.
/// </summary>
public void Deserialize(object value, SerializeReader e)
{
var z_value = (RangedInternal)value;
z_value.Animator = e.ReadRef<VisualObject>();
z_value.Ammo = e.ReadRef<VisualObject>();
z_value.RangedAttackDamage = e.ReadRef<SpawnedDamage>();
// These Single reads pair with the float writes of RangedAttackOnRunСhance, MeleeAttackTimeout and
// RangedAttackTimeout, the fourth to sixth values written.
z_value.RangedAttackOnRunСhance = e.Read<Single>();
z_value.MeleeAttackTimeout = e.Read<Single>();
z_value.RangedAttackTimeout = e.Read<Single>();
z_value.SoundAmmoBoom = e.ReadRef<VisualObject>();
// Title is the eighth value in the stream, after SoundAmmoBoom, which matches its place in
// Serialize and in the header list.
z_value.Title = e.ReadString();
z_value.Shadow = e.ReadRef<Mesh2D>();
z_value.Healthbar = e.ReadRef<VisualObject>();
z_value.StarsPosition = e.ReadRef<VisualObject>();
z_value.IndicatorPosition = e.ReadRef<VisualObject>();
z_value.CaptureBoneName = e.ReadString();
z_value.RootBoneName = e.ReadString();
z_value.Damage = e.Read<Single>();
z_value.Health = e.Read<Single>();
z_value.Speed = e.Read<Single>();
z_value.Armor = e.Read<Single>();
z_value.EnemyKey = e.ReadString();
z_value.FixtureTopBound = e.Read<Single>();
z_value.FixtureBottomBound = e.Read<Single>();
z_value.FixtureR = e.Read<Single>();
// The three SpawnedDamage references come back between FixtureR and RangedAngle, the same place
// Serialize wrote them.
z_value.BonceDamage = e.ReadRef<SpawnedDamage>();
z_value.AttackDamage = e.ReadRef<SpawnedDamage>();
z_value.AttackDamage1 = e.ReadRef<SpawnedDamage>();
z_value.RangedAngle = e.Read<Single>();
z_value.RangedRange = e.Read<Single>();
z_value.RangedMinRange = e.Read<Single>();
z_value.MeleeRange = e.Read<Single>();
z_value.VisionRange = e.Read<Single>();
z_value.HearingRange = e.Read<Single>();
z_value.RunVelocity = e.Read<Single>();
z_value.WalkVelocity = e.Read<Single>();
z_value.SoundDie = e.ReadRef<VisualObject>();
z_value.SoundFallDown = e.ReadRef<VisualObject>();
z_value.SoundSeePlayer = e.ReadRef<VisualObject>();
z_value.StepSoundName = e.ReadString();
z_value.TutorialId = e.ReadString();
// TutorialPosition is the last value read, so a value appended to Serialize after it stays unread
// unless a matching read is added here.
z_value.TutorialPosition = e.ReadRef<VisualObject>();
}

#endregion
}
}
