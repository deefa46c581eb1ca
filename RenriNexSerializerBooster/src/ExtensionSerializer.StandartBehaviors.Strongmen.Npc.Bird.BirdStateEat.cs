/*
 * Streams and clones the eight BirdStateEat members listed by SerializeHeader. Serialize writes
 * them in a fixed order, and Deserialize reads them back positionally with no names between them.
 * The header list, the writer sequence and the reader sequence must therefore stay in step. Value
 * members are copied as they are, while Controller, which refers to another object, goes through
 * CloneRef, WriteRef and ReadRef.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenNpcBirdBirdStateEat: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new global::StandartBehaviors.Strongmen.Npc.Bird.BirdStateEat();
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
			global::StandartBehaviors.Strongmen.Npc.Bird.BirdStateEat p = new global::StandartBehaviors.Strongmen.Npc.Bird.BirdStateEat();
			CloneMembers(value, p, e);
			return p;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			global::StandartBehaviors.Strongmen.Npc.Bird.BirdStateEat p = source as global::StandartBehaviors.Strongmen.Npc.Bird.BirdStateEat;
			global::StandartBehaviors.Strongmen.Npc.Bird.BirdStateEat x = target as global::StandartBehaviors.Strongmen.Npc.Bird.BirdStateEat;
			// If either argument is not a BirdStateEat, the method returns without copying. A
			// non-null value of another type then makes Clone return a new default BirdStateEat.
			if (p == null)
			{
				return;
			}
			if (x == null)
			{
				return;
			}
			e.RegisterClone(source, x);
			x.Direction = p.Direction;
			// Controller is the only member routed through e instead of being assigned. This
			// happens after RegisterClone, so the source-to-copy pairing already exists.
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
			global::StandartBehaviors.Strongmen.Npc.Bird.BirdStateEat p = (global::StandartBehaviors.Strongmen.Npc.Bird.BirdStateEat) value;
			e.Write(p.Direction);
			e.WriteRef<global::StandartBehaviors.Strongmen.Npc.Bird.BirdController>(p.Controller);
			e.Write(p.TimeOffset);
			e.Write(p.Normalize);
			// SoundType is written as its Int32 value. For example, a member whose underlying
			// value is 2 is written as 2.
			e.Write((System.Int32) p.SoundType);
			e.Write(p.AnimationName);
			e.Write(p.AnimationCircled);
			e.Write(p.SoundLooped);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			global::StandartBehaviors.Strongmen.Npc.Bird.BirdStateEat p = (global::StandartBehaviors.Strongmen.Npc.Bird.BirdStateEat) value;
			p.Direction = e.Read<System.Single>();
			p.Controller = e.ReadRef<global::StandartBehaviors.Strongmen.Npc.Bird.BirdController>();
			p.TimeOffset = e.Read<System.Single>();
			p.Normalize = e.Read<System.Boolean>();
			// The cast back accepts any stored Int32, even one that matches no SoundType member.
			p.SoundType = (global::RenriNex.Objects.Behaviors.States.SoundType) e.Read<System.Int32>();
			// AnimationName was written with Write(string), so it is read with ReadString rather
			// than Read<T>.
			p.AnimationName = e.ReadString();
			p.AnimationCircled = e.Read<System.Boolean>();
			p.SoundLooped = e.Read<System.Boolean>();
		}
	}
}
