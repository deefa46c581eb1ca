/*
 * Handles GuiPowerUpsBehaviorSharedOptions, whose one handled member is the InternalOptions
 * reference to a GuiPowerUpsBehaviorInternalOptions. It follows the same steps as the other
 * options wrappers here. It instantiates an empty object and clones by registering the pair and
 * passing the reference to CloneRef. It writes or reads that single reference.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Entities;
using StandartBehaviors.Strongmen;
using StandartBehaviors.Strongmen.Gui;
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenGuiGuiPowerUpsBehaviorSharedOptions
	: IExtensionSerializer,
	IExtensionCloner,
	IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new GuiPowerUpsBehaviorSharedOptions();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("InternalOptions", "StandartBehaviors.Strongmen.Gui.GuiPowerUpsBehaviorInternalOptions", typeof(GuiPowerUpsBehaviorInternalOptions), null	);
		}
		public object Clone(object value, CloneArgs e)
		{
			// Null input returns null here, before any instance is created or registered.
			if (value == null) return null;
			var v = new GuiPowerUpsBehaviorSharedOptions();
			this.CloneMembers(value, v, e);
			return v;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var typedSource = source as GuiPowerUpsBehaviorSharedOptions;
			var typedTarget = target as GuiPowerUpsBehaviorSharedOptions;
			if (typedSource == null) return ;
			if (typedTarget == null) return ;
			e.RegisterClone(source, typedTarget);
			typedTarget.InternalOptions = (GuiPowerUpsBehaviorInternalOptions) e.CloneRef<GuiPowerUpsBehaviorInternalOptions>(typedSource.InternalOptions);
		}
		public void Serialize(object value, SerializeWriter e)
		{
			var v = (GuiPowerUpsBehaviorSharedOptions)value;
			// Serialize casts directly, so a value of another type throws InvalidCastException
			// instead of being skipped as in CloneMembers.
			e.WriteRef<GuiPowerUpsBehaviorInternalOptions>(v.InternalOptions);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			var v = (GuiPowerUpsBehaviorSharedOptions)value;
			v.InternalOptions = (GuiPowerUpsBehaviorInternalOptions) e.ReadRef<GuiPowerUpsBehaviorInternalOptions>();
		}
	}
}
