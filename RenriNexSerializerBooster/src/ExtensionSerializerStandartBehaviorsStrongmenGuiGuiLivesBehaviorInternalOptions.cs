/*
 * Handles GuiLivesBehaviorInternalOptions, which holds three SpriteItem references: Live0, Live1
 * and Live2. The header, clone, write and read steps all visit them in the same order, Live0 to
 * Live2. Deserialize reads the values by position, not by name. Any reordering or added field must
 * therefore be made in Serialize and Deserialize together, and in SerializeHeader so the declared
 * properties keep matching.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Entities;
using StandartBehaviors.Strongmen;
using StandartBehaviors.Strongmen.Gui;
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenGuiGuiLivesBehaviorInternalOptions
	: IExtensionSerializer,
	IExtensionCloner,
	IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new GuiLivesBehaviorInternalOptions();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Live0", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(SpriteItem), null	);
			e.AddProperty("Live1", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(SpriteItem), null	);
			e.AddProperty("Live2", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(SpriteItem), null	);
		}
		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;
			var v = new GuiLivesBehaviorInternalOptions();
			this.CloneMembers(value, v, e);
			return v;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var typedSource = source as GuiLivesBehaviorInternalOptions;
			var typedTarget = target as GuiLivesBehaviorInternalOptions;
			// If either object is not a GuiLivesBehaviorInternalOptions, the call does nothing: no
			// clone is registered and no field is copied.
			if (typedSource == null) return ;
			if (typedTarget == null) return ;
			e.RegisterClone(source, typedTarget);
			// Each sprite goes through CloneRef instead of being assigned directly, so the clone
			// context decides which reference the copy holds.
			typedTarget.Live0 = (SpriteItem) e.CloneRef<SpriteItem>(typedSource.Live0);
			typedTarget.Live1 = (SpriteItem) e.CloneRef<SpriteItem>(typedSource.Live1);
			typedTarget.Live2 = (SpriteItem) e.CloneRef<SpriteItem>(typedSource.Live2);
		}
		public void Serialize(object value, SerializeWriter e)
		{
			var v = (GuiLivesBehaviorInternalOptions)value;
			e.WriteRef<SpriteItem>(v.Live0);
			e.WriteRef<SpriteItem>(v.Live1);
			e.WriteRef<SpriteItem>(v.Live2);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			var v = (GuiLivesBehaviorInternalOptions)value;
			v.Live0 = (SpriteItem) e.ReadRef<SpriteItem>();
			v.Live1 = (SpriteItem) e.ReadRef<SpriteItem>();
			v.Live2 = (SpriteItem) e.ReadRef<SpriteItem>();
		}
	}
}
