/*
 * Lets the serialization engine create, describe, clone, write and read BirdOptions objects, which
 * hold three animation name strings. No member is an object reference, so cloning copies the
 * strings directly. Writing and reading use the string calls, always in the order Eat, StartFly,
 * Fly.
 */
namespace RenriNex.SerializerBooster
{
	using System;
	using RenriNex.Engine.StaticSerialization;

	public class ExtensionSerializerStandartBehaviorsStrongmenNpcBirdBirdOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new global::StandartBehaviors.Strongmen.Npc.Bird.BirdOptions();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("AnimationNameEat", "System.String", typeof(string), null);
			e.AddProperty("AnimationNameStartFly", "System.String", typeof(string), null);
			e.AddProperty("AnimationNameFly", "System.String", typeof(string), null);
		}

		/// <summary>
		/// Null input gives null; any other value gets a new BirdOptions filled by CloneMembers.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var result = new global::StandartBehaviors.Strongmen.Npc.Bird.BirdOptions();
			CloneMembers(value, result, e);
			return result;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = (source as global::StandartBehaviors.Strongmen.Npc.Bird.BirdOptions);
			var dst = (target as global::StandartBehaviors.Strongmen.Npc.Bird.BirdOptions);
			if (src == null)
				return;
			if (dst == null)
				return;
			// The strings are assigned directly rather than through CloneRef, so the clone shares
			// the same string instances; that is harmless because .NET strings cannot be changed
			// in place.
			e.RegisterClone(source, dst);
			((global::StandartBehaviors.Strongmen.Npc.Bird.BirdOptions)dst).AnimationNameEat = (((global::StandartBehaviors.Strongmen.Npc.Bird.BirdOptions)src).AnimationNameEat);
			((global::StandartBehaviors.Strongmen.Npc.Bird.BirdOptions)dst).AnimationNameStartFly = (((global::StandartBehaviors.Strongmen.Npc.Bird.BirdOptions)src).AnimationNameStartFly);
			((global::StandartBehaviors.Strongmen.Npc.Bird.BirdOptions)dst).AnimationNameFly = (((global::StandartBehaviors.Strongmen.Npc.Bird.BirdOptions)src).AnimationNameFly);
		}

		public void Serialize(object value, SerializeWriter e)
		{
			var v = (global::StandartBehaviors.Strongmen.Npc.Bird.BirdOptions)value;
			e.Write((((global::StandartBehaviors.Strongmen.Npc.Bird.BirdOptions)v).AnimationNameEat));
			e.Write((((global::StandartBehaviors.Strongmen.Npc.Bird.BirdOptions)v).AnimationNameStartFly));
			e.Write((((global::StandartBehaviors.Strongmen.Npc.Bird.BirdOptions)v).AnimationNameFly));
		}

		public void Deserialize(object value, SerializeReader e)
		{
			// ReadString is called three times in the same order in which Serialize wrote the
			// names, so each value lands in the member it came from.
			var v = (global::StandartBehaviors.Strongmen.Npc.Bird.BirdOptions)value;
			((global::StandartBehaviors.Strongmen.Npc.Bird.BirdOptions)v).AnimationNameEat = e.ReadString();
			((global::StandartBehaviors.Strongmen.Npc.Bird.BirdOptions)v).AnimationNameStartFly = e.ReadString();
			((global::StandartBehaviors.Strongmen.Npc.Bird.BirdOptions)v).AnimationNameFly = e.ReadString();
		}
	}
}
