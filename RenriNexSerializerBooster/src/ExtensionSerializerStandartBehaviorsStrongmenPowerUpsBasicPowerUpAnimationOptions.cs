/*
 * Creates, deep-copies, writes and reads the three animation-name strings of a power-up through
 * the engine's extension interfaces. Instanciate supplies an empty object, SerializeHeader
 * describes the members, Serialize and Deserialize move them in one fixed order, and Clone builds
 * a new object that CloneMembers fills. The class has no fields, so its calls share no state.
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
using RenriNex.Objects.Models.Entities;
namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Holds three animation names, all strings.
	/// </summary>
	public class ExtensionSerializerStandartBehaviorsStrongmenPowerUpsBasicPowerUpAnimationOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region IExtensionInstanciator implementation
		/// <summary>
		/// Returns an object with default member values, ready for Deserialize to fill.
		/// </summary>
		public object Instanciate()
		{
			return new global::StandartBehaviors.Strongmen.PowerUps.BasicPowerUpAnimationOptions();
		}
		#endregion
		#region IExtensionSerializer implementation
		/// <summary>
		/// Header entries follow the Serialize order, so a new member belongs at the same position
		/// here, in Serialize and in Deserialize.
		/// </summary>
		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty("AnimationNameIdle", "System.String", typeof(string), (Func<object,object>)null);
			e.AddProperty("AnimationNameActivated", "System.String", typeof(string), (Func<object,object>)null);
			e.AddProperty("AnimationNameDeactivated", "System.String", typeof(string), (Func<object,object>)null);
		}
		#endregion
		#region IExtensionCloner implementation
		public object Clone (object value, CloneArgs e)
		{
			// A null input gives null and creates nothing.
			if (value == null)
				return null;
			global::StandartBehaviors.Strongmen.PowerUps.BasicPowerUpAnimationOptions instance = new global::StandartBehaviors.Strongmen.PowerUps.BasicPowerUpAnimationOptions ();
			// CloneMembers registers the new object before copying, so the source maps to this
			// clone.
			CloneMembers (value, instance, e);
			return instance;
		}
		/// <summary>
		/// Strings are immutable, so sharing the references gives the clone the same values.
		/// </summary>
		public void CloneMembers (object source, object target, CloneArgs e)
		{
			global::StandartBehaviors.Strongmen.PowerUps.BasicPowerUpAnimationOptions src = source as global::StandartBehaviors.Strongmen.PowerUps.BasicPowerUpAnimationOptions;
			global::StandartBehaviors.Strongmen.PowerUps.BasicPowerUpAnimationOptions dst = target as global::StandartBehaviors.Strongmen.PowerUps.BasicPowerUpAnimationOptions;
			// From Clone the target always matches, so only a source of another type returns here,
			// leaving the fresh instance empty and unregistered.
			if (src == null)
				return;
			if (dst == null)
				return;

			e.RegisterClone(source, dst);
			{
{
dst.AnimationNameIdle = src.AnimationNameIdle;
dst.AnimationNameActivated = src.AnimationNameActivated;
dst.AnimationNameDeactivated = src.AnimationNameDeactivated;
}
}
		}
		#endregion
		#region IExtensionSerializer implementation
		/// <summary>
		/// The three names are written in the order idle, activated, deactivated, and Deserialize
		/// reads them back in that same order.
		/// </summary>
		public void Serialize (object value, SerializeWriter e)
		{
			// A value of another type throws InvalidCastException here, before anything is
			// written.
			global::StandartBehaviors.Strongmen.PowerUps.BasicPowerUpAnimationOptions instance = (global::StandartBehaviors.Strongmen.PowerUps.BasicPowerUpAnimationOptions)value;
			{
{
	e.Write( instance.AnimationNameIdle );
	e.Write( instance.AnimationNameActivated );
	e.Write( instance.AnimationNameDeactivated );
}
}
		}
		/// <summary>
		/// Strings come back through ReadString rather than Read&lt;T&gt;, which pairs with the
		/// string Write overload.
		/// </summary>
		public void Deserialize (object value, SerializeReader e)
		{
			global::StandartBehaviors.Strongmen.PowerUps.BasicPowerUpAnimationOptions instance = (global::StandartBehaviors.Strongmen.PowerUps.BasicPowerUpAnimationOptions)value;
			{
{
{
 	// Each ReadString takes the next string in the stream, so swapping these lines would put the
 	// idle name into AnimationNameActivated.
 	instance.AnimationNameIdle = e.ReadString ();
 	instance.AnimationNameActivated = e.ReadString ();
 	instance.AnimationNameDeactivated = e.ReadString ();
}
}
}
		}
		#endregion
	}
}
