/*
 * Serializes, clones and creates GuiCoinsBehaviorInternalOptions, whose two members, Text and
 * Image, both refer to other scene objects. Every member goes through the reference calls
 * (WriteRef, ReadRef and CloneRef) rather than plain value copies. The header, the writer and the
 * reader all list Text before Image, and they must keep that order in step.
 */
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster {
    public class ExtensionSerializerStandartBehaviorsStrongmenGuiGuiCoinsBehaviorInternalOptions : Engine.StaticSerialization.IExtensionSerializer, Engine.StaticSerialization.IExtensionCloner, Engine.StaticSerialization.IExtensionInstanciator {
    
        public object Instanciate() {
            return new StandartBehaviors.Strongmen.Gui.GuiCoinsBehaviorInternalOptions();
        }
    
        public void SerializeHeader(Engine.StaticSerialization.SerializeHeaderArgs e) {
            e.AddProperty("Text", "RenriNex.Objects.Models.Entities.TextItem", typeof(Objects.Models.Entities.TextItem), null);
            e.AddProperty("Image", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(Objects.Models.Abstracts.VisualObject), null);
        }
    
        public object Clone(object value, Engine.StaticSerialization.CloneArgs e) {
            if (value == null) return null;
            var target = new StandartBehaviors.Strongmen.Gui.GuiCoinsBehaviorInternalOptions();
            // If value is not a GuiCoinsBehaviorInternalOptions, CloneMembers returns at once and
            // the caller gets the empty new instance.
            CloneMembers(value, target, e);
            return target;
        }
    
        public void CloneMembers(object source, object target, Engine.StaticSerialization.CloneArgs e) {
            var source__ = source as StandartBehaviors.Strongmen.Gui.GuiCoinsBehaviorInternalOptions;
            var target__ = target as StandartBehaviors.Strongmen.Gui.GuiCoinsBehaviorInternalOptions;
            if (source__ == null) return;
            if (target__ == null) return;
            // Registration happens before the CloneRef calls below, so those calls run with this
            // source–clone pair already recorded.
            e.RegisterClone(source, target__);
            // Assigning source__.Text directly would make the original and the clone share one
            // TextItem, so the decision goes to CloneRef in the clone context instead.
            target__.Text = e.CloneRef<Objects.Models.Entities.TextItem>(source__.Text);
            target__.Image = e.CloneRef<Objects.Models.Abstracts.VisualObject>(source__.Image);
        }
    
        public void Serialize(object value, Engine.StaticSerialization.SerializeWriter e) {
            var target = (StandartBehaviors.Strongmen.Gui.GuiCoinsBehaviorInternalOptions)value;
            // Both members are written as references, Text first; the two ReadRef calls in
            // Deserialize depend on this order.
            e.WriteRef<Objects.Models.Entities.TextItem>(target.Text);
            e.WriteRef<Objects.Models.Abstracts.VisualObject>(target.Image);
        }
    
        public void Deserialize(object value, Engine.StaticSerialization.SerializeReader e) {
            var target = (StandartBehaviors.Strongmen.Gui.GuiCoinsBehaviorInternalOptions)value;
            target.Text = e.ReadRef<Objects.Models.Entities.TextItem>();
            target.Image = e.ReadRef<Objects.Models.Abstracts.VisualObject>();
        }
    }
}
