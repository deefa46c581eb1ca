/*
 * Serializes, deserializes and clones Ivan.Players.MonkeyDisabledIdle objects through seven
 * members: Controller, TimeOffset, Normalize, SoundType, AnimationName, AnimationCircled and
 * SoundLooped. The order of the properties in SerializeHeader matches the order of the writes in
 * Serialize and the reads in Deserialize, so any added or reordered member has to be changed in
 * all three places. Clone creates a new instance and delegates the copying to CloneMembers.
 * Deserialize fills an existing object, and Instanciate provides a new empty one.
 */
using System;
using System.Linq;

//Auto generated code
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanPlayersMonkeyDisabledIdle : IExtensionSerializer , IExtensionCloner , IExtensionInstanciator
	{
		
		
		public object Instanciate()
		{
			return new global::Ivan.Players.MonkeyDisabledIdle();
		}
		
		
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Controller" , "Ivan.Players.MonkeyController" , typeof(global::Ivan.Players.MonkeyController) , null);
			e.AddProperty("TimeOffset" , "System.Single" , typeof(System.Single) , null);
			e.AddProperty("Normalize" , "System.Boolean" , typeof(System.Boolean) , null);
			e.AddProperty("SoundType" , "RenriNex.Objects.Behaviors.States.SoundType" , typeof(global::RenriNex.Objects.Behaviors.States.SoundType) , null);
			e.AddProperty("AnimationName" , "System.String" , typeof(System.String) , null);
			e.AddProperty("AnimationCircled" , "System.Boolean" , typeof(System.Boolean) , null);
			e.AddProperty("SoundLooped" , "System.Boolean" , typeof(System.Boolean) , null);
		}
		
		public object Clone(object value, CloneArgs e)
		{
			// A null input gives a null clone, and no instance is created or registered.
			if (value == null)
			{
				return null;
			}
			
			global::Ivan.Players.MonkeyDisabledIdle v = new global::Ivan.Players.MonkeyDisabledIdle();
			CloneMembers(value, v, e);
			return v;
		}
		
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			global::Ivan.Players.MonkeyDisabledIdle s = source as global::Ivan.Players.MonkeyDisabledIdle;
			global::Ivan.Players.MonkeyDisabledIdle t = target as global::Ivan.Players.MonkeyDisabledIdle;
			
			// The as casts turn a null argument, or one of the wrong type, into null, and the copy
			// is then skipped without an error.
			if (s == null)
			{
				return;
			}
			
			if (t == null)
			{
				return;
			}
			
			// Registration happens before Controller is cloned through CloneRef, which is the only
			// member that is not copied directly.
			e.RegisterClone(source, target);
			t.Controller = e.CloneRef<global::Ivan.Players.MonkeyController>(s.Controller);
			t.TimeOffset = s.TimeOffset;
			t.Normalize = s.Normalize;
			t.SoundType = s.SoundType;
			// Sharing the string reference is harmless because .NET strings are immutable.
			t.AnimationName = s.AnimationName;
			t.AnimationCircled = s.AnimationCircled;
			t.SoundLooped = s.SoundLooped;
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			// A wrong type throws InvalidCastException here, and a null value fails at the first
			// member read.
			global::Ivan.Players.MonkeyDisabledIdle v = (global::Ivan.Players.MonkeyDisabledIdle)value;
			e.WriteRef(v.Controller);
			e.Write(v.TimeOffset);
			e.Write(v.Normalize);
			e.Write((int)v.SoundType);
			e.Write(v.AnimationName);
			e.Write(v.AnimationCircled);
			e.Write(v.SoundLooped);
		}
		
		public void Deserialize(object value, SerializeReader e)
		{
			global::Ivan.Players.MonkeyDisabledIdle v = (global::Ivan.Players.MonkeyDisabledIdle)value;
			v.Controller = e.ReadRef<global::Ivan.Players.MonkeyController>();
			v.TimeOffset = e.Read<System.Single>();
			v.Normalize = e.Read<System.Boolean>();
			// The Int32 read here pairs with the (int) cast in Serialize. Any integer is accepted
			// by the cast, including one with no named SoundType value.
			v.SoundType = (global::RenriNex.Objects.Behaviors.States.SoundType)e.Read<System.Int32>();
			v.AnimationName = e.ReadString();
			v.AnimationCircled = e.Read<System.Boolean>();
			v.SoundLooped = e.Read<System.Boolean>();
		}
	}
}
