/*
 * Creates, clones and streams GuiTimerBegaviorSharedOptions objects, whose only member is a
 * reference to a GuiTimerBegaviorInternalOptions object. Streaming uses WriteRef and ReadRef, and
 * cloning uses CloneRef, so this serializer never touches the options' own Text or Format. Clone
 * builds the new object and CloneMembers records the pair before resolving the reference.
 */
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Events;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	#region ExtensionSerializerStandartBehaviorsStrongmenGuiGuiTimerBegaviorSharedOptions
	/// <summary>
    /// Serializer implementation for StandartBehaviors.Strongmen.Gui.GuiTimerBegaviorSharedOptions class.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsStrongmenGuiGuiTimerBegaviorSharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

		#region IExtensionInstanciator implementation
		
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.Gui.GuiTimerBegaviorSharedOptions(); 
		}

		#endregion

        #region IExtensionSerializer implementation
	
		public void SerializeHeader(SerializeHeaderArgs e)
		{	
			// Declares InternalOptions with the full type name of the options class, the single
			// entry Serialize writes.
			e.AddProperty("InternalOptions", "StandartBehaviors.Strongmen.Gui.GuiTimerBegaviorInternalOptions", typeof(StandartBehaviors.Strongmen.Gui.GuiTimerBegaviorInternalOptions));
		}
		
		#region IExtensionCloner implementation
		
		public object Clone(object value, CloneArgs e)
		{
			// A null value returns null. Otherwise the new object goes to CloneMembers to be
			// filled.
			if (value == null) return null;

			StandartBehaviors.Strongmen.Gui.GuiTimerBegaviorSharedOptions s = new StandartBehaviors.Strongmen.Gui.GuiTimerBegaviorSharedOptions();
			CloneMembers(value, s, e);
			
			return s;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			
			StandartBehaviors.Strongmen.Gui.GuiTimerBegaviorSharedOptions s = source as StandartBehaviors.Strongmen.Gui.GuiTimerBegaviorSharedOptions;
			StandartBehaviors.Strongmen.Gui.GuiTimerBegaviorSharedOptions t = target as StandartBehaviors.Strongmen.Gui.GuiTimerBegaviorSharedOptions;

			// Both casts use as, so any other type ends the method with nothing registered or
			// assigned.
			if (s == null) return;
			if (t == null) return;
	
			e.RegisterClone(source, t);
			
			// The pairing above is already recorded when CloneRef resolves InternalOptions, and
			// CloneRef decides what the clone ends up pointing to.
			t.InternalOptions = e.CloneRef<StandartBehaviors.Strongmen.Gui.GuiTimerBegaviorInternalOptions>(s.InternalOptions);
			
		}
		
		#endregion


		public void Serialize(object value, SerializeWriter e)
		{
			// The direct cast throws for another type. One reference is written, and Deserialize
			// reads it back.
			StandartBehaviors.Strongmen.Gui.GuiTimerBegaviorSharedOptions t = (StandartBehaviors.Strongmen.Gui.GuiTimerBegaviorSharedOptions)value;

			e.WriteRef<StandartBehaviors.Strongmen.Gui.GuiTimerBegaviorInternalOptions>(t.InternalOptions);
		}
		
		/// <summary>
		/// Assigns InternalOptions on the existing object from the single reference in the stream.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			((StandartBehaviors.Strongmen.Gui.GuiTimerBegaviorSharedOptions)value).InternalOptions = e.ReadRef<StandartBehaviors.Strongmen.Gui.GuiTimerBegaviorInternalOptions>();
		}
		
		#endregion
	}
	#endregion
}
