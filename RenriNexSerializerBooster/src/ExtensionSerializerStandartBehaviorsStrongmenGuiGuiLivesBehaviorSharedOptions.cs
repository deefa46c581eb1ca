/*
 * Handles GuiLivesBehaviorSharedOptions, whose one handled member is a reference to a
 * GuiLivesBehaviorInternalOptions. Cloning and streaming pass that member to the clone context,
 * writer and reader as a reference. Its own fields are not written here.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Entities;
using StandartBehaviors.Strongmen;
using StandartBehaviors.Strongmen.Gui;
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenGuiGuiLivesBehaviorSharedOptions
	: IExtensionSerializer,
	IExtensionCloner,
	IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new GuiLivesBehaviorSharedOptions();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("InternalOptions", "StandartBehaviors.Strongmen.Gui.GuiLivesBehaviorInternalOptions", typeof(GuiLivesBehaviorInternalOptions), null	);
		}
		public object Clone(object value, CloneArgs e)
		{
			// Clone creates the empty target itself and lets CloneMembers fill it, so CloneMembers
			// alone holds the list of copied fields.
			if (value == null) return null;
			var v = new GuiLivesBehaviorSharedOptions();
			this.CloneMembers(value, v, e);
			return v;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var typedSource = source as GuiLivesBehaviorSharedOptions;
			var typedTarget = target as GuiLivesBehaviorSharedOptions;
			if (typedSource == null) return ;
			if (typedTarget == null) return ;
			e.RegisterClone(source, typedTarget);
			typedTarget.InternalOptions = (GuiLivesBehaviorInternalOptions) e.CloneRef<GuiLivesBehaviorInternalOptions>(typedSource.InternalOptions);
		}
		public void Serialize(object value, SerializeWriter e)
		{
			var v = (GuiLivesBehaviorSharedOptions)value;
			// WriteRef here and ReadRef in Deserialize are a matched pair: the reference written
			// is the only thing Deserialize reads back.
			e.WriteRef<GuiLivesBehaviorInternalOptions>(v.InternalOptions);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			var v = (GuiLivesBehaviorSharedOptions)value;
			v.InternalOptions = (GuiLivesBehaviorInternalOptions) e.ReadRef<GuiLivesBehaviorInternalOptions>();
		}
	}
}
