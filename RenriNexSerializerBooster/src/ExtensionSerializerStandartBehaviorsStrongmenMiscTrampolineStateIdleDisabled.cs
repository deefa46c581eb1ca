/*
 * Gives TrampolineStateIdleDisabled a default-instance factory, a member-by-member clone and a
 * fixed-order binary form. Clone makes a fresh object and hands it to CloneMembers, which
 * registers the source and target, clones Controller through CloneRef and copies the other six
 * values directly. Serialize writes all seven values in the order SerializeHeader lists them, and
 * Deserialize reads them back in that same order into a supplied instance.
 */
using System;
using System.Linq;
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors.Strongmen.Misc;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Класс расширения сериализации для класса StandartBehaviors.Strongmen.Misc.TrampolineStateIdleDisabled.
	/// </summary>
	public class ExtensionSerializerStandartBehaviorsStrongmenMiscTrampolineStateIdleDisabled : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			 return new StandartBehaviors.Strongmen.Misc.TrampolineStateIdleDisabled();
		}
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// These seven entries follow the same order as Serialize and Deserialize, so any
			// property added, removed or reordered must be changed in all three places.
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
			// No instance is created for a null input; null is returned.
			if (value == null) 
			{ 
				return null; 
			}
			var source = new StandartBehaviors.Strongmen.Misc.TrampolineStateIdleDisabled();
			CloneMembers(value, source, e);
			return source;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var s = source as StandartBehaviors.Strongmen.Misc.TrampolineStateIdleDisabled;
			var t = target as StandartBehaviors.Strongmen.Misc.TrampolineStateIdleDisabled;
            
			// If either argument is not a TrampolineStateIdleDisabled, nothing is registered and
			// the target keeps its current values.
			if (s == null) { return; }
			if (t == null) { return; }
			
			// The pair is registered first, before CloneRef is reached for Controller.
			e.RegisterClone(source, target);
			
			// Controller is the one member handed to CloneRef; the rest are plain value copies.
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
			// A value of another type makes this cast throw, and null fails when its members are
			// accessed.
			var source = (StandartBehaviors.Strongmen.Misc.TrampolineStateIdleDisabled)value;
			
			e.WriteRef<StandartBehaviors.Strongmen.Misc.TrampolineController>(source.Controller);
			e.Write(source.TimeOffset);
			e.Write(source.Normalize);
			// The enum is written as its int value, for example 1 for a SoundType member valued 1.
			e.Write((int)source.SoundType);
			e.Write(source.AnimationName);
			e.Write(source.AnimationCircled);
			e.Write(source.SoundLooped);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var source = (StandartBehaviors.Strongmen.Misc.TrampolineStateIdleDisabled)value;
			
			// The order of reads must mirror Serialize exactly, because the stream has no property
			// names to match against.
			source.Controller = e.ReadRef<StandartBehaviors.Strongmen.Misc.TrampolineController>();
			source.TimeOffset = e.Read<System.Single>();
			source.Normalize = e.Read<System.Boolean>();
			// Casting the int back to SoundType does not reject numbers that match no member.
			source.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
			source.AnimationName = e.ReadString();
			source.AnimationCircled = e.Read<System.Boolean>();
			source.SoundLooped = e.Read<System.Boolean>();
		}
	}
}
