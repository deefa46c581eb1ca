/*
 * Serializes, deserializes, clones and creates CoinBehavior objects from three members: the bool
 * Loaded, the reference Mover, and the bool Enabled. Mover is of type ObjectScreenMover, which
 * ExtensionSerializerStandartBehaviorsStrongmenPowerUpsObjectScreenMover handles. The plain bools
 * are copied, written and read directly, while Mover goes through CloneRef, WriteRef and ReadRef.
 * The stream layout is bool, reference, bool, and Deserialize must follow it.
 */
using System;
using System.Collections.Concurrent;
using RenriNex.Engine;
using RenriNex.Engine.Serialization;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Physics;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Scripting;
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenPowerUpsCoinBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region IExtensionInstanciator implementation
		public object Instanciate()
		{
			return new global::StandartBehaviors.Strongmen.PowerUps.CoinBehavior();
		}
		#endregion
		#region IExtensionSerializer implementation
		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty("Loaded", "System.Boolean", typeof(bool), (Func<object,object>)null);
			e.AddProperty("Mover", "StandartBehaviors.Strongmen.PowerUps.ObjectScreenMover", typeof(global::StandartBehaviors.Strongmen.PowerUps.ObjectScreenMover), (Func<object,object>)null);
			e.AddProperty("Enabled", "System.Boolean", typeof(bool), (Func<object,object>)null);
		}
		#endregion
		#region IExtensionCloner implementation
		public object Clone (object value, CloneArgs e)
		{
			// A null value gives null; otherwise a new CoinBehavior is filled by CloneMembers.
			if (value == null)
				return null;
			global::StandartBehaviors.Strongmen.PowerUps.CoinBehavior instance = new global::StandartBehaviors.Strongmen.PowerUps.CoinBehavior ();
			CloneMembers (value, instance, e);
			return instance;
		}
		public void CloneMembers (object source, object target, CloneArgs e)
		{
			global::StandartBehaviors.Strongmen.PowerUps.CoinBehavior src = source as global::StandartBehaviors.Strongmen.PowerUps.CoinBehavior;
			global::StandartBehaviors.Strongmen.PowerUps.CoinBehavior dst = target as global::StandartBehaviors.Strongmen.PowerUps.CoinBehavior;
			// If either argument is null or of another type, the method returns before anything is
			// registered or copied.
			if (src == null)
				return;
			if (dst == null)
				return;

			e.RegisterClone(source, dst);
			{
{
dst.Loaded = src.Loaded;
// Mover is handed to CloneRef instead of being assigned, so the value stored here depends on what
// CloneArgs returns for the source's Mover.
dst.Mover = e.CloneRef<global::StandartBehaviors.Strongmen.PowerUps.ObjectScreenMover>(src.Mover);
dst.Enabled = src.Enabled;
}
}
		}
		#endregion
		#region IExtensionSerializer implementation
		public void Serialize (object value, SerializeWriter e)
		{
			global::StandartBehaviors.Strongmen.PowerUps.CoinBehavior instance = (global::StandartBehaviors.Strongmen.PowerUps.CoinBehavior)value;
			{
{
	e.Write( instance.Loaded );
			// The reference is written between the two bools, in the same place the header lists
			// Mover.
			e.WriteRef<global::StandartBehaviors.Strongmen.PowerUps.ObjectScreenMover>( instance.Mover );
	e.Write( instance.Enabled );
}
}
		}
		public void Deserialize (object value, SerializeReader e)
		{
			global::StandartBehaviors.Strongmen.PowerUps.CoinBehavior instance = (global::StandartBehaviors.Strongmen.PowerUps.CoinBehavior)value;
			{
{
{
 	// Reads bool, reference, bool in the order Serialize wrote them; ReadRef must stand where
 	// WriteRef was used.
 	instance.Loaded = e.Read<bool> ();
		instance.Mover = e.ReadRef<global::StandartBehaviors.Strongmen.PowerUps.ObjectScreenMover> ();
 	instance.Enabled = e.Read<bool> ();
}
}
}
		}
		#endregion
	}
}
