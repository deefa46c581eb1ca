/*
 * Serializes, clones and creates GuiCoinsBehavior objects, handling the Loaded flag and Score.
 * SerializeHeader names both members in the same order that Serialize writes them and Deserialize
 * reads them back, so all three lists must change together. Clone makes a blank instance and
 * passes it to CloneMembers, which copies both members by plain assignment because both are value
 * types.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster {

    public class ExtensionSerializerStandartBehaviorsStrongmenGuiGuiCoinsBehavior : Engine.StaticSerialization.IExtensionSerializer, Engine.StaticSerialization.IExtensionCloner, Engine.StaticSerialization.IExtensionInstanciator {
    
        public object Instanciate() {
            return new StandartBehaviors.Strongmen.Gui.GuiCoinsBehavior();
        }
    
        public void SerializeHeader(Engine.StaticSerialization.SerializeHeaderArgs e) {
            e.AddProperty("Loaded", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("Score", "System.Int32", typeof(System.Int32), null);
        }
    
        public object Clone(object value, Engine.StaticSerialization.CloneArgs e) {
            if (value == null) return null;
            var target = new StandartBehaviors.Strongmen.Gui.GuiCoinsBehavior();
            // CloneMembers fills the new instance; if value is not a GuiCoinsBehavior,
            // CloneMembers returns early and the blank instance is returned unchanged.
            CloneMembers(value, target, e);
            return target;
        }
    
        public void CloneMembers(object source, object target, Engine.StaticSerialization.CloneArgs e) {
            var source__ = source as StandartBehaviors.Strongmen.Gui.GuiCoinsBehavior;
            var target__ = target as StandartBehaviors.Strongmen.Gui.GuiCoinsBehavior;
            if (source__ == null) return;
            if (target__ == null) return;
            // The source and its clone are registered with the clone context before any member is
            // copied.
            e.RegisterClone(source, target__);
            ((Objects.Models.Scripting.Behavior<Objects.Models.Abstracts.BasicSceneObject>)target__).Loaded = ((Objects.Models.Scripting.Behavior<Objects.Models.Abstracts.BasicSceneObject>)source__).Loaded;
            target__.Score = source__.Score;
        }
    
        public void Serialize(object value, Engine.StaticSerialization.SerializeWriter e) {
            // This is a direct cast, so a value of another type throws InvalidCastException here,
            // while CloneMembers just returns; a null value fails at the first member access.
            var target = (StandartBehaviors.Strongmen.Gui.GuiCoinsBehavior)value;
            e.Write(((Objects.Models.Scripting.Behavior<Objects.Models.Abstracts.BasicSceneObject>)target).Loaded);
            e.Write(target.Score);
        }
    
        public void Deserialize(object value, Engine.StaticSerialization.SerializeReader e) {
            var target = (StandartBehaviors.Strongmen.Gui.GuiCoinsBehavior)value;
            ((Objects.Models.Scripting.Behavior<Objects.Models.Abstracts.BasicSceneObject>)target).Loaded = (System.Boolean)e.Read<System.Boolean>();
            target.Score = (System.Int32)e.Read<System.Int32>();
        }
    }
}
