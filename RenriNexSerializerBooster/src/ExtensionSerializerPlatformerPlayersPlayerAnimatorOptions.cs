/*
 * Turns a Platformer.Players.PlayerAnimatorOptions into a flat list of 47 strings and back, and
 * copies one instance's 47 strings onto another. SerializeHeader names the properties, Serialize
 * writes them, and Deserialize reads them, all in the same fixed order. No name or count is read
 * back, so position alone pairs a value with its property. Clone builds a fresh instance and
 * delegates to CloneMembers. CloneMembers registers the pair with the CloneArgs and then copies
 * each string property. Instanciate supplies the empty object that Deserialize is expected to
 * fill.
 */
using System;
using System.Linq;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Implements all three extension roles for one target type, so a single instance of this class
	/// can create, describe, copy and stream PlayerAnimatorOptions values.
	/// </summary>
	public class ExtensionSerializerPlatformerPlayersPlayerAnimatorOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Returns an instance carrying only the constructor's defaults; Deserialize takes such an
		/// object and overwrites every one of its 47 properties from the stream.
		/// </summary>
		public object Instanciate()
		{
			return new Platformer.Players.PlayerAnimatorOptions();
		}

		/// <summary>
		/// Declares each property with its type name, its Type and a null default, in exactly the
		/// order Serialize writes and Deserialize reads. Adding, removing or moving an entry here
		/// must be mirrored in both of those methods.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// First entry, matching the first Write in Serialize and the first ReadString in
			// Deserialize.
			e.AddProperty("Idle", "System.String", typeof(System.String), null);
			e.AddProperty("Run", "System.String", typeof(System.String), null);
			e.AddProperty("Walk", "System.String", typeof(System.String), null);
			e.AddProperty("Stop", "System.String", typeof(System.String), null);
			e.AddProperty("Jump", "System.String", typeof(System.String), null);
			e.AddProperty("Roll", "System.String", typeof(System.String), null);
			e.AddProperty("Fly", "System.String", typeof(System.String), null);
			e.AddProperty("FallDown", "System.String", typeof(System.String), null);
			e.AddProperty("BlockIdle", "System.String", typeof(System.String), null);
			e.AddProperty("BlockIdleBlock", "System.String", typeof(System.String), null);
			e.AddProperty("BlockWalkFront", "System.String", typeof(System.String), null);
			e.AddProperty("BlockWalkBack", "System.String", typeof(System.String), null);
			e.AddProperty("ComboAttack1", "System.String", typeof(System.String), null);
			e.AddProperty("ComboAttack2", "System.String", typeof(System.String), null);
			e.AddProperty("ComboAttack3", "System.String", typeof(System.String), null);
			e.AddProperty("ComboAttack4", "System.String", typeof(System.String), null);
			e.AddProperty("ComboAttack5", "System.String", typeof(System.String), null);
			e.AddProperty("ComboAttack6", "System.String", typeof(System.String), null);
			e.AddProperty("AttackJerk", "System.String", typeof(System.String), null);
			e.AddProperty("Attack1", "System.String", typeof(System.String), null);
			e.AddProperty("Attack2", "System.String", typeof(System.String), null);
			e.AddProperty("Attack3", "System.String", typeof(System.String), null);
			e.AddProperty("HeavyAttack", "System.String", typeof(System.String), null);
			e.AddProperty("HeavyObstacleAttack", "System.String", typeof(System.String), null);
			e.AddProperty("Block", "System.String", typeof(System.String), null);
			e.AddProperty("CaptureStart", "System.String", typeof(System.String), null);
			e.AddProperty("CaptureCancel", "System.String", typeof(System.String), null);
			e.AddProperty("CaptureIdle", "System.String", typeof(System.String), null);
			e.AddProperty("CaptureWalkFront", "System.String", typeof(System.String), null);
			e.AddProperty("CaptureWalkBack", "System.String", typeof(System.String), null);
			e.AddProperty("CaptureAttack0", "System.String", typeof(System.String), null);
			e.AddProperty("CaptureThrow", "System.String", typeof(System.String), null);
			e.AddProperty("JumpAttack0", "System.String", typeof(System.String), null);
			e.AddProperty("JumpAttackLanding", "System.String", typeof(System.String), null);
			e.AddProperty("Damage", "System.String", typeof(System.String), null);
			e.AddProperty("DamageBack", "System.String", typeof(System.String), null);
			e.AddProperty("Die", "System.String", typeof(System.String), null);
			e.AddProperty("HookedIdle", "System.String", typeof(System.String), null);
			e.AddProperty("HookedWall", "System.String", typeof(System.String), null);
			e.AddProperty("Climb", "System.String", typeof(System.String), null);
			e.AddProperty("BeamIdle", "System.String", typeof(System.String), null);
			e.AddProperty("BeamMove", "System.String", typeof(System.String), null);
			e.AddProperty("CaptureItemMove", "System.String", typeof(System.String), null);
			e.AddProperty("CaptureItemIdle", "System.String", typeof(System.String), null);
			e.AddProperty("CaptureItem", "System.String", typeof(System.String), null);
			e.AddProperty("CaptureItemThrow", "System.String", typeof(System.String), null);
			// Last of the 47 entries; any new property appended here must also be appended at the
			// end of Serialize and Deserialize.
			e.AddProperty("AttackCanceled", "System.String", typeof(System.String), null);
		}

		/// <summary>
		/// Returns null for null input; otherwise a new PlayerAnimatorOptions whose strings are
		/// copied from value by CloneMembers.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;

			// The target is created here rather than through Instanciate, so both paths start from
			// the same parameterless constructor.
			var clone = new Platformer.Players.PlayerAnimatorOptions();
			CloneMembers(value, clone, e);
			return clone;
		}

		/// <summary>
		/// Copies onto an existing target and does nothing when either object is not a
		/// PlayerAnimatorOptions. For example, passing a plain object as source returns before
		/// RegisterClone, so that pair is never recorded in e.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var from = source as Platformer.Players.PlayerAnimatorOptions;
			var to = target as Platformer.Players.PlayerAnimatorOptions;
			if (from == null)
				return;
			if (to == null)
				return;

			// Records the source-to-target pair in e before any property is copied.
			e.RegisterClone(source, to);
			// Strings are immutable, so sharing the same string references between source and
			// clone is enough for an independent copy.
			to.Idle = from.Idle;
			to.Run = from.Run;
			to.Walk = from.Walk;
			to.Stop = from.Stop;
			to.Jump = from.Jump;
			to.Roll = from.Roll;
			to.Fly = from.Fly;
			to.FallDown = from.FallDown;
			to.BlockIdle = from.BlockIdle;
			to.BlockIdleBlock = from.BlockIdleBlock;
			to.BlockWalkFront = from.BlockWalkFront;
			to.BlockWalkBack = from.BlockWalkBack;
			to.ComboAttack1 = from.ComboAttack1;
			to.ComboAttack2 = from.ComboAttack2;
			to.ComboAttack3 = from.ComboAttack3;
			to.ComboAttack4 = from.ComboAttack4;
			to.ComboAttack5 = from.ComboAttack5;
			to.ComboAttack6 = from.ComboAttack6;
			to.AttackJerk = from.AttackJerk;
			to.Attack1 = from.Attack1;
			to.Attack2 = from.Attack2;
			to.Attack3 = from.Attack3;
			to.HeavyAttack = from.HeavyAttack;
			to.HeavyObstacleAttack = from.HeavyObstacleAttack;
			to.Block = from.Block;
			to.CaptureStart = from.CaptureStart;
			to.CaptureCancel = from.CaptureCancel;
			to.CaptureIdle = from.CaptureIdle;
			to.CaptureWalkFront = from.CaptureWalkFront;
			to.CaptureWalkBack = from.CaptureWalkBack;
			to.CaptureAttack0 = from.CaptureAttack0;
			to.CaptureThrow = from.CaptureThrow;
			to.JumpAttack0 = from.JumpAttack0;
			to.JumpAttackLanding = from.JumpAttackLanding;
			to.Damage = from.Damage;
			to.DamageBack = from.DamageBack;
			to.Die = from.Die;
			to.HookedIdle = from.HookedIdle;
			to.HookedWall = from.HookedWall;
			to.Climb = from.Climb;
			to.BeamIdle = from.BeamIdle;
			to.BeamMove = from.BeamMove;
			to.CaptureItemMove = from.CaptureItemMove;
			to.CaptureItemIdle = from.CaptureItemIdle;
			to.CaptureItem = from.CaptureItem;
			to.CaptureItemThrow = from.CaptureItemThrow;
			to.AttackCanceled = from.AttackCanceled;
		}

		/// <summary>
		/// Writes the 47 strings in header order. The direct cast throws InvalidCastException for a
		/// value of another type, and a null value fails on the first property access.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			var options = (Platformer.Players.PlayerAnimatorOptions)value;
			// Position 1 of 47; must stay aligned with the ReadString into Idle in Deserialize.
			e.Write(options.Idle);
			e.Write(options.Run);
			e.Write(options.Walk);
			e.Write(options.Stop);
			e.Write(options.Jump);
			e.Write(options.Roll);
			e.Write(options.Fly);
			e.Write(options.FallDown);
			e.Write(options.BlockIdle);
			e.Write(options.BlockIdleBlock);
			e.Write(options.BlockWalkFront);
			e.Write(options.BlockWalkBack);
			e.Write(options.ComboAttack1);
			e.Write(options.ComboAttack2);
			e.Write(options.ComboAttack3);
			e.Write(options.ComboAttack4);
			e.Write(options.ComboAttack5);
			e.Write(options.ComboAttack6);
			e.Write(options.AttackJerk);
			e.Write(options.Attack1);
			e.Write(options.Attack2);
			e.Write(options.Attack3);
			e.Write(options.HeavyAttack);
			e.Write(options.HeavyObstacleAttack);
			e.Write(options.Block);
			e.Write(options.CaptureStart);
			e.Write(options.CaptureCancel);
			e.Write(options.CaptureIdle);
			e.Write(options.CaptureWalkFront);
			e.Write(options.CaptureWalkBack);
			e.Write(options.CaptureAttack0);
			e.Write(options.CaptureThrow);
			e.Write(options.JumpAttack0);
			e.Write(options.JumpAttackLanding);
			e.Write(options.Damage);
			e.Write(options.DamageBack);
			e.Write(options.Die);
			e.Write(options.HookedIdle);
			e.Write(options.HookedWall);
			e.Write(options.Climb);
			e.Write(options.BeamIdle);
			e.Write(options.BeamMove);
			e.Write(options.CaptureItemMove);
			e.Write(options.CaptureItemIdle);
			e.Write(options.CaptureItem);
			e.Write(options.CaptureItemThrow);
			// Final write; Deserialize's last ReadString consumes exactly this value.
			e.Write(options.AttackCanceled);
		}
		/// <summary>
		/// Fills an already created PlayerAnimatorOptions, normally one from Instanciate, by
		/// reading 47 strings in the order Serialize wrote them. One read too many or too few
		/// shifts every later value onto the wrong property.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			var options = (Platformer.Players.PlayerAnimatorOptions)value;
			// Each ReadString consumes the next value, so this first assignment takes the value
			// written for Idle.
			options.Idle = e.ReadString();
			options.Run = e.ReadString();
			options.Walk = e.ReadString();
			options.Stop = e.ReadString();
			options.Jump = e.ReadString();
			options.Roll = e.ReadString();
			options.Fly = e.ReadString();
			options.FallDown = e.ReadString();
			options.BlockIdle = e.ReadString();
			options.BlockIdleBlock = e.ReadString();
			options.BlockWalkFront = e.ReadString();
			options.BlockWalkBack = e.ReadString();
			options.ComboAttack1 = e.ReadString();
			options.ComboAttack2 = e.ReadString();
			options.ComboAttack3 = e.ReadString();
			options.ComboAttack4 = e.ReadString();
			options.ComboAttack5 = e.ReadString();
			options.ComboAttack6 = e.ReadString();
			options.AttackJerk = e.ReadString();
			options.Attack1 = e.ReadString();
			options.Attack2 = e.ReadString();
			options.Attack3 = e.ReadString();
			options.HeavyAttack = e.ReadString();
			options.HeavyObstacleAttack = e.ReadString();
			options.Block = e.ReadString();
			options.CaptureStart = e.ReadString();
			options.CaptureCancel = e.ReadString();
			options.CaptureIdle = e.ReadString();
			options.CaptureWalkFront = e.ReadString();
			options.CaptureWalkBack = e.ReadString();
			options.CaptureAttack0 = e.ReadString();
			options.CaptureThrow = e.ReadString();
			options.JumpAttack0 = e.ReadString();
			options.JumpAttackLanding = e.ReadString();
			options.Damage = e.ReadString();
			options.DamageBack = e.ReadString();
			options.Die = e.ReadString();
			options.HookedIdle = e.ReadString();
			options.HookedWall = e.ReadString();
			options.Climb = e.ReadString();
			options.BeamIdle = e.ReadString();
			options.BeamMove = e.ReadString();
			options.CaptureItemMove = e.ReadString();
			options.CaptureItemIdle = e.ReadString();
			options.CaptureItem = e.ReadString();
			options.CaptureItemThrow = e.ReadString();
			// Last read; it pairs with the final Write in Serialize.
			options.AttackCanceled = e.ReadString();
		}
	}
}
