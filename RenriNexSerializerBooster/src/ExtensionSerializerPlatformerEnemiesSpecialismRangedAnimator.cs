/*
 * Serializes, deserializes and clones RangedAnimator, whose twenty members are all strings.
 * Instanciate supplies the empty object that Deserialize fills, and Clone builds a fresh one and
 * hands it to CloneMembers. The header, CloneMembers, Serialize and Deserialize all list the
 * twenty members in the same order. The reader depends on that order alone, because each value is
 * taken with ReadString and nothing in the stream names it.
 */
using System;
using Platformer.Enemies.Specialism;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerPlatformerEnemiesSpecialismRangedAnimator : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		#region Implementation of interface: Serializer

		public object Instanciate()
		{
			return new RangedAnimator();
		}

		/// <summary>
		/// Each entry gives the member name, its type name and its Type, with null as the last
		/// argument for every entry.
		/// </summary>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("Idle", "System.String", typeof(System.String), null);
			e.AddProperty("AttackIdle", "System.String", typeof(System.String), null);
			e.AddProperty("LayIdle", "System.String", typeof(System.String), null);
			e.AddProperty("CapturedIdle", "System.String", typeof(System.String), null);
			e.AddProperty("Walk", "System.String", typeof(System.String), null);
			e.AddProperty("Run", "System.String", typeof(System.String), null);
			e.AddProperty("MeleeAttackCancel", "System.String", typeof(System.String), null);
			e.AddProperty("MeleeAttackFast", "System.String", typeof(System.String), null);
			e.AddProperty("MeleeAttackSlow", "System.String", typeof(System.String), null);
			e.AddProperty("RangedAttack0", "System.String", typeof(System.String), null);
			e.AddProperty("RangedAttack1", "System.String", typeof(System.String), null);
			e.AddProperty("GotDamage", "System.String", typeof(System.String), null);
			e.AddProperty("GotDamageBack", "System.String", typeof(System.String), null);
			e.AddProperty("GotDamageCaptured", "System.String", typeof(System.String), null);
			e.AddProperty("Falldown", "System.String", typeof(System.String), null);
			e.AddProperty("FlyDown", "System.String", typeof(System.String), null);
			e.AddProperty("HitWall", "System.String", typeof(System.String), null);
			e.AddProperty("Bonce", "System.String", typeof(System.String), null);
			e.AddProperty("BonceFalldown", "System.String", typeof(System.String), null);
			e.AddProperty("Standup", "System.String", typeof(System.String), null);
		}

		#endregion

		#region Implementation of interface: Cloner

		/// <summary>
		/// A null value gives a null clone, and CloneMembers is not called.
		/// </summary>
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}

			RangedAnimator clone = new RangedAnimator();
			CloneMembers(value, clone, e);
			return clone;
		}

		/// <summary>
		/// If either argument is not a RangedAnimator, this returns without registering or copying
		/// anything.
		/// </summary>
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			RangedAnimator file = source as RangedAnimator;
			RangedAnimator clone = target as RangedAnimator;

			if (file == null)
			{
				return;
			}
			if (clone == null)
			{
				return;
			}

			// Registering first means the pairing exists before any member is copied. Strings are
			// immutable, so it is enough for the source and the clone to share each reference.
			e.RegisterClone(source, clone);
			clone.Idle = file.Idle;
			clone.AttackIdle = file.AttackIdle;
			clone.LayIdle = file.LayIdle;
			clone.CapturedIdle = file.CapturedIdle;
			clone.Walk = file.Walk;
			clone.Run = file.Run;
			clone.MeleeAttackCancel = file.MeleeAttackCancel;
			clone.MeleeAttackFast = file.MeleeAttackFast;
			clone.MeleeAttackSlow = file.MeleeAttackSlow;
			clone.RangedAttack0 = file.RangedAttack0;
			clone.RangedAttack1 = file.RangedAttack1;
			clone.GotDamage = file.GotDamage;
			clone.GotDamageBack = file.GotDamageBack;
			clone.GotDamageCaptured = file.GotDamageCaptured;
			clone.Falldown = file.Falldown;
			clone.FlyDown = file.FlyDown;
			clone.HitWall = file.HitWall;
			clone.Bonce = file.Bonce;
			clone.BonceFalldown = file.BonceFalldown;
			clone.Standup = file.Standup;
		}

		#endregion

		#region Implementation of interface: Serializer

		/// <summary>
		/// The hard cast throws InvalidCastException for any other type, and a null value fails on
		/// the first member access.
		/// </summary>
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			RangedAnimator file = (RangedAnimator)value;
			// Twenty strings follow in a fixed order. Any string added, removed or moved here must
			// be changed the same way in Deserialize and SerializeHeader, or every later string
			// lands in the wrong member.
			e.Write(file.Idle);
			e.Write(file.AttackIdle);
			e.Write(file.LayIdle);
			e.Write(file.CapturedIdle);
			e.Write(file.Walk);
			e.Write(file.Run);
			e.Write(file.MeleeAttackCancel);
			e.Write(file.MeleeAttackFast);
			e.Write(file.MeleeAttackSlow);
			e.Write(file.RangedAttack0);
			e.Write(file.RangedAttack1);
			e.Write(file.GotDamage);
			e.Write(file.GotDamageBack);
			e.Write(file.GotDamageCaptured);
			e.Write(file.Falldown);
			e.Write(file.FlyDown);
			e.Write(file.HitWall);
			e.Write(file.Bonce);
			e.Write(file.BonceFalldown);
			e.Write(file.Standup);
		}

		/// <summary>
		/// Expects value to be an existing RangedAnimator, such as the one Instanciate returns.
		/// </summary>
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			RangedAnimator file = (RangedAnimator)value;
			// Reads one string per member in exactly the order Serialize wrote them. Reading one
			// slot too early or too late shifts every later member by one.
			file.Idle = e.ReadString();
			file.AttackIdle = e.ReadString();
			file.LayIdle = e.ReadString();
			file.CapturedIdle = e.ReadString();
			file.Walk = e.ReadString();
			file.Run = e.ReadString();
			file.MeleeAttackCancel = e.ReadString();
			file.MeleeAttackFast = e.ReadString();
			file.MeleeAttackSlow = e.ReadString();
			file.RangedAttack0 = e.ReadString();
			file.RangedAttack1 = e.ReadString();
			file.GotDamage = e.ReadString();
			file.GotDamageBack = e.ReadString();
			file.GotDamageCaptured = e.ReadString();
			file.Falldown = e.ReadString();
			file.FlyDown = e.ReadString();
			file.HitWall = e.ReadString();
			file.Bonce = e.ReadString();
			file.BonceFalldown = e.ReadString();
			file.Standup = e.ReadString();
		}

		#endregion
	}
}
