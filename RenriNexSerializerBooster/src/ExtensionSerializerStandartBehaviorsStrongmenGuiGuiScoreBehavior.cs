/*
 * Creates, clones and streams GuiScoreBehavior objects for the static serialization engine, and
 * handles a single Boolean member, Loaded. SerializeHeader names that member, and Serialize and
 * Deserialize write and read it at the same position. Clone builds a fresh object and leaves the
 * copying of its members to CloneMembers.
 */
using System;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Events;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	
	#region ExtensionSerializerStandartBehaviorsStrongmenGuiGuiScoreBehavior
	/// <summary>
    /// Serializer implementation for StandartBehaviors.Strongmen.Gui.GuiScoreBehavior class.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenGuiGuiScoreBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

		#region IExtensionInstanciator implementation
		
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.Gui.GuiScoreBehavior(); 
		}

		#endregion

        #region IExtensionSerializer implementation
	
		/// <summary>
		/// Declares Loaded by name, type name and runtime type, in the same position Serialize
		/// writes it.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{	
			e.AddProperty("Loaded", "System.Boolean", typeof(Boolean));
		}
		
		#region IExtensionCloner implementation
		
		public object Clone(object value, CloneArgs e)
		{
			// A null source gives a null clone, so the call below is never handed null.
			if (value == null) return null;

			StandartBehaviors.Strongmen.Gui.GuiScoreBehavior s = new StandartBehaviors.Strongmen.Gui.GuiScoreBehavior();
			CloneMembers(value, s, e);
			
			return s;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			
			StandartBehaviors.Strongmen.Gui.GuiScoreBehavior s = source as StandartBehaviors.Strongmen.Gui.GuiScoreBehavior;
			StandartBehaviors.Strongmen.Gui.GuiScoreBehavior t = target as StandartBehaviors.Strongmen.Gui.GuiScoreBehavior;

			// Both casts use as, so if either object is not a GuiScoreBehavior the method returns
			// quietly, with nothing registered and Loaded not copied.
			if (s == null) return;
			if (t == null) return;
	
			e.RegisterClone(source, t);
			
			t.Loaded = s.Loaded;
			
		}
		
		#endregion


		public void Serialize(object value, SerializeWriter e)
		{
			// The direct cast throws for a value of another type. The Boolean written here is the
			// one Deserialize reads back.
			StandartBehaviors.Strongmen.Gui.GuiScoreBehavior t = (StandartBehaviors.Strongmen.Gui.GuiScoreBehavior)value;

			e.Write(t.Loaded);
		}
		
		/// <summary>
		/// Fills the object it is given rather than creating one, and reads the single Boolean that
		/// Serialize wrote.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			((StandartBehaviors.Strongmen.Gui.GuiScoreBehavior)value).Loaded = e.Read<System.Boolean>();
		}
		
		#endregion
	}
	#endregion
}
