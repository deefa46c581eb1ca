/*
 * Handles GuiProgressBehaviorSharedOptions, whose one handled member is a reference to a
 * GuiProgressBehaviorInternalOptions. Clone creates an empty instance and fills it through
 * CloneMembers. The stream holds that one reference, written with WriteRef and read back with
 * ReadRef.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Entities;
using StandartBehaviors.Strongmen;
using StandartBehaviors.Strongmen.Gui;
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenGuiGuiProgressBehaviorSharedOptions
	: IExtensionSerializer,
	IExtensionCloner,
	IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new GuiProgressBehaviorSharedOptions();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("InternalOptions", "StandartBehaviors.Strongmen.Gui.GuiProgressBehaviorInternalOptions", typeof(GuiProgressBehaviorInternalOptions), null	);
		}
		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;
			var v = new GuiProgressBehaviorSharedOptions();
			this.CloneMembers(value, v, e);
			return v;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var typedSource = source as GuiProgressBehaviorSharedOptions;
			var typedTarget = target as GuiProgressBehaviorSharedOptions;
			// Mismatched types end CloneMembers silently, so Clone can then return an instance
			// whose InternalOptions was never set.
			if (typedSource == null) return ;
			if (typedTarget == null) return ;
			e.RegisterClone(source, typedTarget);
			typedTarget.InternalOptions = (GuiProgressBehaviorInternalOptions) e.CloneRef<GuiProgressBehaviorInternalOptions>(typedSource.InternalOptions);
		}
		public void Serialize(object value, SerializeWriter e)
		{
			var v = (GuiProgressBehaviorSharedOptions)value;
			e.WriteRef<GuiProgressBehaviorInternalOptions>(v.InternalOptions);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			var v = (GuiProgressBehaviorSharedOptions)value;
			// ReadRef returns the stored reference, which is cast back to the internal options
			// type that the field expects.
			v.InternalOptions = (GuiProgressBehaviorInternalOptions) e.ReadRef<GuiProgressBehaviorInternalOptions>();
		}
	}
}
