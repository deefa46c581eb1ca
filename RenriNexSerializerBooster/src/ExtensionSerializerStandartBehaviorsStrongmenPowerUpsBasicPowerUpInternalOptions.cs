/*
 * Serializes, deserializes, clones and creates BasicPowerUpInternalOptions objects. They hold two
 * object references, AnimationsContatainerObject (a VisualObject) and SoundSource (a Dummy), with
 * the float SensorRadius between them. The references go through the reference-aware calls of each
 * helper, CloneRef, WriteRef and ReadRef, while the float is copied, written and read directly.
 * The stream order is reference, float, reference, and Deserialize must read in that same
 * sequence.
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
using RenriNex.Objects.Models.Abstracts;
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenPowerUpsBasicPowerUpInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region IExtensionInstanciator implementation
		public object Instanciate()
		{
			return new global::StandartBehaviors.Strongmen.PowerUps.BasicPowerUpInternalOptions();
		}
		#endregion
		#region IExtensionSerializer implementation
		public void SerializeHeader (SerializeHeaderArgs e)
		{
			// The two reference members are declared with their engine type names, VisualObject
			// and Dummy, around the single System.Single.
			e.AddProperty("AnimationsContatainerObject", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(global::RenriNex.Objects.Models.Abstracts.VisualObject), (Func<object,object>)null);
			e.AddProperty("SensorRadius", "System.Single", typeof(float), (Func<object,object>)null);
			e.AddProperty("SoundSource", "RenriNex.Objects.Models.Entities.Dummy", typeof(global::RenriNex.Objects.Models.Entities.Dummy), (Func<object,object>)null);
		}
		#endregion
		#region IExtensionCloner implementation
		public object Clone (object value, CloneArgs e)
		{
			if (value == null)
				return null;
			global::StandartBehaviors.Strongmen.PowerUps.BasicPowerUpInternalOptions instance = new global::StandartBehaviors.Strongmen.PowerUps.BasicPowerUpInternalOptions ();
			CloneMembers (value, instance, e);
			return instance;
		}
		public void CloneMembers (object source, object target, CloneArgs e)
		{
			global::StandartBehaviors.Strongmen.PowerUps.BasicPowerUpInternalOptions src = source as global::StandartBehaviors.Strongmen.PowerUps.BasicPowerUpInternalOptions;
			global::StandartBehaviors.Strongmen.PowerUps.BasicPowerUpInternalOptions dst = target as global::StandartBehaviors.Strongmen.PowerUps.BasicPowerUpInternalOptions;
			// A null or wrong-typed source or target ends the method before anything is
			// registered.
			if (src == null)
				return;
			if (dst == null)
				return;

			// The pair is recorded before the CloneRef calls below run.
			e.RegisterClone(source, dst);
			{
{
// The referenced objects are passed to CloneRef rather than assigned, so what the clone receives
// for them is decided by CloneArgs; SensorRadius below is a plain value copy.
dst.AnimationsContatainerObject = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>(src.AnimationsContatainerObject);
dst.SensorRadius = src.SensorRadius;
dst.SoundSource = e.CloneRef<global::RenriNex.Objects.Models.Entities.Dummy>(src.SoundSource);
}
}
		}
		#endregion
		#region IExtensionSerializer implementation
		public void Serialize (object value, SerializeWriter e)
		{
			global::StandartBehaviors.Strongmen.PowerUps.BasicPowerUpInternalOptions instance = (global::StandartBehaviors.Strongmen.PowerUps.BasicPowerUpInternalOptions)value;
			{
{
			// WriteRef and Write are separate kinds of call, so each member must be read back with
			// the matching kind in Deserialize.
			e.WriteRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>( instance.AnimationsContatainerObject );
	e.Write( instance.SensorRadius );
			e.WriteRef<global::RenriNex.Objects.Models.Entities.Dummy>( instance.SoundSource );
}
}
		}
		public void Deserialize (object value, SerializeReader e)
		{
			global::StandartBehaviors.Strongmen.PowerUps.BasicPowerUpInternalOptions instance = (global::StandartBehaviors.Strongmen.PowerUps.BasicPowerUpInternalOptions)value;
			{
{
{
		// ReadRef pairs with WriteRef and Read<float> with Write, in exactly the order Serialize
		// used.
		instance.AnimationsContatainerObject = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualObject> ();
 	instance.SensorRadius = e.Read<float> ();
		instance.SoundSource = e.ReadRef<global::RenriNex.Objects.Models.Entities.Dummy> ();
}
}
}
		}
		#endregion
	}
}
