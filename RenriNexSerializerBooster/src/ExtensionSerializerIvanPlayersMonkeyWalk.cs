/*
 * Writes, reads and copies Ivan.Players.MonkeyWalk objects through seven members: Controller,
 * TimeOffset, Normalize, SoundType, AnimationName, AnimationCircled and SoundLooped. The
 * properties are listed in SerializeHeader in the same order that Serialize writes them and
 * Deserialize reads them, so a change to one of these methods needs the same change in the other
 * two. Clone creates a new instance and fills it with CloneMembers. Deserialize works on an
 * existing object, and Instanciate supplies a new empty one.
 */
using System;
using System.Linq;

//Auto generated code
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanPlayersMonkeyWalk : IExtensionSerializer , IExtensionCloner , IExtensionInstanciator
	{
		
		
		public object Instanciate()
		{
			return new global::Ivan.Players.MonkeyWalk();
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
			// A null value is cloned as null.
			if (value == null)
			{
				return null;
			}
			
			global::Ivan.Players.MonkeyWalk v = new global::Ivan.Players.MonkeyWalk();
			CloneMembers(value, v, e);
			return v;
		}
		
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			global::Ivan.Players.MonkeyWalk s = source as global::Ivan.Players.MonkeyWalk;
			global::Ivan.Players.MonkeyWalk t = target as global::Ivan.Players.MonkeyWalk;
			
			// If either argument is null or not a MonkeyWalk, the as cast gives null and the
			// method leaves without copying.
			if (s == null)
			{
				return;
			}
			
			if (t == null)
			{
				return;
			}
			
			// Registration comes before CloneRef is called for Controller and before the other
			// members are assigned.
			e.RegisterClone(source, target);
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
			// This explicit cast throws InvalidCastException for a value of another type, and a
			// null value fails at v.Controller.
			global::Ivan.Players.MonkeyWalk v = (global::Ivan.Players.MonkeyWalk)value;
			e.WriteRef(v.Controller);
			e.Write(v.TimeOffset);
			e.Write(v.Normalize);
			// SoundType is written as an int, and Deserialize reads an Int32 in the same place.
			e.Write((int)v.SoundType);
			e.Write(v.AnimationName);
			e.Write(v.AnimationCircled);
			e.Write(v.SoundLooped);
		}
		
		public void Deserialize(object value, SerializeReader e)
		{
			global::Ivan.Players.MonkeyWalk v = (global::Ivan.Players.MonkeyWalk)value;
			v.Controller = e.ReadRef<global::Ivan.Players.MonkeyController>();
			v.TimeOffset = e.Read<System.Single>();
			v.Normalize = e.Read<System.Boolean>();
			v.SoundType = (global::RenriNex.Objects.Behaviors.States.SoundType)e.Read<System.Int32>();
			// The string is read with ReadString, which pairs with the Write(string) call in
			// Serialize.
			v.AnimationName = e.ReadString();
			v.AnimationCircled = e.Read<System.Boolean>();
			v.SoundLooped = e.Read<System.Boolean>();
		}
	}
}
