/*
 * Creates, clones and streams GuiTimerBegaviorInternalOptions objects, which hold a TextItem
 * reference, Text, and a string, Format. Text is handled as a reference through WriteRef, ReadRef
 * and CloneRef. Format is written as a plain string and assigned directly when cloning. The
 * header, the writer and the reader all keep Text before Format.
 */
using System;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Events;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	
	#region ExtensionSerializerStandartBehaviorsStrongmenGuiGuiTimerBegaviorInternalOptions
	/// <summary>
    /// Serializer implementation for StandartBehaviors.Strongmen.Gui.GuiTimerBegaviorInternalOptions class.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenGuiGuiTimerBegaviorInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

		#region IExtensionInstanciator implementation
		
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.Gui.GuiTimerBegaviorInternalOptions(); 
		}

		#endregion

        #region IExtensionSerializer implementation
	
		public void SerializeHeader(SerializeHeaderArgs e)
		{	
			// Text comes first, then Format, in the same order Serialize writes them.
			e.AddProperty("Text", "RenriNex.Objects.Models.Entities.TextItem", typeof(RenriNex.Objects.Models.Entities.TextItem));
			e.AddProperty("Format", "System.String", typeof(System.String));
		}
		
		#region IExtensionCloner implementation
		
		public object Clone(object value, CloneArgs e)
		{
			// Null in gives null out. Any other value yields a new object that CloneMembers fills.
			if (value == null) return null;

			StandartBehaviors.Strongmen.Gui.GuiTimerBegaviorInternalOptions s = new StandartBehaviors.Strongmen.Gui.GuiTimerBegaviorInternalOptions();
			CloneMembers(value, s, e);
			
			return s;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			
			StandartBehaviors.Strongmen.Gui.GuiTimerBegaviorInternalOptions s = source as StandartBehaviors.Strongmen.Gui.GuiTimerBegaviorInternalOptions;
			StandartBehaviors.Strongmen.Gui.GuiTimerBegaviorInternalOptions t = target as StandartBehaviors.Strongmen.Gui.GuiTimerBegaviorInternalOptions;

			// A source or target of another type makes the method return with nothing registered
			// or copied.
			if (s == null) return;
			if (t == null) return;
	
			e.RegisterClone(source, t);
			
			// CloneRef chooses what the clone's Text points to. The TextItem's own fields are not
			// copied here.
			t.Text = e.CloneRef<RenriNex.Objects.Models.Entities.TextItem>(s.Text);
			// Strings are immutable, so the clone can share Format with the source without either
			// seeing changes made through the other.
			t.Format = s.Format;
			
		}
		
		#endregion


		public void Serialize(object value, SerializeWriter e)
		{
			// The cast throws when value is not a GuiTimerBegaviorInternalOptions.
			StandartBehaviors.Strongmen.Gui.GuiTimerBegaviorInternalOptions t = (StandartBehaviors.Strongmen.Gui.GuiTimerBegaviorInternalOptions)value;

			e.WriteRef<RenriNex.Objects.Models.Entities.TextItem>(t.Text);
			e.Write(t.Format);
		}
		
		public void Deserialize(object value, SerializeReader e)
		{
			// Fills the object passed in: Text is read first as a reference, then Format with
			// ReadString, matching the two writes in Serialize.
			StandartBehaviors.Strongmen.Gui.GuiTimerBegaviorInternalOptions t = (StandartBehaviors.Strongmen.Gui.GuiTimerBegaviorInternalOptions)value;

			t.Text = e.ReadRef<RenriNex.Objects.Models.Entities.TextItem>();
			t.Format = e.ReadString();
		}
		
		#endregion
	}
	#endregion
}
