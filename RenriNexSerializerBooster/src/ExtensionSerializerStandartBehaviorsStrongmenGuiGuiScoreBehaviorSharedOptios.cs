/*
 * Creates, clones and streams GuiScoreBehaviorSharedOptios objects, whose only member is a
 * reference to a GuiScoreBehaviorInternalOptions object. That member is treated as a reference
 * throughout: WriteRef and ReadRef when streaming, CloneRef when cloning. None of the options
 * object's own fields are written or copied here.
 */
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Events;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	#region ExtensionSerializerStandartBehaviorsStrongmenGuiGuiScoreBehaviorSharedOptios
	/// <summary>
    /// Serializer implementation for StandartBehaviors.Strongmen.Gui.GuiScoreBehaviorSharedOptios class.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenGuiGuiScoreBehaviorSharedOptios : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

		#region IExtensionInstanciator implementation
		
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.Gui.GuiScoreBehaviorSharedOptios(); 
		}

		#endregion

        #region IExtensionSerializer implementation
	
		public void SerializeHeader(SerializeHeaderArgs e)
		{	
			// Declares InternalOptions with the full type name of the options class and its
			// runtime type, matching the single reference Serialize writes.
			e.AddProperty("InternalOptions", "StandartBehaviors.Strongmen.Gui.GuiScoreBehaviorInternalOptions", typeof(StandartBehaviors.Strongmen.Gui.GuiScoreBehaviorInternalOptions));
		}
		
		#region IExtensionCloner implementation
		
		public object Clone(object value, CloneArgs e)
		{
			// Null in gives null out. Any other value yields a new object that CloneMembers fills.
			if (value == null) return null;

			StandartBehaviors.Strongmen.Gui.GuiScoreBehaviorSharedOptios s = new StandartBehaviors.Strongmen.Gui.GuiScoreBehaviorSharedOptios();
			CloneMembers(value, s, e);
			
			return s;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			
			StandartBehaviors.Strongmen.Gui.GuiScoreBehaviorSharedOptios s = source as StandartBehaviors.Strongmen.Gui.GuiScoreBehaviorSharedOptios;
			StandartBehaviors.Strongmen.Gui.GuiScoreBehaviorSharedOptios t = target as StandartBehaviors.Strongmen.Gui.GuiScoreBehaviorSharedOptios;

			// A source or target of another type ends the method with nothing registered or
			// copied.
			if (s == null) return;
			if (t == null) return;
	
			// Records the source and clone pair with e before InternalOptions is passed to
			// CloneRef.
			e.RegisterClone(source, t);
			
			// CloneRef decides what the clone's InternalOptions points to.
			t.InternalOptions = e.CloneRef<StandartBehaviors.Strongmen.Gui.GuiScoreBehaviorInternalOptions>(s.InternalOptions);
			
		}
		
		#endregion


		public void Serialize(object value, SerializeWriter e)
		{
			// The cast throws for another type. Exactly one reference is written, and Deserialize
			// reads it back.
			StandartBehaviors.Strongmen.Gui.GuiScoreBehaviorSharedOptios t = (StandartBehaviors.Strongmen.Gui.GuiScoreBehaviorSharedOptios)value;

			e.WriteRef<StandartBehaviors.Strongmen.Gui.GuiScoreBehaviorInternalOptions>(t.InternalOptions);
		}
		
		/// <summary>
		/// Sets InternalOptions on the existing object from the one reference Serialize wrote.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			((StandartBehaviors.Strongmen.Gui.GuiScoreBehaviorSharedOptios)value).InternalOptions = e.ReadRef<StandartBehaviors.Strongmen.Gui.GuiScoreBehaviorInternalOptions>();
		}
		
		#endregion
	}
	#endregion
}
