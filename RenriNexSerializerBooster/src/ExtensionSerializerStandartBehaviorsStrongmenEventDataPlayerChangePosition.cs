/*
 * Serializes, deserializes, clones and creates EventDataPlayerChangePosition objects, which hold
 * thirteen plain values: eight floats for player position, fixture position, fixture radius and
 * path percent, then five bool flags. The header, the clone copy, the writer and the reader all
 * walk these members in the same order. Serialize writes only the values, so a value's position
 * alone ties it to its member. Adding, removing or reordering a member in Serialize without the
 * same change in Deserialize shifts every later value. Clone allocates a new object and lets
 * CloneMembers copy all thirteen fields.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using RenriNex.Engine;
using RenriNex.Engine.Serialization;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Physics;
using RenriNex.Mathematics;
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenEventDataPlayerChangePosition : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region IExtensionInstanciator implementation
		public object Instanciate()
		{
			return new global::StandartBehaviors.Strongmen.EventDataPlayerChangePosition();
		}
		#endregion
		#region IExtensionSerializer implementation
		public void SerializeHeader (SerializeHeaderArgs e)
		{
			// Declares the thirteen properties with their .NET type names and a null converter
			// each, in the order Serialize writes them.
			e.AddProperty("PlayerPositionX", "System.Single", typeof(float), (Func<object,object>)null);
			e.AddProperty("PlayerPositionY", "System.Single", typeof(float), (Func<object,object>)null);
			e.AddProperty("PlayerPositionZ", "System.Single", typeof(float), (Func<object,object>)null);
			e.AddProperty("PlayerFixturePositionX", "System.Single", typeof(float), (Func<object,object>)null);
			e.AddProperty("PlayerFixturePositionY", "System.Single", typeof(float), (Func<object,object>)null);
			e.AddProperty("PlayerFixturePositionZ", "System.Single", typeof(float), (Func<object,object>)null);
			e.AddProperty("FixtureRadius", "System.Single", typeof(float), (Func<object,object>)null);
			e.AddProperty("PathPercent", "System.Single", typeof(float), (Func<object,object>)null);
			// The five bool flags come after the eight floats, here and in both Serialize and
			// Deserialize.
			e.AddProperty("LeftTap", "System.Boolean", typeof(bool), (Func<object,object>)null);
			e.AddProperty("RightTap", "System.Boolean", typeof(bool), (Func<object,object>)null);
			e.AddProperty("ReceivedDamage", "System.Boolean", typeof(bool), (Func<object,object>)null);
			e.AddProperty("Reverse", "System.Boolean", typeof(bool), (Func<object,object>)null);
			e.AddProperty("IsOnGround", "System.Boolean", typeof(bool), (Func<object,object>)null);
		}
		#endregion
		#region IExtensionCloner implementation
		public object Clone (object value, CloneArgs e)
		{
			// A null value gives a null clone; otherwise the new object is filled field by field
			// in CloneMembers.
			if (value == null)
				return null;
			global::StandartBehaviors.Strongmen.EventDataPlayerChangePosition instance = new global::StandartBehaviors.Strongmen.EventDataPlayerChangePosition ();
			CloneMembers (value, instance, e);
			return instance;
		}
		public void CloneMembers (object source, object target, CloneArgs e)
		{
			// Both arguments are cast with as, so a null or wrong-typed source or target makes the
			// method return with nothing registered or copied.
			global::StandartBehaviors.Strongmen.EventDataPlayerChangePosition src = source as global::StandartBehaviors.Strongmen.EventDataPlayerChangePosition;
			global::StandartBehaviors.Strongmen.EventDataPlayerChangePosition dst = target as global::StandartBehaviors.Strongmen.EventDataPlayerChangePosition;
			if (src == null)
				return;
			if (dst == null)
				return;

			// Records the pair before copying; every member below is a float or a bool, so plain
			// assignment already gives the clone its own values.
			e.RegisterClone(source, dst);
			{
{
dst.PlayerPositionX = src.PlayerPositionX;
dst.PlayerPositionY = src.PlayerPositionY;
dst.PlayerPositionZ = src.PlayerPositionZ;
dst.PlayerFixturePositionX = src.PlayerFixturePositionX;
dst.PlayerFixturePositionY = src.PlayerFixturePositionY;
dst.PlayerFixturePositionZ = src.PlayerFixturePositionZ;
dst.FixtureRadius = src.FixtureRadius;
dst.PathPercent = src.PathPercent;
dst.LeftTap = src.LeftTap;
dst.RightTap = src.RightTap;
dst.ReceivedDamage = src.ReceivedDamage;
dst.Reverse = src.Reverse;
dst.IsOnGround = src.IsOnGround;
}
}
		}
		#endregion
		#region IExtensionSerializer implementation
		public void Serialize (object value, SerializeWriter e)
		{
			// The direct cast throws InvalidCastException for any other type, and a null value
			// fails with NullReferenceException at the first member read.
			global::StandartBehaviors.Strongmen.EventDataPlayerChangePosition instance = (global::StandartBehaviors.Strongmen.EventDataPlayerChangePosition)value;
			{
{
	e.Write( instance.PlayerPositionX );
	e.Write( instance.PlayerPositionY );
	e.Write( instance.PlayerPositionZ );
	e.Write( instance.PlayerFixturePositionX );
	e.Write( instance.PlayerFixturePositionY );
	e.Write( instance.PlayerFixturePositionZ );
	e.Write( instance.FixtureRadius );
	e.Write( instance.PathPercent );
	e.Write( instance.LeftTap );
	e.Write( instance.RightTap );
	e.Write( instance.ReceivedDamage );
	e.Write( instance.Reverse );
	e.Write( instance.IsOnGround );
}
}
		}
		public void Deserialize (object value, SerializeReader e)
		{
			global::StandartBehaviors.Strongmen.EventDataPlayerChangePosition instance = (global::StandartBehaviors.Strongmen.EventDataPlayerChangePosition)value;
			{
{
{
 	// Reads the thirteen values back in write order; if one float read were swapped for a bool
 	// read, every following member would be taken from the wrong part of the stream.
 	instance.PlayerPositionX = e.Read<float> ();
 	instance.PlayerPositionY = e.Read<float> ();
 	instance.PlayerPositionZ = e.Read<float> ();
 	instance.PlayerFixturePositionX = e.Read<float> ();
 	instance.PlayerFixturePositionY = e.Read<float> ();
 	instance.PlayerFixturePositionZ = e.Read<float> ();
 	instance.FixtureRadius = e.Read<float> ();
 	instance.PathPercent = e.Read<float> ();
 	// The first bool read comes straight after the eighth float, PathPercent, matching the write
 	// of LeftTap in Serialize.
 	instance.LeftTap = e.Read<bool> ();
 	instance.RightTap = e.Read<bool> ();
 	instance.ReceivedDamage = e.Read<bool> ();
 	instance.Reverse = e.Read<bool> ();
 	instance.IsOnGround = e.Read<bool> ();
}
}
}
		}
		#endregion
	}
}
