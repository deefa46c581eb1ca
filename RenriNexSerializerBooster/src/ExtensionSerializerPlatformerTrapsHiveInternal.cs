/*
 * Serializes, clones and instantiates Platformer.Traps.HiveInternal. Its seven members mix four
 * references (two VisualObject slots, a SpawnedDamage and a SensorOptionsInternal) with a float, a
 * bool and a string. Reference members go through CloneRef, WriteRef and ReadRef, while plain
 * values are copied or written directly. The header, the copy and both stream methods walk the
 * members in one order: Animator, Damage, SpawnedDamage, SensorOptions, DamageEnemies, TutorialId,
 * TutorialPosition. Adding or moving a member means changing all four places together.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerTrapsHiveInternal : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>Creates a new instance of Internal</summary>
        public object Instanciate()
        {
            return new Platformer.Traps.HiveInternal();
        }

        /// <summary>Builds Members serializing structure</summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
            // Only Damage (25f) and DamageEnemies (true) pass a value as the last argument; the
            // other five entries pass null.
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

            var clone = new Platformer.Traps.HiveInternal();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            Platformer.Traps.HiveInternal sourceT = source as Platformer.Traps.HiveInternal;
            Platformer.Traps.HiveInternal targetT = target as Platformer.Traps.HiveInternal;
            if (sourceT == null)
                return;
            if (targetT == null)
                return;

            // Registration comes first, so the pairing exists before any of the four CloneRef
            // calls below runs.
            e.RegisterClone(source, targetT);

            // Reference members go through CloneRef with their declared type. Damage,
            // DamageEnemies and TutorialId are assigned as they are, and the string is shared
            // because strings are immutable.
            targetT.Animator = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(sourceT.Animator);
            targetT.Damage = sourceT.Damage;
            targetT.SpawnedDamage = e.CloneRef<Platformer.Common.Sensors.SpawnedDamage>(sourceT.SpawnedDamage);
            targetT.SensorOptions = e.CloneRef<Platformer.Traps.SensorOptionsInternal>(sourceT.SensorOptions);
            targetT.DamageEnemies = sourceT.DamageEnemies;
            targetT.TutorialId = sourceT.TutorialId;
            targetT.TutorialPosition = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(sourceT.TutorialPosition);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // The value must be a non-null HiveInternal; the cast throws for any other type.
            Platformer.Traps.HiveInternal v = (Platformer.Traps.HiveInternal)value;

            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(v.Animator);
            // Damage is a float, and Deserialize reads it back with Read<float>, so the write and
            // the read must keep the same type.
            e.Write(v.Damage);
            e.WriteRef<Platformer.Common.Sensors.SpawnedDamage>(v.SpawnedDamage);
            e.WriteRef<Platformer.Traps.SensorOptionsInternal>(v.SensorOptions);
            e.Write(v.DamageEnemies);
            e.Write(v.TutorialId);
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(v.TutorialPosition);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            Platformer.Traps.HiveInternal v = (Platformer.Traps.HiveInternal)value;

            // Reads mirror Serialize slot by slot: a reference, a float, two references, a bool, a
            // string and a final reference.
            v.Animator = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
            v.Damage = e.Read<float>();
            v.SpawnedDamage = e.ReadRef<Platformer.Common.Sensors.SpawnedDamage>();
            v.SensorOptions = e.ReadRef<Platformer.Traps.SensorOptionsInternal>();
            v.DamageEnemies = e.Read<bool>();
            v.TutorialId = e.ReadString();
            v.TutorialPosition = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
        }
    }
}
