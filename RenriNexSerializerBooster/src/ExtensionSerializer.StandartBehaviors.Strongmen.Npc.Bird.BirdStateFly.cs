/*
 * Serializes and clones BirdStateFly using the same eight members, in the same order, as its
 * header. Deserialize assumes the stream holds exactly what Serialize produced, field after field,
 * so adding, removing or reordering a member means editing SerializeHeader, Serialize, Deserialize
 * and CloneMembers together. Only Controller is treated as a shared object reference. Everything
 * else is copied by value, and the string is copied by reference.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenNpcBirdBirdStateFly: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new global::StandartBehaviors.Strongmen.Npc.Bird.BirdStateFly();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Direction", "System.Single", typeof(System.Single), null);
			e.AddProperty("Controller", "StandartBehaviors.Strongmen.Npc.Bird.BirdController", typeof(global::StandartBehaviors.Strongmen.Npc.Bird.BirdController), null);
			e.AddProperty("TimeOffset", "System.Single", typeof(System.Single), null);
			e.AddProperty("Normalize", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(global::RenriNex.Objects.Behaviors.States.SoundType), null);
			e.AddProperty("AnimationName", "System.String", typeof(System.String), null);
			e.AddProperty("AnimationCircled", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("SoundLooped", "System.Boolean", typeof(System.Boolean), null);
		}
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}
			// A new BirdStateFly is always created here, so any non-null input produces a non-null
			// result, even when CloneMembers copies nothing.
			global::StandartBehaviors.Strongmen.Npc.Bird.BirdStateFly p = new global::StandartBehaviors.Strongmen.Npc.Bird.BirdStateFly();
			CloneMembers(value, p, e);
			return p;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			global::StandartBehaviors.Strongmen.Npc.Bird.BirdStateFly p = source as global::StandartBehaviors.Strongmen.Npc.Bird.BirdStateFly;
			global::StandartBehaviors.Strongmen.Npc.Bird.BirdStateFly x = target as global::StandartBehaviors.Strongmen.Npc.Bird.BirdStateFly;
			if (p == null)
			{
				return;
			}
			if (x == null)
			{
				return;
			}
			// Registration comes before the member copies, so the copy is already known to e when
			// CloneRef follows Controller.
			e.RegisterClone(source, x);
			x.Direction = p.Direction;
			x.Controller = e.CloneRef<global::StandartBehaviors.Strongmen.Npc.Bird.BirdController>(p.Controller);
			x.TimeOffset = p.TimeOffset;
			x.Normalize = p.Normalize;
			x.SoundType = p.SoundType;
			x.AnimationName = p.AnimationName;
			x.AnimationCircled = p.AnimationCircled;
			x.SoundLooped = p.SoundLooped;
		}
		public void Serialize(object value, SerializeWriter e)
		{
			// value must be a non-null BirdStateFly. Null fails when Direction is read, and any
			// other type fails the cast.
			global::StandartBehaviors.Strongmen.Npc.Bird.BirdStateFly p = (global::StandartBehaviors.Strongmen.Npc.Bird.BirdStateFly) value;
			e.Write(p.Direction);
			e.WriteRef<global::StandartBehaviors.Strongmen.Npc.Bird.BirdController>(p.Controller);
			e.Write(p.TimeOffset);
			e.Write(p.Normalize);
			// The enum goes out as a plain Int32, so its underlying number, not its name, is what
			// the stream stores.
			e.Write((System.Int32) p.SoundType);
			e.Write(p.AnimationName);
			e.Write(p.AnimationCircled);
			e.Write(p.SoundLooped);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			global::StandartBehaviors.Strongmen.Npc.Bird.BirdStateFly p = (global::StandartBehaviors.Strongmen.Npc.Bird.BirdStateFly) value;
			p.Direction = e.Read<System.Single>();
			// ReadRef sits in second place to match the WriteRef position in Serialize. Moving
			// either call shifts every later read.
			p.Controller = e.ReadRef<global::StandartBehaviors.Strongmen.Npc.Bird.BirdController>();
			p.TimeOffset = e.Read<System.Single>();
			p.Normalize = e.Read<System.Boolean>();
			p.SoundType = (global::RenriNex.Objects.Behaviors.States.SoundType) e.Read<System.Int32>();
			p.AnimationName = e.ReadString();
			p.AnimationCircled = e.Read<System.Boolean>();
			p.SoundLooped = e.Read<System.Boolean>();
		}
	}
}
