/*
 * Lets the serialization engine create, describe, clone, write and read BirdState objects, whose
 * eight members come from three levels. Direction is on BirdState itself; Controller, TimeOffset,
 * Normalize and SoundType are on AnimationState typed on BirdController; AnimationName,
 * AnimationCircled and SoundLooped are on AnimationStateBase. Each member is reached through a
 * cast to the level it is named on, and every method walks the members in the same order, which
 * Deserialize relies on to read the values back. Only Controller is an object reference; the rest
 * are floats, bools, a string and an enum.
 */
namespace RenriNex.SerializerBooster
{
	using System;
	using RenriNex.Engine.StaticSerialization;
	using RenriNex.Objects.Behaviors.States;

	public class ExtensionSerializerStandartBehaviorsStrongmenNpcBirdBirdState : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new global::StandartBehaviors.Strongmen.Npc.Bird.BirdState();
		}

		/// <summary>
		/// Lists the members in the same order Serialize writes them, and each type name string
		/// matches its Type argument.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Direction", "System.Single", typeof(float), null);
			e.AddProperty("Controller", "StandartBehaviors.Strongmen.Npc.Bird.BirdController", typeof(global::StandartBehaviors.Strongmen.Npc.Bird.BirdController), null);
			e.AddProperty("TimeOffset", "System.Single", typeof(float), null);
			e.AddProperty("Normalize", "System.Boolean", typeof(bool), null);
			e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(global::RenriNex.Objects.Behaviors.States.SoundType), null);
			e.AddProperty("AnimationName", "System.String", typeof(string), null);
			e.AddProperty("AnimationCircled", "System.Boolean", typeof(bool), null);
			e.AddProperty("SoundLooped", "System.Boolean", typeof(bool), null);
		}

		/// <summary>
		/// Returns null for null; otherwise a new BirdState is filled by CloneMembers.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var result = new global::StandartBehaviors.Strongmen.Npc.Bird.BirdState();
			CloneMembers(value, result, e);
			return result;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = (source as global::StandartBehaviors.Strongmen.Npc.Bird.BirdState);
			var dst = (target as global::StandartBehaviors.Strongmen.Npc.Bird.BirdState);
			if (src == null)
				return;
			if (dst == null)
				return;
			// The pairing is registered before Controller goes through CloneRef; every other
			// member, including the AnimationName string and the SoundType enum, is copied as a
			// plain value.
			e.RegisterClone(source, dst);
			((global::StandartBehaviors.Strongmen.Npc.Bird.BirdState)dst).Direction = (((global::StandartBehaviors.Strongmen.Npc.Bird.BirdState)src).Direction);
			((global::RenriNex.Objects.Behaviors.States.AnimationState<global::StandartBehaviors.Strongmen.Npc.Bird.BirdController>)dst).Controller = e.CloneRef((((global::RenriNex.Objects.Behaviors.States.AnimationState<global::StandartBehaviors.Strongmen.Npc.Bird.BirdController>)src).Controller));
			((global::RenriNex.Objects.Behaviors.States.AnimationState<global::StandartBehaviors.Strongmen.Npc.Bird.BirdController>)dst).TimeOffset = (((global::RenriNex.Objects.Behaviors.States.AnimationState<global::StandartBehaviors.Strongmen.Npc.Bird.BirdController>)src).TimeOffset);
			((global::RenriNex.Objects.Behaviors.States.AnimationState<global::StandartBehaviors.Strongmen.Npc.Bird.BirdController>)dst).Normalize = (((global::RenriNex.Objects.Behaviors.States.AnimationState<global::StandartBehaviors.Strongmen.Npc.Bird.BirdController>)src).Normalize);
			((global::RenriNex.Objects.Behaviors.States.AnimationState<global::StandartBehaviors.Strongmen.Npc.Bird.BirdController>)dst).SoundType = (((global::RenriNex.Objects.Behaviors.States.AnimationState<global::StandartBehaviors.Strongmen.Npc.Bird.BirdController>)src).SoundType);
			((global::RenriNex.Objects.Behaviors.States.AnimationStateBase)dst).AnimationName = (((global::RenriNex.Objects.Behaviors.States.AnimationStateBase)src).AnimationName);
			((global::RenriNex.Objects.Behaviors.States.AnimationStateBase)dst).AnimationCircled = (((global::RenriNex.Objects.Behaviors.States.AnimationStateBase)src).AnimationCircled);
			((global::RenriNex.Objects.Behaviors.States.AnimationStateBase)dst).SoundLooped = (((global::RenriNex.Objects.Behaviors.States.AnimationStateBase)src).SoundLooped);
		}

		public void Serialize(object value, SerializeWriter e)
		{
			// Writes eight values in header order. Controller goes through WriteRef, SoundType is
			// cast to int, and the rest use the typed Write overloads. A null or mistyped value
			// makes this cast or the member access throw.
			var v = (global::StandartBehaviors.Strongmen.Npc.Bird.BirdState)value;
			// Direction is written first and read first; moving any write shifts the position at
			// which every later value is read.
			e.Write((((global::StandartBehaviors.Strongmen.Npc.Bird.BirdState)v).Direction));
			e.WriteRef((((global::RenriNex.Objects.Behaviors.States.AnimationState<global::StandartBehaviors.Strongmen.Npc.Bird.BirdController>)v).Controller));
			e.Write((((global::RenriNex.Objects.Behaviors.States.AnimationState<global::StandartBehaviors.Strongmen.Npc.Bird.BirdController>)v).TimeOffset));
			e.Write((((global::RenriNex.Objects.Behaviors.States.AnimationState<global::StandartBehaviors.Strongmen.Npc.Bird.BirdController>)v).Normalize));
			// SoundType travels as an int, so the reader must take an int at this position and
			// cast it back to the enum.
			e.Write((int)(((global::RenriNex.Objects.Behaviors.States.AnimationState<global::StandartBehaviors.Strongmen.Npc.Bird.BirdController>)v).SoundType));
			e.Write((((global::RenriNex.Objects.Behaviors.States.AnimationStateBase)v).AnimationName));
			e.Write((((global::RenriNex.Objects.Behaviors.States.AnimationStateBase)v).AnimationCircled));
			e.Write((((global::RenriNex.Objects.Behaviors.States.AnimationStateBase)v).SoundLooped));
		}

		public void Deserialize(object value, SerializeReader e)
		{
			// Mirrors Serialize step for step: float, reference, float, bool, int, string, bool,
			// bool. SoundType's int is cast straight to the enum, and an int that matches no
			// defined SoundType still converts, since C# enum casts do not check range.
			var v = (global::StandartBehaviors.Strongmen.Npc.Bird.BirdState)value;
			((global::StandartBehaviors.Strongmen.Npc.Bird.BirdState)v).Direction = e.Read<float>();
			((global::RenriNex.Objects.Behaviors.States.AnimationState<global::StandartBehaviors.Strongmen.Npc.Bird.BirdController>)v).Controller = e.ReadRef<global::StandartBehaviors.Strongmen.Npc.Bird.BirdController>();
			((global::RenriNex.Objects.Behaviors.States.AnimationState<global::StandartBehaviors.Strongmen.Npc.Bird.BirdController>)v).TimeOffset = e.Read<float>();
			((global::RenriNex.Objects.Behaviors.States.AnimationState<global::StandartBehaviors.Strongmen.Npc.Bird.BirdController>)v).Normalize = e.Read<bool>();
			((global::RenriNex.Objects.Behaviors.States.AnimationState<global::StandartBehaviors.Strongmen.Npc.Bird.BirdController>)v).SoundType = (global::RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
			((global::RenriNex.Objects.Behaviors.States.AnimationStateBase)v).AnimationName = e.ReadString();
			((global::RenriNex.Objects.Behaviors.States.AnimationStateBase)v).AnimationCircled = e.Read<bool>();
			((global::RenriNex.Objects.Behaviors.States.AnimationStateBase)v).SoundLooped = e.Read<bool>();
		}
	}
}
