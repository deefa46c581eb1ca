/*
 * Provides BirdStateStartFly with an instantiator, a cloner and a positional serializer, all built
 * on the same eight members. Clone makes an empty object, and CloneMembers registers the pair with
 * e and then copies each member. Serialize and Deserialize walk the members in one fixed order,
 * writing and reading the single Single, Boolean, Int32 and string values along with the
 * Controller reference. Because the reader relies on that order alone, the header, the writer and
 * the reader must be edited together.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenNpcBirdBirdStateStartFly: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new global::StandartBehaviors.Strongmen.Npc.Bird.BirdStateStartFly();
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
			global::StandartBehaviors.Strongmen.Npc.Bird.BirdStateStartFly p = new global::StandartBehaviors.Strongmen.Npc.Bird.BirdStateStartFly();
			CloneMembers(value, p, e);
			return p;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			// The as-casts yield null for a wrong type rather than throwing. The two checks below
			// then end the copy early.
			global::StandartBehaviors.Strongmen.Npc.Bird.BirdStateStartFly p = source as global::StandartBehaviors.Strongmen.Npc.Bird.BirdStateStartFly;
			global::StandartBehaviors.Strongmen.Npc.Bird.BirdStateStartFly x = target as global::StandartBehaviors.Strongmen.Npc.Bird.BirdStateStartFly;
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
			// Controller goes through CloneRef instead of plain assignment because it is an object
			// reference held by e.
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
			global::StandartBehaviors.Strongmen.Npc.Bird.BirdStateStartFly p = (global::StandartBehaviors.Strongmen.Npc.Bird.BirdStateStartFly) value;
			e.Write(p.Direction);
			e.WriteRef<global::StandartBehaviors.Strongmen.Npc.Bird.BirdController>(p.Controller);
			e.Write(p.TimeOffset);
			e.Write(p.Normalize);
			// Writing the SoundType as an Int32 keeps the stream independent of the enum type. For
			// example, an underlying value of 2 is written as 2 and cast back to 2.
			e.Write((System.Int32) p.SoundType);
			e.Write(p.AnimationName);
			e.Write(p.AnimationCircled);
			e.Write(p.SoundLooped);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			// This reads the eight members in exactly the order Serialize wrote them: Direction,
			// Controller, TimeOffset, Normalize, SoundType, AnimationName, AnimationCircled,
			// SoundLooped.
			global::StandartBehaviors.Strongmen.Npc.Bird.BirdStateStartFly p = (global::StandartBehaviors.Strongmen.Npc.Bird.BirdStateStartFly) value;
			p.Direction = e.Read<System.Single>();
			p.Controller = e.ReadRef<global::StandartBehaviors.Strongmen.Npc.Bird.BirdController>();
			p.TimeOffset = e.Read<System.Single>();
			p.Normalize = e.Read<System.Boolean>();
			p.SoundType = (global::RenriNex.Objects.Behaviors.States.SoundType) e.Read<System.Int32>();
			// ReadString pairs with Write(string) in Serialize.
			p.AnimationName = e.ReadString();
			p.AnimationCircled = e.Read<System.Boolean>();
			p.SoundLooped = e.Read<System.Boolean>();
		}
	}
}
