/*
 * Serializes, clones and creates GuiCoinsBehaviorSharedOptions, whose only recorded member is
 * InternalOptions, a reference to a GuiCoinsBehaviorInternalOptions. Every access to that member
 * goes through the PrefabBehaviorOptions<GuiCoinsBehaviorInternalOptions> base type. Because the
 * member is handled with WriteRef, ReadRef and CloneRef, none of the referenced object's own
 * fields are written or copied in this class. Clone creates a blank instance and CloneMembers
 * fills it.
 */
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster {
    public class ExtensionSerializerStandartBehaviorsStrongmenGuiGuiCoinsBehaviorSharedOptions : Engine.StaticSerialization.IExtensionSerializer, Engine.StaticSerialization.IExtensionCloner, Engine.StaticSerialization.IExtensionInstanciator {
    
        public object Instanciate() {
            return new StandartBehaviors.Strongmen.Gui.GuiCoinsBehaviorSharedOptions();
        }
    
        public void SerializeHeader(Engine.StaticSerialization.SerializeHeaderArgs e) {
            // Only one property is declared, which matches the single WriteRef in Serialize and
            // the single ReadRef in Deserialize.
            e.AddProperty("InternalOptions", "StandartBehaviors.Strongmen.Gui.GuiCoinsBehaviorInternalOptions", typeof(StandartBehaviors.Strongmen.Gui.GuiCoinsBehaviorInternalOptions), null);
        }
    
        public object Clone(object value, Engine.StaticSerialization.CloneArgs e) {
            if (value == null) return null;
            var target = new StandartBehaviors.Strongmen.Gui.GuiCoinsBehaviorSharedOptions();
            // When value has another type, CloneMembers returns early and the blank instance comes
            // back with InternalOptions unset.
            CloneMembers(value, target, e);
            return target;
        }
    
        public void CloneMembers(object source, object target, Engine.StaticSerialization.CloneArgs e) {
            var source__ = source as StandartBehaviors.Strongmen.Gui.GuiCoinsBehaviorSharedOptions;
            var target__ = target as StandartBehaviors.Strongmen.Gui.GuiCoinsBehaviorSharedOptions;
            if (source__ == null) return;
            if (target__ == null) return;
            // The pair is registered before the next statement clones InternalOptions through
            // CloneRef.
            e.RegisterClone(source, target__);
            ((Objects.Models.Abstracts.PrefabBehaviorOptions<StandartBehaviors.Strongmen.Gui.GuiCoinsBehaviorInternalOptions>)target__).InternalOptions = e.CloneRef<StandartBehaviors.Strongmen.Gui.GuiCoinsBehaviorInternalOptions>(((Objects.Models.Abstracts.PrefabBehaviorOptions<StandartBehaviors.Strongmen.Gui.GuiCoinsBehaviorInternalOptions>)source__).InternalOptions);
        }
    
        public void Serialize(object value, Engine.StaticSerialization.SerializeWriter e) {
            var target = (StandartBehaviors.Strongmen.Gui.GuiCoinsBehaviorSharedOptions)value;
            // The cast to PrefabBehaviorOptions<GuiCoinsBehaviorInternalOptions> selects the base
            // class's InternalOptions, so a member of the same name declared on the derived type
            // would be neither written nor read.
            e.WriteRef<StandartBehaviors.Strongmen.Gui.GuiCoinsBehaviorInternalOptions>(((Objects.Models.Abstracts.PrefabBehaviorOptions<StandartBehaviors.Strongmen.Gui.GuiCoinsBehaviorInternalOptions>)target).InternalOptions);
        }
    
        public void Deserialize(object value, Engine.StaticSerialization.SerializeReader e) {
            // Deserialize does not create an object; it fills the instance it is given, for
            // example one from Instanciate, and sets InternalOptions from one ReadRef.
            var target = (StandartBehaviors.Strongmen.Gui.GuiCoinsBehaviorSharedOptions)value;
            ((Objects.Models.Abstracts.PrefabBehaviorOptions<StandartBehaviors.Strongmen.Gui.GuiCoinsBehaviorInternalOptions>)target).InternalOptions = e.ReadRef<StandartBehaviors.Strongmen.Gui.GuiCoinsBehaviorInternalOptions>();
        }
    }
}
