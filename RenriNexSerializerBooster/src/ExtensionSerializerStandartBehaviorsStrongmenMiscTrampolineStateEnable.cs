/*
 * Builds, clones and serializes a TrampolineStateEnable through seven properties: a controller
 * link, a time offset, a normalize flag, a sound type, an animation name and two looping flags.
 * Clone creates an empty instance and fills it through CloneMembers, where only Controller is
 * cloned via CloneRef and the others are assigned directly. Serialize and Deserialize exchange the
 * seven values by position alone, so their order must match each other and the header list.
 */
using System;
using System.Linq;
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors.Strongmen.Misc;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Класс расширения сериализации для класса StandartBehaviors.Strongmen.Misc.TrampolineStateEnable.
	/// </summary>
	public class ExtensionSerializerStandartBehaviorsStrongmenMiscTrampolineStateEnable : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			 return new StandartBehaviors.Strongmen.Misc.TrampolineStateEnable();
		}
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Property order here matches the write and read order below, so a change to one list
			// needs the same change in both methods.
			e.AddProperty("Controller", "StandartBehaviors.Strongmen.Misc.TrampolineController", typeof(StandartBehaviors.Strongmen.Misc.TrampolineController), null);
			e.AddProperty("TimeOffset", "System.Single", typeof(System.Single), null);
			e.AddProperty("Normalize", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
			e.AddProperty("AnimationName", "System.String", typeof(System.String), null);
			e.AddProperty("AnimationCircled", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("SoundLooped", "System.Boolean", typeof(System.Boolean), null);
		}

		public object Clone(object value, CloneArgs e) 
		{
			// A null value returns null immediately.
			if (value == null) 
			{ 
				return null; 
			}
			var source = new StandartBehaviors.Strongmen.Misc.TrampolineStateEnable();
			CloneMembers(value, source, e);
			return source;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var s = source as StandartBehaviors.Strongmen.Misc.TrampolineStateEnable;
			var t = target as StandartBehaviors.Strongmen.Misc.TrampolineStateEnable;
            
			// Either cast failing makes the method return without registering the pair or copying
			// any member.
			if (s == null) { return; }
			if (t == null) { return; }
			
			// The pair is recorded before Controller is passed to CloneRef.
			e.RegisterClone(source, target);
			
			// Only this member is cloned through CloneArgs; the float, booleans, enum and string
			// are copied as values.
			t.Controller = e.CloneRef<StandartBehaviors.Strongmen.Misc.TrampolineController>(s.Controller);
			t.TimeOffset = s.TimeOffset;
			t.Normalize = s.Normalize;
			t.SoundType = s.SoundType;
			t.AnimationName = s.AnimationName;
			t.AnimationCircled = s.AnimationCircled;
			t.SoundLooped = s.SoundLooped;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			// The hard cast throws on a wrong type, and a null value fails as soon as Controller
			// is read.
			var source = (StandartBehaviors.Strongmen.Misc.TrampolineStateEnable)value;
			
			e.WriteRef<StandartBehaviors.Strongmen.Misc.TrampolineController>(source.Controller);
			e.Write(source.TimeOffset);
			e.Write(source.Normalize);
			// SoundType is written as an int, so an enum member valued 2 is stored as 2.
			e.Write((int)source.SoundType);
			e.Write(source.AnimationName);
			e.Write(source.AnimationCircled);
			e.Write(source.SoundLooped);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var source = (StandartBehaviors.Strongmen.Misc.TrampolineStateEnable)value;
			
			// Each read must take the same type at the same position as the matching write, or
			// every later value is misread.
			source.Controller = e.ReadRef<StandartBehaviors.Strongmen.Misc.TrampolineController>();
			source.TimeOffset = e.Read<System.Single>();
			source.Normalize = e.Read<System.Boolean>();
			// The stored int is turned back into SoundType without checking that a member with
			// that value exists.
			source.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
			source.AnimationName = e.ReadString();
			source.AnimationCircled = e.Read<System.Boolean>();
			source.SoundLooped = e.Read<System.Boolean>();
		}
	}
}
