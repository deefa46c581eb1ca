/*
 * Lets the static serialization engine create, describe, copy and stream
 * Platformer.Traps.TrapAnimator, whose five members are all strings. The header order is ToIdle,
 * Idle, ToDamage, Damage, IdleDisabled, and CloneMembers, Serialize and Deserialize use the same
 * order. CloneMembers registers the pair and then assigns each string directly, since there are no
 * nested objects to clone.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerTrapsTrapAnimator : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>Creates a new instance of Animator</summary>
        public object Instanciate()
        {
            return new Platformer.Traps.TrapAnimator();
        }

        /// <summary>Builds Members serializing structure</summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("ToIdle", "System.String", typeof(string), null);
            e.AddProperty("Idle", "System.String", typeof(string), null);
            e.AddProperty("ToDamage", "System.String", typeof(string), null);
            e.AddProperty("Damage", "System.String", typeof(string), null);
            // All five entries pass null as the last argument.
            e.AddProperty("IdleDisabled", "System.String", typeof(string), null);
        }

        /// <summary>Creates a deep copy of this instance</summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value==null)
                return null;

            var clone = new Platformer.Traps.TrapAnimator();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            Platformer.Traps.TrapAnimator sourceT = source as Platformer.Traps.TrapAnimator;
            Platformer.Traps.TrapAnimator targetT = target as Platformer.Traps.TrapAnimator;
            if (sourceT == null)
                return;
            if (targetT == null)
                return;

            // The pair is recorded with the CloneArgs even though no CloneRef call follows.
            e.RegisterClone(source, targetT);

            // Sharing string references is enough for a deep copy because strings cannot be
            // changed in place.
            targetT.ToIdle = sourceT.ToIdle;
            targetT.Idle = sourceT.Idle;
            targetT.ToDamage = sourceT.ToDamage;
            targetT.Damage = sourceT.Damage;
            targetT.IdleDisabled = sourceT.IdleDisabled;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            Platformer.Traps.TrapAnimator v = (Platformer.Traps.TrapAnimator)value;

            // The write order is the contract with Deserialize: five strings, read back with
            // ReadString in the same sequence.
            e.Write(v.ToIdle);
            e.Write(v.Idle);
            e.Write(v.ToDamage);
            e.Write(v.Damage);
            e.Write(v.IdleDisabled);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // The value must be a non-null TrapAnimator. The cast throws for any other type, and a
            // null fails at the first assignment.
            Platformer.Traps.TrapAnimator v = (Platformer.Traps.TrapAnimator)value;

            v.ToIdle = e.ReadString();
            v.Idle = e.ReadString();
            v.ToDamage = e.ReadString();
            v.Damage = e.ReadString();
            v.IdleDisabled = e.ReadString();
        }
    }
}
