/*
 * Creates, copies and streams SquirrelState objects: a SquirrelController reference, a time
 * offset, two kinds of flags, a SoundType enum and an animation name. SerializeHeader, Serialize
 * and Deserialize list the seven members in one order, and CloneMembers copies the same seven
 * after registering the source and target with CloneArgs. Only Controller goes through CloneRef,
 * WriteRef and ReadRef; the rest are copied by assignment and written as plain values, with
 * SoundType stored as an int.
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
	public class ExtensionSerializerStandartBehaviorsStrongmenNpcSquirrelSquirrelState:IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{

		#region IExtensionInstanciator Members

		public object Instanciate()
		{
			return new global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelState();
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
			e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(global::RenriNex.Objects.Behaviors.States.SoundType), null);
			e.AddProperty("AnimationName", "System.String", typeof(String), null);
			e.AddProperty("AnimationCircled", "System.Boolean", typeof(Boolean), null);
			e.AddProperty("SoundLooped", "System.Boolean", typeof(Boolean), null);
		}

		#endregion

		#region IExtensionCloner Members

		public object Clone(object value, CloneArgs e)
		{
			// Null gives null; a value of another type gives a default SquirrelState, because
			// CloneMembers returns before copying.
			if (value == null)
				return null;

			global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelState newInstance = new global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelState();
			CloneMembers(value, newInstance, e);
			return newInstance;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelState typedSource = source as global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelState;
			global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelState typedTarget = target as global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelState;
			if (typedSource == null || typedTarget == null)
				return;

			// Registration comes first, so the pair is recorded before Controller is passed to
			// CloneRef.
			e.RegisterClone(source, typedTarget);
			typedTarget.Controller = e.CloneRef(typedSource.Controller);
			typedTarget.TimeOffset = typedSource.TimeOffset;
			typedTarget.Normalize = typedSource.Normalize;
			typedTarget.SoundType = typedSource.SoundType;
			typedTarget.AnimationName = typedSource.AnimationName;
			typedTarget.AnimationCircled = typedSource.AnimationCircled;
			typedTarget.SoundLooped = typedSource.SoundLooped;
		}

		#endregion

		#region ISerializer Members

		public void Serialize(object value, SerializeWriter e)
		{
			var _typedValue = (global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelState)value;

			e.WriteRef(_typedValue.Controller);
			e.Write(_typedValue.TimeOffset);
			e.Write(_typedValue.Normalize);
			// The enum is written as its int value, so renumbering SoundType members would change
			// what earlier written data reads back as, while renaming them would not.
			e.Write((int)_typedValue.SoundType);
			e.Write(_typedValue.AnimationName);
			e.Write(_typedValue.AnimationCircled);
			e.Write(_typedValue.SoundLooped);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var _typedValue = (global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelState)value;

			_typedValue.Controller = e.ReadRef<global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelController>();
			_typedValue.TimeOffset = e.Read<Single>();
			_typedValue.Normalize = e.Read<Boolean>();
			// The int is cast straight back to SoundType; C# allows any int in this cast, so a
			// number with no named member still loads without an error.
			_typedValue.SoundType = (global::RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
			// ReadString pairs with the string Write of AnimationName; all reads follow the order
			// of Serialize exactly.
			_typedValue.AnimationName = e.ReadString();
			_typedValue.AnimationCircled = e.Read<Boolean>();
			_typedValue.SoundLooped = e.Read<Boolean>();
		}

		#endregion
	}
}
