/*
 * Handles Ivan.Players.MonkeyEnable objects for the static serializer by writing, reading and
 * cloning seven members: Controller, TimeOffset, Normalize, SoundType, AnimationName,
 * AnimationCircled and SoundLooped. SerializeHeader declares them in the same order that Serialize
 * writes them and Deserialize reads them back, so the three methods must stay aligned. Clone makes
 * a new instance and copies into it through CloneMembers. Deserialize fills an object it is given,
 * and Instanciate supplies a new empty one.
 */
using System;
using System.Linq;

//Auto generated code
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanPlayersMonkeyEnable : IExtensionSerializer , IExtensionCloner , IExtensionInstanciator
	{
		
		
		public object Instanciate()
		{
			return new global::Ivan.Players.MonkeyEnable();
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
			// A null input gives null, so nothing is created.
			if (value == null)
			{
				return null;
			}
			
			global::Ivan.Players.MonkeyEnable v = new global::Ivan.Players.MonkeyEnable();
			CloneMembers(value, v, e);
			return v;
		}
		
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			global::Ivan.Players.MonkeyEnable s = source as global::Ivan.Players.MonkeyEnable;
			global::Ivan.Players.MonkeyEnable t = target as global::Ivan.Players.MonkeyEnable;
			
			// Each guard returns quietly when the matching as cast yields null, which happens for
			// null or for an object that is not a MonkeyEnable.
			if (s == null)
			{
				return;
			}
			
			if (t == null)
			{
				return;
			}
			
			// RegisterClone is called before any member is assigned, ahead of the CloneRef call
			// for Controller.
			e.RegisterClone(source, target);
			// Controller is the one member routed through CloneRef; the remaining six are assigned
			// as they are.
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
			// A null value gets past this cast and throws NullReferenceException at v.Controller;
			// a value of another type throws InvalidCastException.
			global::Ivan.Players.MonkeyEnable v = (global::Ivan.Players.MonkeyEnable)value;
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
			global::Ivan.Players.MonkeyEnable v = (global::Ivan.Players.MonkeyEnable)value;
			v.Controller = e.ReadRef<global::Ivan.Players.MonkeyController>();
			v.TimeOffset = e.Read<System.Single>();
			v.Normalize = e.Read<System.Boolean>();
			// The integer written by the (int) cast in Serialize is cast back to SoundType here.
			v.SoundType = (global::RenriNex.Objects.Behaviors.States.SoundType)e.Read<System.Int32>();
			v.AnimationName = e.ReadString();
			v.AnimationCircled = e.Read<System.Boolean>();
			v.SoundLooped = e.Read<System.Boolean>();
		}
	}
}
