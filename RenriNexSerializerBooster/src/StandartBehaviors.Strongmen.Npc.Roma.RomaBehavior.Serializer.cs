/*
 * Creates, copies and streams RomaBehavior objects field by field for the RenriNex static
 * serialization layer. SerializeHeader names eleven members with their type names, and Serialize
 * writes the same eleven in the same order, which Deserialize reads back into an object that
 * already exists. Clone builds a fresh instance and hands it to CloneMembers, which registers the
 * pair with CloneArgs and then copies plain values by assignment, sending reference members and
 * arrays through CloneArgs helpers. A field that is to be carried has to appear in the header,
 * CloneMembers, Serialize and Deserialize, in one order.
 */
using System;

using RenriNex;
using RenriNex.Mathematics;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// The extansion serializer implementation
	/// </summary>
	/// <tagParam tag="IExtensionSerializer"><see cref="IExtensionSerializer"/></tagParam>
	public class ExtensionSerializerStandartBehaviorsStrongmenNpcRomaRomaBehavior:IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{

		#region IExtensionInstanciator Members

		/// <summary>
		/// Returns a new RomaBehavior from its parameterless constructor, with no fields set here;
		/// Deserialize only fills an existing object, so this is the way to obtain one.
		/// </summary>
		public object Instanciate()
		{
			return new global::StandartBehaviors.Strongmen.Npc.Roma.RomaBehavior();
		}

		#endregion

		#region IExtensionSerializer Members

		/// <summary>
		/// Serial header implementation
		/// </summary>
		/// <param name="e"><see cref="SerializeHeaderArgs"/></param>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// These entries follow the same order that Serialize writes and Deserialize reads,
			// from Time first to IsOnGround last.
			e.AddProperty("Time", "System.Single", typeof(Single), null);
			e.AddProperty("Loaded", "System.Boolean", typeof(Boolean), null);
			e.AddProperty("RomaOptions", "StandartBehaviors.Strongmen.Npc.Roma.RomaOptions", typeof(global::StandartBehaviors.Strongmen.Npc.Roma.RomaOptions), null);
			e.AddProperty("Controller", "StandartBehaviors.Strongmen.Npc.Roma.RomaController", typeof(global::StandartBehaviors.Strongmen.Npc.Roma.RomaController), null);
			e.AddProperty("Path", "RenriNex.Mathematics.Vector[]", typeof(global::RenriNex.Mathematics.Vector[]), null);
			e.AddProperty("IsOnPlatform", "System.Boolean", typeof(Boolean), null);
			e.AddProperty("Position", "RenriNex.Mathematics.Vector", typeof(global::RenriNex.Mathematics.Vector), null);
			e.AddProperty("PositionData", "RenriNex.Objects.Models.PlayerPositionData[]", typeof(global::RenriNex.Objects.Models.PlayerPositionData[]), null);
			e.AddProperty("Len", "System.Single", typeof(Single), null);
			e.AddProperty("_timeout", "System.Single", typeof(Single), null);
			e.AddProperty("IsOnGround", "System.Boolean", typeof(Boolean), null);
		}

		#endregion

		#region IExtensionCloner Members

		public object Clone(object value, CloneArgs e)
		{
			// A null source clones to null. A non-null value of another type still yields a new
			// RomaBehavior, because CloneMembers then returns without copying and leaves the new
			// object at its defaults.
			if (value == null)
				return null;

			global::StandartBehaviors.Strongmen.Npc.Roma.RomaBehavior newInstance = new global::StandartBehaviors.Strongmen.Npc.Roma.RomaBehavior();
			CloneMembers(value, newInstance, e);
			return newInstance;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			global::StandartBehaviors.Strongmen.Npc.Roma.RomaBehavior typedSource = source as global::StandartBehaviors.Strongmen.Npc.Roma.RomaBehavior;
			global::StandartBehaviors.Strongmen.Npc.Roma.RomaBehavior typedTarget = target as global::StandartBehaviors.Strongmen.Npc.Roma.RomaBehavior;
			// If either object is not a RomaBehavior, the copy ends silently, before anything is
			// registered.
			if (typedSource == null || typedTarget == null)
				return;

			// The pair is registered before any member is copied, so it is already recorded while
			// CloneRef and the array helpers run on RomaOptions, Controller, Path and
			// PositionData.
			e.RegisterClone(source, typedTarget);
			typedTarget.Time = typedSource.Time;
			typedTarget.Loaded = typedSource.Loaded;
			typedTarget.RomaOptions = e.CloneRef(typedSource.RomaOptions);
			typedTarget.Controller = e.CloneRef(typedSource.Controller);
			typedTarget.Path = e.CloneValuesArray(typedSource.Path);
			typedTarget.IsOnPlatform = typedSource.IsOnPlatform;
			typedTarget.Position = typedSource.Position;
			typedTarget.PositionData = e.CloneRefArray(typedSource.PositionData);
			typedTarget.Len = typedSource.Len;
			typedTarget._timeout = typedSource._timeout;
			typedTarget.IsOnGround = typedSource.IsOnGround;
		}

		#endregion

		#region ISerializer Members

		public void Serialize(object value, SerializeWriter e)
		{
			// This is a direct cast, so a value of any other type throws InvalidCastException
			// here, unlike the silent return in CloneMembers.
			var _typedValue = (global::StandartBehaviors.Strongmen.Npc.Roma.RomaBehavior)value;

			e.Write(_typedValue.Time);
			e.Write(_typedValue.Loaded);
			e.WriteRef(_typedValue.RomaOptions);
			e.WriteRef(_typedValue.Controller);
			// Path goes through the values-array writer and PositionData through the ref-array
			// writer, matching ReadValuesArray1 and ReadRefArray1 in Deserialize.
			e.WriteValuesArray(_typedValue.Path);
			e.Write(_typedValue.IsOnPlatform);
			e.Write(_typedValue.Position);
			e.WriteRefArray(_typedValue.PositionData);
			e.Write(_typedValue.Len);
			e.Write(_typedValue._timeout);
			e.Write(_typedValue.IsOnGround);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var _typedValue = (global::StandartBehaviors.Strongmen.Npc.Roma.RomaBehavior)value;

			// Each read must take the same type at the same position as the matching write in
			// Serialize; reordering one list without the other would put later values into the
			// wrong fields.
			_typedValue.Time = e.Read<Single>();
			_typedValue.Loaded = e.Read<Boolean>();
			_typedValue.RomaOptions = e.ReadRef<global::StandartBehaviors.Strongmen.Npc.Roma.RomaOptions>();
			_typedValue.Controller = e.ReadRef<global::StandartBehaviors.Strongmen.Npc.Roma.RomaController>();
			_typedValue.Path = e.ReadValuesArray1<global::RenriNex.Mathematics.Vector>();
			_typedValue.IsOnPlatform = e.Read<Boolean>();
			_typedValue.Position = e.Read<global::RenriNex.Mathematics.Vector>();
			_typedValue.PositionData = e.ReadRefArray1<global::RenriNex.Objects.Models.PlayerPositionData>();
			_typedValue.Len = e.Read<Single>();
			_typedValue._timeout = e.Read<Single>();
			_typedValue.IsOnGround = e.Read<Boolean>();
		}

		#endregion
	}
}
