/*
 * Gives the serializer a hand-written handler for Platformer.Enemies.Specialism.MeleeAnimator,
 * whose 24 handled members are all strings. SerializeHeader announces those members by name and
 * type. Serialize writes their values one after another, and Deserialize reads them back in the
 * same order into an instance it is given, such as one made by Instanciate. Clone builds a fresh
 * instance and hands it to CloneMembers, which registers the pair and copies every member. The
 * four member lists must keep the same names in the same order, because Serialize writes bare
 * values and Deserialize assigns them by position.
 */
namespace RenriNex.SerializerBooster
{
    using System;
    using RenriNex.Common;
    using RenriNex.Engine;
    using RenriNex.Objects.Models.Abstracts;
    using RenriNex.Engine.StaticSerialization;

    /// <summary>
    /// Implements the serializer, cloner and instantiator interfaces in one class with no fields,
    /// so a single instance can serve any number of calls.
    /// </summary>
    public class ExtensionSerializerPlatformerEnemiesSpecialismMeleeAnimator : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Deserialize in this class never creates an object itself, so an instance like this one
        /// must exist before it runs; its members start as the MeleeAnimator constructor leaves
        /// them.
        /// </summary>
        public object Instanciate()
        {
            return new Platformer.Enemies.Specialism.MeleeAnimator();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Each entry gives the member name, its type name as text, the runtime Type and a last
            // argument that is null for every member here. The order matches Serialize and
            // Deserialize: Idle is the 1st of the 24 strings and Standup the 24th.
            e.AddProperty("Idle", "System.String", typeof(System.String), null);
            e.AddProperty("AttackIdle", "System.String", typeof(System.String), null);
            e.AddProperty("Treat", "System.String", typeof(System.String), null);
            e.AddProperty("LayIdle", "System.String", typeof(System.String), null);
            e.AddProperty("BlockIdle", "System.String", typeof(System.String), null);
            e.AddProperty("CapturedIdle", "System.String", typeof(System.String), null);
            e.AddProperty("Walk", "System.String", typeof(System.String), null);
            e.AddProperty("Run", "System.String", typeof(System.String), null);
            e.AddProperty("MeleeAttackCancel", "System.String", typeof(System.String), null);
            e.AddProperty("MeleeAttackFast", "System.String", typeof(System.String), null);
            e.AddProperty("MeleeAttack2", "System.String", typeof(System.String), null);
            e.AddProperty("MeleeAttack3", "System.String", typeof(System.String), null);
            e.AddProperty("MeleeAttack4", "System.String", typeof(System.String), null);
            e.AddProperty("MeleeAttackSlow", "System.String", typeof(System.String), null);
            e.AddProperty("GotDamage", "System.String", typeof(System.String), null);
            e.AddProperty("GotDamageBack", "System.String", typeof(System.String), null);
            e.AddProperty("GotDamageBlock", "System.String", typeof(System.String), null);
            e.AddProperty("GotDamageCaptured", "System.String", typeof(System.String), null);
            e.AddProperty("Falldown", "System.String", typeof(System.String), null);
            e.AddProperty("FlyDown", "System.String", typeof(System.String), null);
            e.AddProperty("HitWall", "System.String", typeof(System.String), null);
            e.AddProperty("Bonce", "System.String", typeof(System.String), null);
            e.AddProperty("BonceFalldown", "System.String", typeof(System.String), null);
            e.AddProperty("Standup", "System.String", typeof(System.String), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            // A null source yields null without allocating. Any non-null value gets a new
            // MeleeAnimator, even one of another type; in that case CloneMembers rejects it and
            // the result stays as constructed.
            if (value == null) return null;
            var result = new Platformer.Enemies.Specialism.MeleeAnimator();
            CloneMembers(value, result, e);
            return result;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var casted = source as Platformer.Enemies.Specialism.MeleeAnimator;
            var casted2 = target as Platformer.Enemies.Specialism.MeleeAnimator;
            // If either side is not a MeleeAnimator, the method returns before RegisterClone, so
            // no pair is recorded and the target keeps its values.
            if (casted == null) return;
            if (casted2 == null) return;
            // The pair is registered before any member is copied.
            e.RegisterClone(source, casted2);
            // Strings are immutable in .NET, so sharing the reference gives the copy the same text
            // without a deep copy; later assigning a new string on one object leaves the other
            // unchanged.
            casted2.Idle = casted.Idle;
            casted2.AttackIdle = casted.AttackIdle;
            casted2.Treat = casted.Treat;
            casted2.LayIdle = casted.LayIdle;
            casted2.BlockIdle = casted.BlockIdle;
            casted2.CapturedIdle = casted.CapturedIdle;
            casted2.Walk = casted.Walk;
            casted2.Run = casted.Run;
            casted2.MeleeAttackCancel = casted.MeleeAttackCancel;
            casted2.MeleeAttackFast = casted.MeleeAttackFast;
            casted2.MeleeAttack2 = casted.MeleeAttack2;
            casted2.MeleeAttack3 = casted.MeleeAttack3;
            casted2.MeleeAttack4 = casted.MeleeAttack4;
            casted2.MeleeAttackSlow = casted.MeleeAttackSlow;
            casted2.GotDamage = casted.GotDamage;
            casted2.GotDamageBack = casted.GotDamageBack;
            casted2.GotDamageBlock = casted.GotDamageBlock;
            casted2.GotDamageCaptured = casted.GotDamageCaptured;
            casted2.Falldown = casted.Falldown;
            casted2.FlyDown = casted.FlyDown;
            casted2.HitWall = casted.HitWall;
            casted2.Bonce = casted.Bonce;
            casted2.BonceFalldown = casted.BonceFalldown;
            casted2.Standup = casted.Standup;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // The hard cast throws InvalidCastException for a value of another type, and a null
            // value throws NullReferenceException at the first member access.
            var casted = (Platformer.Enemies.Specialism.MeleeAnimator)value;
            // No member names are written alongside the values, so Deserialize must read exactly
            // 24 strings in this sequence.
            e.Write(casted.Idle);
            e.Write(casted.AttackIdle);
            e.Write(casted.Treat);
            e.Write(casted.LayIdle);
            e.Write(casted.BlockIdle);
            e.Write(casted.CapturedIdle);
            e.Write(casted.Walk);
            e.Write(casted.Run);
            e.Write(casted.MeleeAttackCancel);
            e.Write(casted.MeleeAttackFast);
            e.Write(casted.MeleeAttack2);
            e.Write(casted.MeleeAttack3);
            e.Write(casted.MeleeAttack4);
            e.Write(casted.MeleeAttackSlow);
            e.Write(casted.GotDamage);
            e.Write(casted.GotDamageBack);
            e.Write(casted.GotDamageBlock);
            e.Write(casted.GotDamageCaptured);
            e.Write(casted.Falldown);
            e.Write(casted.FlyDown);
            e.Write(casted.HitWall);
            e.Write(casted.Bonce);
            e.Write(casted.BonceFalldown);
            e.Write(casted.Standup);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // Fills the instance passed in rather than making one. Each ReadString consumes the
            // next value, so the first read lands in Idle and the 24th in Standup, mirroring
            // Serialize.
            var casted = (Platformer.Enemies.Specialism.MeleeAnimator)value;
            casted.Idle = e.ReadString();
            casted.AttackIdle = e.ReadString();
            casted.Treat = e.ReadString();
            casted.LayIdle = e.ReadString();
            casted.BlockIdle = e.ReadString();
            casted.CapturedIdle = e.ReadString();
            casted.Walk = e.ReadString();
            casted.Run = e.ReadString();
            casted.MeleeAttackCancel = e.ReadString();
            casted.MeleeAttackFast = e.ReadString();
            casted.MeleeAttack2 = e.ReadString();
            casted.MeleeAttack3 = e.ReadString();
            casted.MeleeAttack4 = e.ReadString();
            casted.MeleeAttackSlow = e.ReadString();
            casted.GotDamage = e.ReadString();
            casted.GotDamageBack = e.ReadString();
            casted.GotDamageBlock = e.ReadString();
            casted.GotDamageCaptured = e.ReadString();
            casted.Falldown = e.ReadString();
            casted.FlyDown = e.ReadString();
            casted.HitWall = e.ReadString();
            casted.Bonce = e.ReadString();
            casted.BonceFalldown = e.ReadString();
            casted.Standup = e.ReadString();
        }
    }
}
