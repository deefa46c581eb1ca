/*
 * Serializes, deserializes, clones and creates EventDataEnemyDefeat objects, whose only stored
 * member is the EnemyType enum. SerializeHeader declares that one property, Serialize writes it as
 * an int, and Deserialize reads the int back into an object it is handed. Clone builds a fresh
 * instance and leaves the copying to CloneMembers.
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
	public class ExtensionSerializerStandartBehaviorsStrongmenEventDataEnemyDefeat : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region IExtensionInstanciator implementation
		/// <summary>
		/// The new object keeps its constructor defaults until Deserialize or CloneMembers assigns
		/// EnemyType.
		/// </summary>
		public object Instanciate()
		{
			return new global::StandartBehaviors.Strongmen.EventDataEnemyDefeat();
		}
		#endregion
		#region IExtensionSerializer implementation
		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty("EnemyType", "StandartBehaviors.Strongmen.EnemyType", typeof(global::StandartBehaviors.Strongmen.EnemyType), (Func<object,object>)null);
		}
		#endregion
		#region IExtensionCloner implementation
		public object Clone (object value, CloneArgs e)
		{
			if (value == null)
				return null;
			global::StandartBehaviors.Strongmen.EventDataEnemyDefeat instance = new global::StandartBehaviors.Strongmen.EventDataEnemyDefeat ();
			CloneMembers (value, instance, e);
			return instance;
		}
		public void CloneMembers (object source, object target, CloneArgs e)
		{
			global::StandartBehaviors.Strongmen.EventDataEnemyDefeat src = source as global::StandartBehaviors.Strongmen.EventDataEnemyDefeat;
			global::StandartBehaviors.Strongmen.EventDataEnemyDefeat dst = target as global::StandartBehaviors.Strongmen.EventDataEnemyDefeat;
			// A null or wrong-typed source or target makes the method return without registering
			// or copying anything.
			if (src == null)
				return;
			if (dst == null)
				return;

			// Records the source-to-clone pair before the member is copied.
			e.RegisterClone(source, dst);
			{
{
dst.EnemyType = src.EnemyType;
}
}
		}
		#endregion
		#region IExtensionSerializer implementation
		public void Serialize (object value, SerializeWriter e)
		{
			global::StandartBehaviors.Strongmen.EventDataEnemyDefeat instance = (global::StandartBehaviors.Strongmen.EventDataEnemyDefeat)value;
			{
{
	// The enum is written as its underlying int, so Deserialize must read an int at the same
	// position.
	e.Write((int) instance.EnemyType );
}
}
		}
		public void Deserialize (object value, SerializeReader e)
		{
			global::StandartBehaviors.Strongmen.EventDataEnemyDefeat instance = (global::StandartBehaviors.Strongmen.EventDataEnemyDefeat)value;
			{
{
{
		// The cast does not check that the int is a defined EnemyType value, so an unknown number
		// such as 99 is stored as it is.
		instance.EnemyType = (global::StandartBehaviors.Strongmen.EnemyType) e.Read<int> ();
}
}
}
		}
		#endregion
	}
}
