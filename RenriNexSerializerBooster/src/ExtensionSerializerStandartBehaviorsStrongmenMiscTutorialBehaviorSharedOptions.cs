/*
 * Serializes, clones and creates TutorialBehaviorSharedOptions. Its members are a Text string, an
 * Action of the UserAction enum, two Event members and an InternalOptions reference reached
 * through the PrefabBehaviorOptions<TutorialBehaviorInternalOptions> base. All five members are
 * listed, written and read in a single order. Here Text is a plain string, whereas the
 * TutorialBehaviorInternalOptions it refers to keeps a TextItem object under TextObject.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster {

    public class ExtensionSerializerStandartBehaviorsStrongmenMiscTutorialBehaviorSharedOptions : Engine.StaticSerialization.IExtensionSerializer, Engine.StaticSerialization.IExtensionCloner, Engine.StaticSerialization.IExtensionInstanciator {
    
        public object Instanciate() {
            return new StandartBehaviors.Strongmen.Misc.TutorialBehaviorSharedOptions();
        }
    
        public void SerializeHeader(Engine.StaticSerialization.SerializeHeaderArgs e) {
            e.AddProperty("Text", "System.String", typeof(System.String), null);
            // Action is declared with its enum type, although Serialize writes it as an int.
            e.AddProperty("Action", "StandartBehaviors.Strongmen.Misc.UserAction", typeof(StandartBehaviors.Strongmen.Misc.UserAction), null);
            e.AddProperty("StartTutorial", "RenriNex.Objects.Models.Events.Event", typeof(Objects.Models.Events.Event), null);
            e.AddProperty("FinishTutorial", "RenriNex.Objects.Models.Events.Event", typeof(Objects.Models.Events.Event), null);
            e.AddProperty("InternalOptions", "StandartBehaviors.Strongmen.Misc.TutorialBehaviorInternalOptions", typeof(StandartBehaviors.Strongmen.Misc.TutorialBehaviorInternalOptions), null);
        }
    
        public object Clone(object value, Engine.StaticSerialization.CloneArgs e) {
            if (value == null) return null;
            var target = new StandartBehaviors.Strongmen.Misc.TutorialBehaviorSharedOptions();
            // When value is not a TutorialBehaviorSharedOptions, CloneMembers returns early and
            // the blank instance is returned.
            CloneMembers(value, target, e);
            return target;
        }
    
        public void CloneMembers(object source, object target, Engine.StaticSerialization.CloneArgs e) {
            var source__ = source as StandartBehaviors.Strongmen.Misc.TutorialBehaviorSharedOptions;
            var target__ = target as StandartBehaviors.Strongmen.Misc.TutorialBehaviorSharedOptions;
            if (source__ == null) return;
            if (target__ == null) return;
            // The pair is registered before the CloneUrl and CloneRef calls that follow.
            e.RegisterClone(source, target__);
            // Text is a string and Action is an enum, so plain assignment is enough and no clone
            // call is needed.
            target__.Text = source__.Text;
            target__.Action = source__.Action;
            // The events use CloneUrl, matching WriteUrl and ReadUrl; the InternalOptions
            // reference after them uses CloneRef through the base type.
            target__.StartTutorial = e.CloneUrl<Objects.Models.Events.Event>(source__.StartTutorial);
            target__.FinishTutorial = e.CloneUrl<Objects.Models.Events.Event>(source__.FinishTutorial);
            ((Objects.Models.Abstracts.PrefabBehaviorOptions<StandartBehaviors.Strongmen.Misc.TutorialBehaviorInternalOptions>)target__).InternalOptions = e.CloneRef<StandartBehaviors.Strongmen.Misc.TutorialBehaviorInternalOptions>(((Objects.Models.Abstracts.PrefabBehaviorOptions<StandartBehaviors.Strongmen.Misc.TutorialBehaviorInternalOptions>)source__).InternalOptions);
        }
    
        public void Serialize(object value, Engine.StaticSerialization.SerializeWriter e) {
            var target = (StandartBehaviors.Strongmen.Misc.TutorialBehaviorSharedOptions)value;
            e.Write(target.Text);
            // The enum is written as an Int32, which Deserialize reads back at the same width.
            e.Write((int)target.Action);
            e.WriteUrl<Objects.Models.Events.Event>(target.StartTutorial);
            e.WriteUrl<Objects.Models.Events.Event>(target.FinishTutorial);
            // The InternalOptions reference is written last and through the base-type cast, so the
            // base class's declaration is used.
            e.WriteRef<StandartBehaviors.Strongmen.Misc.TutorialBehaviorInternalOptions>(((Objects.Models.Abstracts.PrefabBehaviorOptions<StandartBehaviors.Strongmen.Misc.TutorialBehaviorInternalOptions>)target).InternalOptions);
        }
    
        public void Deserialize(object value, Engine.StaticSerialization.SerializeReader e) {
            var target = (StandartBehaviors.Strongmen.Misc.TutorialBehaviorSharedOptions)value;
            target.Text = (System.String)e.ReadString();
            // The Int32 is narrowed to a byte, widened back to an Int32 and only then cast to
            // UserAction, so values from 0 to 255 round-trip unchanged.
            target.Action = (StandartBehaviors.Strongmen.Misc.UserAction)(System.Int32)(System.Byte)e.Read<System.Int32>();
            target.StartTutorial = e.ReadUrl<Objects.Models.Events.Event>();
            target.FinishTutorial = e.ReadUrl<Objects.Models.Events.Event>();
            ((Objects.Models.Abstracts.PrefabBehaviorOptions<StandartBehaviors.Strongmen.Misc.TutorialBehaviorInternalOptions>)target).InternalOptions = e.ReadRef<StandartBehaviors.Strongmen.Misc.TutorialBehaviorInternalOptions>();
        }
    }
}
