/*
 * Serializes, deserializes, clones and creates ObjectScreenMover objects, the type CoinBehavior
 * holds as Mover. Its six members are of three kinds: the references MetaData, Configuration and
 * MovedObjectAnimation, handled by CloneRef, WriteRef and ReadRef; the strings Id and Name,
 * written with Write and read with ReadString; and ScreenPosition, a Vector written and read with
 * the generic Write and Read calls. Serialize and Deserialize visit the members in header order.
 * Since Serialize writes only values, that order alone matches each value to its member.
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
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenPowerUpsObjectScreenMover : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region IExtensionInstanciator implementation
		public object Instanciate()
		{
			return new global::StandartBehaviors.Strongmen.PowerUps.ObjectScreenMover();
		}
		#endregion
		#region IExtensionSerializer implementation
		public void SerializeHeader (SerializeHeaderArgs e)
		{
			// Lists references, strings and the Vector in the same order Serialize uses.
			e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(global::RenriNex.Objects.Models.ObjectsMetaData), (Func<object,object>)null);
			e.AddProperty("Id", "System.String", typeof(string), (Func<object,object>)null);
			e.AddProperty("Name", "System.String", typeof(string), (Func<object,object>)null);
			e.AddProperty("Configuration", "StandartBehaviors.Strongmen.PowerUps.MoveToGuiConfiguration", typeof(global::StandartBehaviors.Strongmen.PowerUps.MoveToGuiConfiguration), (Func<object,object>)null);
			e.AddProperty("MovedObjectAnimation", "RenriNex.Objects.Models.Components.Animations.BasicAnimation", typeof(global::RenriNex.Objects.Models.Components.Animations.BasicAnimation), (Func<object,object>)null);
			e.AddProperty("ScreenPosition", "RenriNex.Mathematics.Vector", typeof(global::RenriNex.Mathematics.Vector), (Func<object,object>)null);
		}
		#endregion
		#region IExtensionCloner implementation
		public object Clone (object value, CloneArgs e)
		{
			if (value == null)
				return null;
			global::StandartBehaviors.Strongmen.PowerUps.ObjectScreenMover instance = new global::StandartBehaviors.Strongmen.PowerUps.ObjectScreenMover ();
			CloneMembers (value, instance, e);
			return instance;
		}
		public void CloneMembers (object source, object target, CloneArgs e)
		{
			global::StandartBehaviors.Strongmen.PowerUps.ObjectScreenMover src = source as global::StandartBehaviors.Strongmen.PowerUps.ObjectScreenMover;
			global::StandartBehaviors.Strongmen.PowerUps.ObjectScreenMover dst = target as global::StandartBehaviors.Strongmen.PowerUps.ObjectScreenMover;
			// A null or wrong-typed source or target ends the method before anything is
			// registered.
			if (src == null)
				return;
			if (dst == null)
				return;

			// Records the pair before the three CloneRef calls run.
			e.RegisterClone(source, dst);
			{
{
dst.MetaData = e.CloneRef<global::RenriNex.Objects.Models.ObjectsMetaData>(src.MetaData);
// Id and Name are assigned directly, so the clone holds the same string objects; .NET strings
// cannot be changed in place, so sharing them does not tie the two objects together.
dst.Id = src.Id;
dst.Name = src.Name;
dst.Configuration = e.CloneRef<global::StandartBehaviors.Strongmen.PowerUps.MoveToGuiConfiguration>(src.Configuration);
dst.MovedObjectAnimation = e.CloneRef<global::RenriNex.Objects.Models.Components.Animations.BasicAnimation>(src.MovedObjectAnimation);
// ScreenPosition is assigned directly, unlike the three reference members passed to CloneRef.
dst.ScreenPosition = src.ScreenPosition;
}
}
		}
		#endregion
		#region IExtensionSerializer implementation
		public void Serialize (object value, SerializeWriter e)
		{
			global::StandartBehaviors.Strongmen.PowerUps.ObjectScreenMover instance = (global::StandartBehaviors.Strongmen.PowerUps.ObjectScreenMover)value;
			{
{
			e.WriteRef<global::RenriNex.Objects.Models.ObjectsMetaData>( instance.MetaData );
	// Strings are written with plain Write but read back with ReadString, so those two calls form
	// the pair for each string member.
	e.Write( instance.Id );
	e.Write( instance.Name );
			e.WriteRef<global::StandartBehaviors.Strongmen.PowerUps.MoveToGuiConfiguration>( instance.Configuration );
			e.WriteRef<global::RenriNex.Objects.Models.Components.Animations.BasicAnimation>( instance.MovedObjectAnimation );
				// The Vector is written last with the generic Write<Vector> and must be read back
				// last with Read<Vector>.
				e.Write<global::RenriNex.Mathematics.Vector>( instance.ScreenPosition );
}
}
		}
		public void Deserialize (object value, SerializeReader e)
		{
			global::StandartBehaviors.Strongmen.PowerUps.ObjectScreenMover instance = (global::StandartBehaviors.Strongmen.PowerUps.ObjectScreenMover)value;
			{
{
{
		// Reads the six values in write order: reference, two strings, two references, then the
		// Vector.
		instance.MetaData = e.ReadRef<global::RenriNex.Objects.Models.ObjectsMetaData> ();
 	instance.Id = e.ReadString ();
 	instance.Name = e.ReadString ();
		instance.Configuration = e.ReadRef<global::StandartBehaviors.Strongmen.PowerUps.MoveToGuiConfiguration> ();
		instance.MovedObjectAnimation = e.ReadRef<global::RenriNex.Objects.Models.Components.Animations.BasicAnimation> ();
	instance.ScreenPosition = e.Read<global::RenriNex.Mathematics.Vector> ();
}
}
}
		}
		#endregion
	}
}
