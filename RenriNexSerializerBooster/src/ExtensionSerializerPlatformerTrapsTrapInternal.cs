/*
 * Serializes, clones and instantiates Platformer.Traps.TrapInternal, which has ten members. Six
 * are references (Animator, Ammo, AmmoDirection, SpawnedDamage, SensorOptions, TutorialPosition);
 * the rest are two floats, a bool and a string. Reference members pass through CloneRef, WriteRef
 * and ReadRef with their declared types, while the value members are assigned or written directly.
 * The header, CloneMembers, Serialize and Deserialize visit the members in the same order, so
 * changing the member list in one place needs the same change in the other three.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerTrapsTrapInternal : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>Creates a new instance of Internal</summary>
        public object Instanciate()
        {
            return new Platformer.Traps.TrapInternal();
        }

        /// <summary>Builds Members serializing structure</summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
            e.AddProperty("Ammo", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
            // AmmoDirection is declared as Dummy rather than VisualObject, and each later call on
            // it uses that type argument.
            e.AddProperty("AmmoDirection", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
            // RangedAngle (45f), Damage (25f) and DamageEnemies (true) pass a value as the last
            // argument; the other seven entries pass null.
            e.AddProperty("RangedAngle", "System.Single", typeof(float), 45f);
            e.AddProperty("Damage", "System.Single", typeof(float), 25f);
            e.AddProperty("SpawnedDamage", "Platformer.Common.Sensors.SpawnedDamage", typeof(Platformer.Common.Sensors.SpawnedDamage), null);
            e.AddProperty("SensorOptions", "Platformer.Traps.SensorOptionsInternal", typeof(Platformer.Traps.SensorOptionsInternal), null);
            e.AddProperty("DamageEnemies", "System.Boolean", typeof(bool), true);
            e.AddProperty("TutorialId", "System.String", typeof(string), null);
            e.AddProperty("TutorialPosition", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
        }

        /// <summary>Creates a deep copy of this instance</summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value==null)
                return null;

            var clone = new Platformer.Traps.TrapInternal();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            Platformer.Traps.TrapInternal sourceT = source as Platformer.Traps.TrapInternal;
            Platformer.Traps.TrapInternal targetT = target as Platformer.Traps.TrapInternal;
            if (sourceT == null)
                return;
            if (targetT == null)
                return;

            // The pair is recorded before the six CloneRef calls below, so it exists while nested
            // objects are copied.
            e.RegisterClone(source, targetT);

            targetT.Animator = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(sourceT.Animator);
            targetT.Ammo = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(sourceT.Ammo);
            targetT.AmmoDirection = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(sourceT.AmmoDirection);
            // The floats, the bool and the string are copied by assignment. The string needs no
            // clone because strings are immutable.
            targetT.RangedAngle = sourceT.RangedAngle;
            targetT.Damage = sourceT.Damage;
            targetT.SpawnedDamage = e.CloneRef<Platformer.Common.Sensors.SpawnedDamage>(sourceT.SpawnedDamage);
            targetT.SensorOptions = e.CloneRef<Platformer.Traps.SensorOptionsInternal>(sourceT.SensorOptions);
            targetT.DamageEnemies = sourceT.DamageEnemies;
            targetT.TutorialId = sourceT.TutorialId;
            targetT.TutorialPosition = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(sourceT.TutorialPosition);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            Platformer.Traps.TrapInternal v = (Platformer.Traps.TrapInternal)value;

            // Stream layout: three references, two floats, two references, a bool, a string and a
            // final reference, matching Deserialize call for call.
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(v.Animator);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(v.Ammo);
            e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(v.AmmoDirection);
            // RangedAngle is written before Damage. Both are floats, so swapping them on one side
            // only would exchange the values without any error: 45 and 25 would trade places.
            e.Write(v.RangedAngle);
            e.Write(v.Damage);
            e.WriteRef<Platformer.Common.Sensors.SpawnedDamage>(v.SpawnedDamage);
            e.WriteRef<Platformer.Traps.SensorOptionsInternal>(v.SensorOptions);
            e.Write(v.DamageEnemies);
            e.Write(v.TutorialId);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(v.TutorialPosition);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // The value must be a non-null TrapInternal; the cast throws for any other type.
            Platformer.Traps.TrapInternal v = (Platformer.Traps.TrapInternal)value;

            v.Animator = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
            v.Ammo = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
            // Each read uses the same type argument as its write, so AmmoDirection is read as
            // Dummy, not VisualObject.
            v.AmmoDirection = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
            v.RangedAngle = e.Read<float>();
            v.Damage = e.Read<float>();
            v.SpawnedDamage = e.ReadRef<Platformer.Common.Sensors.SpawnedDamage>();
            v.SensorOptions = e.ReadRef<Platformer.Traps.SensorOptionsInternal>();
            v.DamageEnemies = e.Read<bool>();
            v.TutorialId = e.ReadString();
            v.TutorialPosition = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
        }
    }
}
