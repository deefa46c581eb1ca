/*
 * Gives a TrampolineState a blank-instance factory, a member-wise clone and a positional binary
 * form over its seven properties. Clone makes a new state and passes it to CloneMembers, which
 * registers the pair, sends Controller through CloneRef and copies the rest as plain values.
 * Serialize writes the seven values in the order SerializeHeader declares them, and Deserialize
 * reads them back in that order into an instance it is given.
 */
using System;
using System.Linq;
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors.Strongmen.Misc;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Класс расширения сериализации для класса StandartBehaviors.Strongmen.Misc.TrampolineState.
	/// </summary>
	public class ExtensionSerializerStandartBehaviorsStrongmenMiscTrampolineState : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			 return new StandartBehaviors.Strongmen.Misc.TrampolineState();
		}
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Controller is the only property typed as another object; the rest are a float, three
			// booleans, an enum and a string.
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
			// Null in gives null out, with no instance created.
			if (value == null) 
			{ 
				return null; 
			}
			var source = new StandartBehaviors.Strongmen.Misc.TrampolineState();
			CloneMembers(value, source, e);
			return source;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var s = source as StandartBehaviors.Strongmen.Misc.TrampolineState;
			var t = target as StandartBehaviors.Strongmen.Misc.TrampolineState;
            
			// A source or target of the wrong type ends the call silently, leaving the target
			// untouched and unregistered.
			if (s == null) { return; }
			if (t == null) { return; }
			
			// Registration comes before the CloneRef call on Controller, so the pair is already
			// recorded when that nested clone runs.
			e.RegisterClone(source, target);
			
			// Controller goes through CloneRef instead of plain assignment, unlike every other
			// member copied here.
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
			var source = (StandartBehaviors.Strongmen.Misc.TrampolineState)value;
			
			// Controller is written with WriteRef rather than inline, so Deserialize must read it
			// with ReadRef at the same position.
			e.WriteRef<StandartBehaviors.Strongmen.Misc.TrampolineController>(source.Controller);
			e.Write(source.TimeOffset);
			e.Write(source.Normalize);
			// The enum is stored as its int value; a SoundType member valued 3 is written as 3.
			e.Write((int)source.SoundType);
			e.Write(source.AnimationName);
			e.Write(source.AnimationCircled);
			e.Write(source.SoundLooped);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var source = (StandartBehaviors.Strongmen.Misc.TrampolineState)value;
			
			// Reads must match the writes in order and type: ref, float, bool, int, string, bool,
			// bool.
			source.Controller = e.ReadRef<StandartBehaviors.Strongmen.Misc.TrampolineController>();
			source.TimeOffset = e.Read<System.Single>();
			source.Normalize = e.Read<System.Boolean>();
			// The int is cast back with no range check, so a number that matches no SoundType
			// member still becomes a SoundType.
			source.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
			source.AnimationName = e.ReadString();
			source.AnimationCircled = e.Read<System.Boolean>();
			source.SoundLooped = e.Read<System.Boolean>();
		}
	}
}
