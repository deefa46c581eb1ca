/*
 * Handles GuiProgressBehaviorInternalOptions, which references a Spline named Path and two
 * VisualObject members, Indicator and IndicatorEnemy. All three are references, so cloning goes
 * through CloneRef and streaming through WriteRef and ReadRef. Each step handles them in the order
 * Path, Indicator, IndicatorEnemy. Indicator and IndicatorEnemy share a declared type, so their
 * casts cannot tell them apart. If Serialize and Deserialize disagree on their order, the two
 * values are exchanged.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Entities;
using StandartBehaviors.Strongmen;
using StandartBehaviors.Strongmen.Gui;
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenGuiGuiProgressBehaviorInternalOptions
	: IExtensionSerializer,
	IExtensionCloner,
	IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new GuiProgressBehaviorInternalOptions();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Path", "RenriNex.Objects.Models.Entities.Spline", typeof(Spline), null	);
			// VisualObject is named by its full namespace here and below, because only the
			// Entities namespace is imported.
			e.AddProperty("Indicator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null	);
			e.AddProperty("IndicatorEnemy", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null	);
		}
		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;
			var v = new GuiProgressBehaviorInternalOptions();
			this.CloneMembers(value, v, e);
			return v;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var typedSource = source as GuiProgressBehaviorInternalOptions;
			var typedTarget = target as GuiProgressBehaviorInternalOptions;
			if (typedSource == null) return ;
			if (typedTarget == null) return ;
			e.RegisterClone(source, typedTarget);
			// Each cast after CloneRef only restates the generic type. The three assignments
			// follow the header order.
			typedTarget.Path = (Spline) e.CloneRef<Spline>(typedSource.Path);
			typedTarget.Indicator = (RenriNex.Objects.Models.Abstracts.VisualObject) e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(typedSource.Indicator);
			typedTarget.IndicatorEnemy = (RenriNex.Objects.Models.Abstracts.VisualObject) e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(typedSource.IndicatorEnemy);
		}
		public void Serialize(object value, SerializeWriter e)
		{
			var v = (GuiProgressBehaviorInternalOptions)value;
			// Path is written first and read first. The two indicators follow it in the same
			// positions in Deserialize.
			e.WriteRef<Spline>(v.Path);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(v.Indicator);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(v.IndicatorEnemy);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			var v = (GuiProgressBehaviorInternalOptions)value;
			v.Path = (Spline) e.ReadRef<Spline>();
			v.Indicator = (RenriNex.Objects.Models.Abstracts.VisualObject) e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			v.IndicatorEnemy = (RenriNex.Objects.Models.Abstracts.VisualObject) e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
		}
	}
}
