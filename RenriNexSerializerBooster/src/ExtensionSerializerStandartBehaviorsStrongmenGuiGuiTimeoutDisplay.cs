/*
 * Creates, clones and streams GuiTimeoutDisplay objects, whose only member is the Boolean Loaded.
 * The header declares it, and Serialize and Deserialize write and read it as the single item in
 * the stream. Clone makes a new object and lets CloneMembers copy Loaded across after the pairing
 * is recorded.
 */
using System;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Events;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	
	#region ExtensionSerializerStandartBehaviorsStrongmenGuiGuiTimeoutDisplay
	/// <summary>
    /// Serializer implementation for StandartBehaviors.Strongmen.Gui.GuiTimeoutDisplay class.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenGuiGuiTimeoutDisplay : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

		#region IExtensionInstanciator implementation
		
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.Gui.GuiTimeoutDisplay(); 
		}

		#endregion

        #region IExtensionSerializer implementation
	
		public void SerializeHeader(SerializeHeaderArgs e)
		{	
			// Declares Loaded with its type name and runtime type, the only member the stream
			// carries.
			e.AddProperty("Loaded", "System.Boolean", typeof(Boolean));
		}
		
		#region IExtensionCloner implementation
		
		public object Clone(object value, CloneArgs e)
		{
			// A null value returns null and nothing is created.
			if (value == null) return null;

			StandartBehaviors.Strongmen.Gui.GuiTimeoutDisplay s = new StandartBehaviors.Strongmen.Gui.GuiTimeoutDisplay();
			CloneMembers(value, s, e);
			
			return s;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			
			StandartBehaviors.Strongmen.Gui.GuiTimeoutDisplay s = source as StandartBehaviors.Strongmen.Gui.GuiTimeoutDisplay;
			StandartBehaviors.Strongmen.Gui.GuiTimeoutDisplay t = target as StandartBehaviors.Strongmen.Gui.GuiTimeoutDisplay;

			// Because both casts use as, an object of any other type makes the method return
			// without registering the pair or copying Loaded.
			if (s == null) return;
			if (t == null) return;
	
			e.RegisterClone(source, t);
			
			t.Loaded = s.Loaded;
			
		}
		
		#endregion


		public void Serialize(object value, SerializeWriter e)
		{
			// The direct cast throws when value is not a GuiTimeoutDisplay.
			StandartBehaviors.Strongmen.Gui.GuiTimeoutDisplay t = (StandartBehaviors.Strongmen.Gui.GuiTimeoutDisplay)value;

			e.Write(t.Loaded);
		}
		
		/// <summary>
		/// Writes into the object supplied by the caller, reading back the one Boolean that
		/// Serialize wrote.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			((StandartBehaviors.Strongmen.Gui.GuiTimeoutDisplay)value).Loaded = e.Read<System.Boolean>();
		}
		
		#endregion
	}
	#endregion
}
