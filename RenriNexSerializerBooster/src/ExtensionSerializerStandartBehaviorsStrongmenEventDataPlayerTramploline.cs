/*
 * Serializes, deserializes, clones and creates EventDataPlayerTramploline objects, whose single
 * stored member is the float JumpVelocity. Serialize writes just that float, and Deserialize reads
 * one float back into an object it is handed. Both sides must stay at exactly one float for the
 * stream to line up. Clone makes a new instance and copies the value through CloneMembers.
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
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenEventDataPlayerTramploline : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region IExtensionInstanciator implementation
		public object Instanciate()
		{
			return new global::StandartBehaviors.Strongmen.EventDataPlayerTramploline();
		}
		#endregion
		#region IExtensionSerializer implementation
		public void SerializeHeader (SerializeHeaderArgs e)
		{
			// Declares JumpVelocity as System.Single, the same type Serialize writes and
			// Deserialize reads.
			e.AddProperty("JumpVelocity", "System.Single", typeof(float), (Func<object,object>)null);
		}
		#endregion
		#region IExtensionCloner implementation
		public object Clone (object value, CloneArgs e)
		{
			if (value == null)
				return null;
			global::StandartBehaviors.Strongmen.EventDataPlayerTramploline instance = new global::StandartBehaviors.Strongmen.EventDataPlayerTramploline ();
			CloneMembers (value, instance, e);
			return instance;
		}
		public void CloneMembers (object source, object target, CloneArgs e)
		{
			global::StandartBehaviors.Strongmen.EventDataPlayerTramploline src = source as global::StandartBehaviors.Strongmen.EventDataPlayerTramploline;
			global::StandartBehaviors.Strongmen.EventDataPlayerTramploline dst = target as global::StandartBehaviors.Strongmen.EventDataPlayerTramploline;
			// Returns without copying when either object is null or not an
			// EventDataPlayerTramploline.
			if (src == null)
				return;
			if (dst == null)
				return;

			e.RegisterClone(source, dst);
			{
{
// A float is copied by value, so a later change to one object does not reach the other.
dst.JumpVelocity = src.JumpVelocity;
}
}
		}
		#endregion
		#region IExtensionSerializer implementation
		public void Serialize (object value, SerializeWriter e)
		{
			// The direct cast throws InvalidCastException if value is another type.
			global::StandartBehaviors.Strongmen.EventDataPlayerTramploline instance = (global::StandartBehaviors.Strongmen.EventDataPlayerTramploline)value;
			{
{
	e.Write( instance.JumpVelocity );
}
}
		}
		public void Deserialize (object value, SerializeReader e)
		{
			global::StandartBehaviors.Strongmen.EventDataPlayerTramploline instance = (global::StandartBehaviors.Strongmen.EventDataPlayerTramploline)value;
			{
{
{
 	// A JumpVelocity of 12.5 written by Serialize comes back as 12.5 here, because the same float
 	// type is used on both sides.
 	instance.JumpVelocity = e.Read<float> ();
}
}
}
		}
		#endregion
	}
}
