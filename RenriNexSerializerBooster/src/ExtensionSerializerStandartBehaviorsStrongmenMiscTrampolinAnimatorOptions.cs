/*
 * Creates, copies and streams the five animation-name strings of a TrampolinAnimatorOptions.
 * Instanciate and Clone both start from a blank instance, and CloneMembers copies the strings onto
 * it. Serialize and Deserialize write and read the five values in the same fixed order that
 * SerializeHeader lists.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors.Strongmen.Misc;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Класс расширения сериализации для класса StandartBehaviors.Strongmen.Misc.TrampolinAnimatorOptions.
	/// </summary>
	public class ExtensionSerializerStandartBehaviorsStrongmenMiscTrampolinAnimatorOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			 return new StandartBehaviors.Strongmen.Misc.TrampolinAnimatorOptions();
		}
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// The header names the properties in the same order that Serialize writes them and
			// Deserialize reads them, so adding or moving a property means changing all three
			// methods together.
			e.AddProperty("AnimationNameEnable", "System.String", typeof(System.String), null);
			e.AddProperty("AnimationNameDisable", "System.String", typeof(System.String), null);
			e.AddProperty("AnimationNameEnabledIdle", "System.String", typeof(System.String), null);
			e.AddProperty("AnimationNameDisabledIdle", "System.String", typeof(System.String), null);
			e.AddProperty("AnimationNameActivated", "System.String", typeof(System.String), null);
		}

		public object Clone(object value, CloneArgs e) 
		{
			// A null input gives null back and no instance is created.
			if (value == null) 
			{ 
				return null; 
			}
			var source = new StandartBehaviors.Strongmen.Misc.TrampolinAnimatorOptions();
			CloneMembers(value, source, e);
			return source;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var s = source as StandartBehaviors.Strongmen.Misc.TrampolinAnimatorOptions;
			var t = target as StandartBehaviors.Strongmen.Misc.TrampolinAnimatorOptions;
            
			// If either object is not a TrampolinAnimatorOptions, the method returns with nothing
			// registered and nothing copied.
			if (s == null) { return; }
			if (t == null) { return; }
			
			// The source and target pair is registered before any member is copied.
			e.RegisterClone(source, target);
			
			// Strings are immutable, so sharing the same references gives the clone values that
			// cannot change under the original.
			t.AnimationNameEnable = s.AnimationNameEnable;
			t.AnimationNameDisable = s.AnimationNameDisable;
			t.AnimationNameEnabledIdle = s.AnimationNameEnabledIdle;
			t.AnimationNameDisabledIdle = s.AnimationNameDisabledIdle;
			t.AnimationNameActivated = s.AnimationNameActivated;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			// The direct cast throws if value is another type, and a null value fails at the first
			// member access.
			var source = (StandartBehaviors.Strongmen.Misc.TrampolinAnimatorOptions)value;
			
			e.Write(source.AnimationNameEnable);
			e.Write(source.AnimationNameDisable);
			e.Write(source.AnimationNameEnabledIdle);
			e.Write(source.AnimationNameDisabledIdle);
			e.Write(source.AnimationNameActivated);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var source = (StandartBehaviors.Strongmen.Misc.TrampolinAnimatorOptions)value;
			
			// The stream carries no names, only positions, so these five reads must keep exactly
			// the order of the writes in Serialize.
			source.AnimationNameEnable = e.ReadString();
			source.AnimationNameDisable = e.ReadString();
			source.AnimationNameEnabledIdle = e.ReadString();
			source.AnimationNameDisabledIdle = e.ReadString();
			source.AnimationNameActivated = e.ReadString();
		}
	}
}
