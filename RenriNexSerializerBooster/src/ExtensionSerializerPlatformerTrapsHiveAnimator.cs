/*
 * Lets the static serialization engine create, describe, copy and stream
 * Platformer.Traps.HiveAnimator, whose six members are all strings. The header lists ToIdle, Idle,
 * ToDamage, Damage, Explosion and ReceiveDamage, and Serialize and Deserialize handle them in that
 * same order. Clone makes a fresh instance. CloneMembers registers it with the CloneArgs and then
 * assigns each string directly, since no member holds a nested object.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerTrapsHiveAnimator : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>Creates a new instance of Animator</summary>
        public object Instanciate()
        {
            return new Platformer.Traps.HiveAnimator();
        }

        /// <summary>Builds Members serializing structure</summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Each entry gives the member name, the full type name and the runtime type. The last
            // argument is null for all six entries.
            e.AddProperty("ToIdle", "System.String", typeof(string), null);
            e.AddProperty("Idle", "System.String", typeof(string), null);
            e.AddProperty("ToDamage", "System.String", typeof(string), null);
            e.AddProperty("Damage", "System.String", typeof(string), null);
            e.AddProperty("Explosion", "System.String", typeof(string), null);
            e.AddProperty("ReceiveDamage", "System.String", typeof(string), null);
        }

        /// <summary>Creates a deep copy of this instance</summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value==null)
                return null;

            var clone = new Platformer.Traps.HiveAnimator();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            Platformer.Traps.HiveAnimator sourceT = source as Platformer.Traps.HiveAnimator;
            Platformer.Traps.HiveAnimator targetT = target as Platformer.Traps.HiveAnimator;
            if (sourceT == null)
                return;
            if (targetT == null)
                return;

            // The pair is registered even though no CloneRef call follows, so the CloneArgs holds
            // this pairing just as the other cloners record theirs.
            e.RegisterClone(source, targetT);

            // Strings are immutable, so sharing the same string instances between source and clone
            // gives a full copy.
            targetT.ToIdle = sourceT.ToIdle;
            targetT.Idle = sourceT.Idle;
            targetT.ToDamage = sourceT.ToDamage;
            targetT.Damage = sourceT.Damage;
            targetT.Explosion = sourceT.Explosion;
            targetT.ReceiveDamage = sourceT.ReceiveDamage;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            Platformer.Traps.HiveAnimator v = (Platformer.Traps.HiveAnimator)value;

            // The write order must match the ReadString order in Deserialize. Swapping two lines
            // on one side only would, for example, load the Idle value into ToIdle.
            e.Write(v.ToIdle);
            e.Write(v.Idle);
            e.Write(v.ToDamage);
            e.Write(v.Damage);
            e.Write(v.Explosion);
            e.Write(v.ReceiveDamage);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // Deserialize fills an instance it is given rather than creating one. The value must
            // be a non-null HiveAnimator, or the cast or the first assignment throws.
            Platformer.Traps.HiveAnimator v = (Platformer.Traps.HiveAnimator)value;

            v.ToIdle = e.ReadString();
            v.Idle = e.ReadString();
            v.ToDamage = e.ReadString();
            v.Damage = e.ReadString();
            v.Explosion = e.ReadString();
            v.ReceiveDamage = e.ReadString();
        }
    }
}
