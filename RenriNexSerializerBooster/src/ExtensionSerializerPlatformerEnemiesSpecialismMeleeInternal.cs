/*
 * Handles serialization, cloning and creation of Platformer.Enemies.Specialism.MeleeInternal
 * across 42 members: 22 Single, 2 Int32, 6 strings and 12 references to VisualObject, Mesh2D or
 * SpawnedDamage objects. SerializeHeader describes the members, and Serialize writes them in that
 * order. Deserialize reads them back by position into an existing instance, such as one from
 * Instanciate. Clone makes a new instance and CloneMembers fills it, copying plain values directly
 * and routing each object reference through CloneRef instead of assigning it. Any member that is
 * added, removed or moved must be changed in all four lists together.
 */
namespace RenriNex.SerializerBooster
{
    using System;
    using System.Linq;
    using RenriNex.Common;
    using RenriNex.Engine;
    using RenriNex.Objects.Models.Abstracts;
    using RenriNex.Objects.Models.Entities;
    using RenriNex.Engine.StaticSerialization;

    /// <summary>
    /// Holds no state of its own; every method works only on the objects and argument objects
    /// handed to it.
    /// </summary>
    public class ExtensionSerializerPlatformerEnemiesSpecialismMeleeInternal : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Deserialize assigns into an object it is given, so a blank MeleeInternal has to come
        /// from here or from the caller; its starting values are whatever the MeleeInternal
        /// constructor sets.
        /// </summary>
        public object Instanciate()
        {
            return new Platformer.Enemies.Specialism.MeleeInternal();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Each entry carries a name, the type as text, the runtime Type and a trailing value.
            // That value is null for the reference members, the strings and some numbers. It is a
            // literal for the rest: AttacksCount 2, Damage 20, Health 60, Speed 50, Armor 5, the
            // fixture bounds 150, 50 and 40, and RangedAngle through HearingRange 45, 400, 200,
            // 100, 400 and 200.
            e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
            e.AddProperty("BlockChance", "System.Single", typeof(System.Single), null);
            e.AddProperty("BlockAfterDamageChance", "System.Single", typeof(System.Single), null);
            e.AddProperty("BlockTimeout", "System.Single", typeof(System.Single), null);
            e.AddProperty("BlocksCount", "System.Int32", typeof(System.Int32), null);
            e.AddProperty("AttacksCount", "System.Int32", typeof(System.Int32), (System.Int32)2);
            e.AddProperty("MeleeAttackOnRunСhance", "System.Single", typeof(System.Single), null);
            e.AddProperty("MeleeAttackTimeout", "System.Single", typeof(System.Single), null);
            e.AddProperty("TreatTimeout", "System.Single", typeof(System.Single), null);
            e.AddProperty("CounterAttackСhance", "System.Single", typeof(System.Single), null);
            e.AddProperty("Title", "System.String", typeof(System.String), null);
            // Shadow is the only member typed Mesh2D, and that type must appear again in its
            // CloneRef, WriteRef and ReadRef calls.
            e.AddProperty("Shadow", "RenriNex.Objects.Models.Entities.Mesh2D", typeof(RenriNex.Objects.Models.Entities.Mesh2D), null);
            e.AddProperty("Healthbar", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
            e.AddProperty("StarsPosition", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
            e.AddProperty("IndicatorPosition", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
            e.AddProperty("CaptureBoneName", "System.String", typeof(System.String), null);
            e.AddProperty("RootBoneName", "System.String", typeof(System.String), null);
            // The (System.Single) cast makes the boxed value a float; a bare 20 would box as an
            // int, which would not match the System.Single type in the same entry.
            e.AddProperty("Damage", "System.Single", typeof(System.Single), (System.Single)20);
            e.AddProperty("Health", "System.Single", typeof(System.Single), (System.Single)60);
            e.AddProperty("Speed", "System.Single", typeof(System.Single), (System.Single)50);
            e.AddProperty("Armor", "System.Single", typeof(System.Single), (System.Single)5);
            e.AddProperty("EnemyKey", "System.String", typeof(System.String), null);
            e.AddProperty("FixtureTopBound", "System.Single", typeof(System.Single), (System.Single)150f);
            e.AddProperty("FixtureBottomBound", "System.Single", typeof(System.Single), (System.Single)50f);
            e.AddProperty("FixtureR", "System.Single", typeof(System.Single), (System.Single)40f);
            e.AddProperty("BonceDamage", "Platformer.Common.Sensors.SpawnedDamage", typeof(Platformer.Common.Sensors.SpawnedDamage), null);
            e.AddProperty("AttackDamage", "Platformer.Common.Sensors.SpawnedDamage", typeof(Platformer.Common.Sensors.SpawnedDamage), null);
            e.AddProperty("AttackDamage1", "Platformer.Common.Sensors.SpawnedDamage", typeof(Platformer.Common.Sensors.SpawnedDamage), null);
            e.AddProperty("RangedAngle", "System.Single", typeof(System.Single), (System.Single)45);
            e.AddProperty("RangedRange", "System.Single", typeof(System.Single), (System.Single)400);
            e.AddProperty("RangedMinRange", "System.Single", typeof(System.Single), (System.Single)200);
            e.AddProperty("MeleeRange", "System.Single", typeof(System.Single), (System.Single)100);
            e.AddProperty("VisionRange", "System.Single", typeof(System.Single), (System.Single)400);
            e.AddProperty("HearingRange", "System.Single", typeof(System.Single), (System.Single)200);
            e.AddProperty("RunVelocity", "System.Single", typeof(System.Single), null);
            e.AddProperty("WalkVelocity", "System.Single", typeof(System.Single), null);
            e.AddProperty("SoundDie", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
            e.AddProperty("SoundFallDown", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
            e.AddProperty("SoundSeePlayer", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
            e.AddProperty("StepSoundName", "System.String", typeof(System.String), null);
            e.AddProperty("TutorialId", "System.String", typeof(System.String), null);
            e.AddProperty("TutorialPosition", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            // Null in gives null out. Any other input, even one of another type, returns a new
            // MeleeInternal, which stays as constructed when CloneMembers rejects the source.
            if (value == null) return null;
            var result = new Platformer.Enemies.Specialism.MeleeInternal();
            CloneMembers(value, result, e);
            return result;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var casted = source as Platformer.Enemies.Specialism.MeleeInternal;
            var casted2 = target as Platformer.Enemies.Specialism.MeleeInternal;
            // A failed cast on either side returns before registration, leaving the target
            // unchanged and no record of the pair in the clone arguments.
            if (casted == null) return;
            if (casted2 == null) return;
            // Registration comes before the first CloneRef call, so the source-to-copy pair is
            // already recorded while the referenced objects are cloned.
            e.RegisterClone(source, casted2);
            // Object references go through CloneRef with the member's declared type. There are 12
            // such members: Animator, Shadow, Healthbar, StarsPosition, IndicatorPosition, the
            // three damage members, the three sounds and TutorialPosition.
            casted2.Animator = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(casted.Animator);
            // Numbers are value types and copy directly. Strings such as Title are shared by
            // reference, which .NET string immutability makes equivalent to a copy.
            casted2.BlockChance = casted.BlockChance;
            casted2.BlockAfterDamageChance = casted.BlockAfterDamageChance;
            casted2.BlockTimeout = casted.BlockTimeout;
            casted2.BlocksCount = casted.BlocksCount;
            casted2.AttacksCount = casted.AttacksCount;
            casted2.MeleeAttackOnRunСhance = casted.MeleeAttackOnRunСhance;
            casted2.MeleeAttackTimeout = casted.MeleeAttackTimeout;
            casted2.TreatTimeout = casted.TreatTimeout;
            casted2.CounterAttackСhance = casted.CounterAttackСhance;
            casted2.Title = casted.Title;
            casted2.Shadow = e.CloneRef<RenriNex.Objects.Models.Entities.Mesh2D>(casted.Shadow);
            casted2.Healthbar = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(casted.Healthbar);
            casted2.StarsPosition = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(casted.StarsPosition);
            casted2.IndicatorPosition = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(casted.IndicatorPosition);
            casted2.CaptureBoneName = casted.CaptureBoneName;
            casted2.RootBoneName = casted.RootBoneName;
            casted2.Damage = casted.Damage;
            casted2.Health = casted.Health;
            casted2.Speed = casted.Speed;
            casted2.Armor = casted.Armor;
            casted2.EnemyKey = casted.EnemyKey;
            casted2.FixtureTopBound = casted.FixtureTopBound;
            casted2.FixtureBottomBound = casted.FixtureBottomBound;
            casted2.FixtureR = casted.FixtureR;
            casted2.BonceDamage = e.CloneRef<Platformer.Common.Sensors.SpawnedDamage>(casted.BonceDamage);
            casted2.AttackDamage = e.CloneRef<Platformer.Common.Sensors.SpawnedDamage>(casted.AttackDamage);
            casted2.AttackDamage1 = e.CloneRef<Platformer.Common.Sensors.SpawnedDamage>(casted.AttackDamage1);
            casted2.RangedAngle = casted.RangedAngle;
            casted2.RangedRange = casted.RangedRange;
            casted2.RangedMinRange = casted.RangedMinRange;
            casted2.MeleeRange = casted.MeleeRange;
            casted2.VisionRange = casted.VisionRange;
            casted2.HearingRange = casted.HearingRange;
            casted2.RunVelocity = casted.RunVelocity;
            casted2.WalkVelocity = casted.WalkVelocity;
            casted2.SoundDie = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(casted.SoundDie);
            casted2.SoundFallDown = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(casted.SoundFallDown);
            casted2.SoundSeePlayer = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(casted.SoundSeePlayer);
            casted2.StepSoundName = casted.StepSoundName;
            casted2.TutorialId = casted.TutorialId;
            casted2.TutorialPosition = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(casted.TutorialPosition);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // The direct cast throws InvalidCastException for another type, and a null value
            // throws NullReferenceException at the first member access on casted.
            var casted = (Platformer.Enemies.Specialism.MeleeInternal)value;
            // Object members are written with WriteRef and all others with Write. The Write
            // overload is picked from each member's compile-time type, so changing a member's type
            // changes what is written and must be matched in Deserialize.
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(casted.Animator);
            e.Write(casted.BlockChance);
            e.Write(casted.BlockAfterDamageChance);
            e.Write(casted.BlockTimeout);
            // BlocksCount and AttacksCount are the 5th and 6th values and the only Int32 ones;
            // Deserialize reads them with Read<System.Int32> at the same positions.
            e.Write(casted.BlocksCount);
            e.Write(casted.AttacksCount);
            e.Write(casted.MeleeAttackOnRunСhance);
            e.Write(casted.MeleeAttackTimeout);
            e.Write(casted.TreatTimeout);
            e.Write(casted.CounterAttackСhance);
            e.Write(casted.Title);
            e.WriteRef<RenriNex.Objects.Models.Entities.Mesh2D>(casted.Shadow);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(casted.Healthbar);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(casted.StarsPosition);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(casted.IndicatorPosition);
            e.Write(casted.CaptureBoneName);
            e.Write(casted.RootBoneName);
            e.Write(casted.Damage);
            e.Write(casted.Health);
            e.Write(casted.Speed);
            e.Write(casted.Armor);
            e.Write(casted.EnemyKey);
            e.Write(casted.FixtureTopBound);
            e.Write(casted.FixtureBottomBound);
            e.Write(casted.FixtureR);
            e.WriteRef<Platformer.Common.Sensors.SpawnedDamage>(casted.BonceDamage);
            e.WriteRef<Platformer.Common.Sensors.SpawnedDamage>(casted.AttackDamage);
            e.WriteRef<Platformer.Common.Sensors.SpawnedDamage>(casted.AttackDamage1);
            e.Write(casted.RangedAngle);
            e.Write(casted.RangedRange);
            e.Write(casted.RangedMinRange);
            e.Write(casted.MeleeRange);
            e.Write(casted.VisionRange);
            e.Write(casted.HearingRange);
            e.Write(casted.RunVelocity);
            e.Write(casted.WalkVelocity);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(casted.SoundDie);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(casted.SoundFallDown);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(casted.SoundSeePlayer);
            e.Write(casted.StepSoundName);
            e.Write(casted.TutorialId);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(casted.TutorialPosition);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // Assigns into the given instance in exactly the Serialize order, and each read
            // consumes the next value. For example, the 12th read goes to Shadow through
            // ReadRef<Mesh2D> because the 12th write was WriteRef<Mesh2D>.
            var casted = (Platformer.Enemies.Specialism.MeleeInternal)value;
            casted.Animator = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
            casted.BlockChance = e.Read<System.Single>();
            casted.BlockAfterDamageChance = e.Read<System.Single>();
            casted.BlockTimeout = e.Read<System.Single>();
            casted.BlocksCount = e.Read<System.Int32>();
            casted.AttacksCount = e.Read<System.Int32>();
            casted.MeleeAttackOnRunСhance = e.Read<System.Single>();
            casted.MeleeAttackTimeout = e.Read<System.Single>();
            casted.TreatTimeout = e.Read<System.Single>();
            casted.CounterAttackСhance = e.Read<System.Single>();
            // The six string members (Title, the two bone names, EnemyKey, StepSoundName and
            // TutorialId) use ReadString, while the numeric members use Read<T>.
            casted.Title = e.ReadString();
            casted.Shadow = e.ReadRef<RenriNex.Objects.Models.Entities.Mesh2D>();
            casted.Healthbar = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
            casted.StarsPosition = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
            casted.IndicatorPosition = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
            casted.CaptureBoneName = e.ReadString();
            casted.RootBoneName = e.ReadString();
            casted.Damage = e.Read<System.Single>();
            casted.Health = e.Read<System.Single>();
            casted.Speed = e.Read<System.Single>();
            casted.Armor = e.Read<System.Single>();
            casted.EnemyKey = e.ReadString();
            casted.FixtureTopBound = e.Read<System.Single>();
            casted.FixtureBottomBound = e.Read<System.Single>();
            casted.FixtureR = e.Read<System.Single>();
            casted.BonceDamage = e.ReadRef<Platformer.Common.Sensors.SpawnedDamage>();
            casted.AttackDamage = e.ReadRef<Platformer.Common.Sensors.SpawnedDamage>();
            casted.AttackDamage1 = e.ReadRef<Platformer.Common.Sensors.SpawnedDamage>();
            casted.RangedAngle = e.Read<System.Single>();
            casted.RangedRange = e.Read<System.Single>();
            casted.RangedMinRange = e.Read<System.Single>();
            casted.MeleeRange = e.Read<System.Single>();
            casted.VisionRange = e.Read<System.Single>();
            casted.HearingRange = e.Read<System.Single>();
            casted.RunVelocity = e.Read<System.Single>();
            casted.WalkVelocity = e.Read<System.Single>();
            casted.SoundDie = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
            casted.SoundFallDown = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
            casted.SoundSeePlayer = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
            casted.StepSoundName = e.ReadString();
            casted.TutorialId = e.ReadString();
            // Nothing follows TutorialPosition, the 42nd value, so a member appended here must
            // also be written last in Serialize.
            casted.TutorialPosition = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
        }
    }
}
