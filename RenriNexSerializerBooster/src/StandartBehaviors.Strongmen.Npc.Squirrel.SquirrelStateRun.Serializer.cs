/*
 * Creates, copies and streams SquirrelStateRun objects. It uses the same member layout as the
 * SquirrelState serializer plus one extra float, Direction, which is placed between Normalize and
 * SoundType in the header, the clone copy, the writer and the reader alike. Clone builds a default
 * instance, and CloneMembers registers it with CloneArgs before copying the eight members. Only
 * Controller is handled as a reference; SoundType is stored as an int, and AnimationName is
 * assigned and written as a string.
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
	public class ExtensionSerializerStandartBehaviorsStrongmenNpcSquirrelSquirrelStateRun:IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{

		#region IExtensionInstanciator Members

		public object Instanciate()
		{
			return new global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelStateRun();
		}

		#endregion

		#region IExtensionSerializer Members

		/// <summary>
		/// Serial header implementation
		/// </summary>
		/// <param name="e"><see cref="SerializeHeaderArgs"/></param>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Controller", "StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelController", typeof(global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelController), null);
			e.AddProperty("TimeOffset", "System.Single", typeof(Single), null);
			e.AddProperty("Normalize", "System.Boolean", typeof(Boolean), null);
			e.AddProperty("Direction", "System.Single", typeof(Single), null);
			e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(global::RenriNex.Objects.Behaviors.States.SoundType), null);
			e.AddProperty("AnimationName", "System.String", typeof(String), null);
			e.AddProperty("AnimationCircled", "System.Boolean", typeof(Boolean), null);
			e.AddProperty("SoundLooped", "System.Boolean", typeof(Boolean), null);
		}

		#endregion

		#region IExtensionCloner Members

		public object Clone(object value, CloneArgs e)
		{
			// Null gives null; a value of another type gives a default SquirrelStateRun, because
			// CloneMembers returns early.
			if (value == null)
				return null;

			global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelStateRun newInstance = new global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelStateRun();
			CloneMembers(value, newInstance, e);
			return newInstance;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelStateRun typedSource = source as global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelStateRun;
			global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelStateRun typedTarget = target as global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelStateRun;
			if (typedSource == null || typedTarget == null)
				return;

			// The pair is registered before Controller reaches CloneRef, so it is already recorded
			// when that member is cloned.
			e.RegisterClone(source, typedTarget);
			typedTarget.Controller = e.CloneRef(typedSource.Controller);
			typedTarget.TimeOffset = typedSource.TimeOffset;
			typedTarget.Normalize = typedSource.Normalize;
			typedTarget.Direction = typedSource.Direction;
			typedTarget.SoundType = typedSource.SoundType;
			typedTarget.AnimationName = typedSource.AnimationName;
			typedTarget.AnimationCircled = typedSource.AnimationCircled;
			typedTarget.SoundLooped = typedSource.SoundLooped;
		}

		#endregion

		#region ISerializer Members

		public void Serialize(object value, SerializeWriter e)
		{
			var _typedValue = (global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelStateRun)value;

			e.WriteRef(_typedValue.Controller);
			e.Write(_typedValue.TimeOffset);
			e.Write(_typedValue.Normalize);
			// Direction is written fourth, after Normalize; Deserialize reads it at that same
			// position, so moving it in one method alone would shift every later field.
			e.Write(_typedValue.Direction);
			// SoundType goes out as its int value; renumbering its members would change how
			// earlier written data reads back.
			e.Write((int)_typedValue.SoundType);
			e.Write(_typedValue.AnimationName);
			e.Write(_typedValue.AnimationCircled);
			e.Write(_typedValue.SoundLooped);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var _typedValue = (global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelStateRun)value;

			_typedValue.Controller = e.ReadRef<global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelController>();
			_typedValue.TimeOffset = e.Read<Single>();
			_typedValue.Normalize = e.Read<Boolean>();
			// This is the float that SquirrelState's reader does not have, so data from one of the
			// two types cannot be read with the other's layout.
			_typedValue.Direction = e.Read<Single>();
			// Any int is accepted by this cast, including one that matches no named SoundType
			// member.
			_typedValue.SoundType = (global::RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
			_typedValue.AnimationName = e.ReadString();
			_typedValue.AnimationCircled = e.Read<Boolean>();
			_typedValue.SoundLooped = e.Read<Boolean>();
		}

		#endregion
	}
}
