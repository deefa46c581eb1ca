/*
 * Reads, writes and copies Ivan.Players.MonkeyDisable objects through seven members: Controller,
 * TimeOffset, Normalize, SoundType, AnimationName, AnimationCircled and SoundLooped.
 * SerializeHeader lists those members in the same order that Serialize writes them and Deserialize
 * reads them, so all three must change together. Clone builds a new instance and fills it through
 * CloneMembers. Deserialize fills an object it is given instead of creating one, and Instanciate
 * supplies a new empty one.
 */
using System;
using System.Linq;

//Auto generated code
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanPlayersMonkeyDisable : IExtensionSerializer , IExtensionCloner , IExtensionInstanciator
	{
		
		
		public object Instanciate()
		{
			return new global::Ivan.Players.MonkeyDisable();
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
			if (value == null)
			{
				return null;
			}
			
			global::Ivan.Players.MonkeyDisable v = new global::Ivan.Players.MonkeyDisable();
			// Clone and any direct caller of CloneMembers share this one copying routine.
			CloneMembers(value, v, e);
			return v;
		}
		
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			global::Ivan.Players.MonkeyDisable s = source as global::Ivan.Players.MonkeyDisable;
			global::Ivan.Players.MonkeyDisable t = target as global::Ivan.Players.MonkeyDisable;
			
			// A null source, or one of another type, makes the as cast yield null, so the method
			// returns without registering or copying anything.
			if (s == null)
			{
				return;
			}
			
			if (t == null)
			{
				return;
			}
			
			// The pair is registered before any member is copied, so registration comes before the
			// CloneRef call on Controller.
			e.RegisterClone(source, target);
			// Only Controller goes through CloneRef. The other members are value types or a string
			// and are assigned directly.
			t.Controller = e.CloneRef<global::Ivan.Players.MonkeyController>(s.Controller);
			t.TimeOffset = s.TimeOffset;
			t.Normalize = s.Normalize;
			t.SoundType = s.SoundType;
			t.AnimationName = s.AnimationName;
			t.AnimationCircled = s.AnimationCircled;
			t.SoundLooped = s.SoundLooped;
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			// A null value passes this cast and then throws NullReferenceException on the first
			// member access, and a value of another type throws InvalidCastException.
			global::Ivan.Players.MonkeyDisable v = (global::Ivan.Players.MonkeyDisable)value;
			e.WriteRef(v.Controller);
			e.Write(v.TimeOffset);
			e.Write(v.Normalize);
			// The enum is stored as an int, and Deserialize casts the Int32 it reads back to
			// SoundType.
			e.Write((int)v.SoundType);
			e.Write(v.AnimationName);
			e.Write(v.AnimationCircled);
			e.Write(v.SoundLooped);
		}
		
		public void Deserialize(object value, SerializeReader e)
		{
			global::Ivan.Players.MonkeyDisable v = (global::Ivan.Players.MonkeyDisable)value;
			v.Controller = e.ReadRef<global::Ivan.Players.MonkeyController>();
			v.TimeOffset = e.Read<System.Single>();
			v.Normalize = e.Read<System.Boolean>();
			v.SoundType = (global::RenriNex.Objects.Behaviors.States.SoundType)e.Read<System.Int32>();
			v.AnimationName = e.ReadString();
			v.AnimationCircled = e.Read<System.Boolean>();
			v.SoundLooped = e.Read<System.Boolean>();
		}
	}
}
