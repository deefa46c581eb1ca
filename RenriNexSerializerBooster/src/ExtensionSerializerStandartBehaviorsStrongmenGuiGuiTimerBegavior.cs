/*
 * Creates, clones and streams GuiTimerBegavior objects with two members, the Boolean Loaded and
 * the Single Time. The header, Serialize and Deserialize keep Loaded first and Time second. Clone
 * builds a new object that CloneMembers fills once the source and clone pair has been recorded.
 */
using System;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Events;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	
	#region ExtensionSerializerStandartBehaviorsStrongmenGuiGuiTimerBegavior
	/// <summary>
    /// Serializer implementation for StandartBehaviors.Strongmen.Gui.GuiTimerBegavior class.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenGuiGuiTimerBegavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

		#region IExtensionInstanciator implementation
		
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.Gui.GuiTimerBegavior(); 
		}

		#endregion

        #region IExtensionSerializer implementation
	
		public void SerializeHeader(SerializeHeaderArgs e)
		{	
			// The order here, Loaded then Time, is the order Serialize writes and Deserialize
			// reads.
			e.AddProperty("Loaded", "System.Boolean", typeof(Boolean));
			e.AddProperty("Time", "System.Single", typeof(System.Single));
		}
		
		#region IExtensionCloner implementation
		
		public object Clone(object value, CloneArgs e)
		{
			// A null value gives a null clone. Otherwise the new object is filled by CloneMembers.
			if (value == null) return null;

			StandartBehaviors.Strongmen.Gui.GuiTimerBegavior s = new StandartBehaviors.Strongmen.Gui.GuiTimerBegavior();
			CloneMembers(value, s, e);
			
			return s;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			
			StandartBehaviors.Strongmen.Gui.GuiTimerBegavior s = source as StandartBehaviors.Strongmen.Gui.GuiTimerBegavior;
			StandartBehaviors.Strongmen.Gui.GuiTimerBegavior t = target as StandartBehaviors.Strongmen.Gui.GuiTimerBegavior;

			// If either object is not a GuiTimerBegavior, the method returns and neither member is
			// copied.
			if (s == null) return;
			if (t == null) return;
	
			// The pairing is recorded before the two value members are assigned.
			e.RegisterClone(source, t);
			
			t.Loaded = s.Loaded;
			t.Time = s.Time;
			
		}
		
		#endregion


		public void Serialize(object value, SerializeWriter e)
		{
			// The cast throws for a value of another type. Loaded is written before Time.
			StandartBehaviors.Strongmen.Gui.GuiTimerBegavior t = (StandartBehaviors.Strongmen.Gui.GuiTimerBegavior)value;

			e.Write(t.Loaded);
			e.Write(t.Time);
		}
		
		public void Deserialize(object value, SerializeReader e)
		{
			// Fills the object passed in. Loaded must be read before Time, because reading them
			// the other way round would take each value from the bytes written for the other.
			StandartBehaviors.Strongmen.Gui.GuiTimerBegavior t = (StandartBehaviors.Strongmen.Gui.GuiTimerBegavior)value;

			t.Loaded = e.Read<System.Boolean>();
			t.Time = e.Read<System.Single>();
		}
		
		#endregion
	}
	#endregion
}
