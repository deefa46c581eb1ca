/*
 * Serializes, clones and creates TutorialBehaviorInternalOptions. It holds four scene-object
 * references (Fader, TextObject, RightTapHelp and LeftTapHelp), two floats (SlowMotion and Radius)
 * and two Event members (StartTutorial and FinishTutorial). Three kinds of handling appear: object
 * references use the Ref calls, floats are copied or written as values, and events use the Url
 * calls for cloning, writing and reading. The header, Serialize and Deserialize keep one order of
 * these eight members, and that order must stay the same in all three.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster {

    public class ExtensionSerializerStandartBehaviorsStrongmenMiscTutorialBehaviorInternalOptions : Engine.StaticSerialization.IExtensionSerializer, Engine.StaticSerialization.IExtensionCloner, Engine.StaticSerialization.IExtensionInstanciator {
    
        public object Instanciate() {
            return new StandartBehaviors.Strongmen.Misc.TutorialBehaviorInternalOptions();
        }
    
        public void SerializeHeader(Engine.StaticSerialization.SerializeHeaderArgs e) {
            // TextObject is typed as TextItem while the other three references are typed as
            // VisualObject; CloneRef, WriteRef and ReadRef use the same type arguments.
            e.AddProperty("Fader", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(Objects.Models.Abstracts.VisualObject), null);
            e.AddProperty("TextObject", "RenriNex.Objects.Models.Entities.TextItem", typeof(Objects.Models.Entities.TextItem), null);
            e.AddProperty("RightTapHelp", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(Objects.Models.Abstracts.VisualObject), null);
            e.AddProperty("LeftTapHelp", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(Objects.Models.Abstracts.VisualObject), null);
            e.AddProperty("SlowMotion", "System.Single", typeof(System.Single), null);
            e.AddProperty("Radius", "System.Single", typeof(System.Single), null);
            e.AddProperty("StartTutorial", "RenriNex.Objects.Models.Events.Event", typeof(Objects.Models.Events.Event), null);
            e.AddProperty("FinishTutorial", "RenriNex.Objects.Models.Events.Event", typeof(Objects.Models.Events.Event), null);
        }
    
        public object Clone(object value, Engine.StaticSerialization.CloneArgs e) {
            if (value == null) return null;
            var target = new StandartBehaviors.Strongmen.Misc.TutorialBehaviorInternalOptions();
            // If value is not a TutorialBehaviorInternalOptions, CloneMembers returns early and
            // the caller receives this empty instance.
            CloneMembers(value, target, e);
            return target;
        }
    
        public void CloneMembers(object source, object target, Engine.StaticSerialization.CloneArgs e) {
            var source__ = source as StandartBehaviors.Strongmen.Misc.TutorialBehaviorInternalOptions;
            var target__ = target as StandartBehaviors.Strongmen.Misc.TutorialBehaviorInternalOptions;
            if (source__ == null) return;
            if (target__ == null) return;
            // Registration comes before the CloneRef and CloneUrl calls below, so those calls run
            // with this pair already recorded.
            e.RegisterClone(source, target__);
            // Each reference is cloned with the same type argument it is declared with in the
            // header.
            target__.Fader = e.CloneRef<Objects.Models.Abstracts.VisualObject>(source__.Fader);
            target__.TextObject = e.CloneRef<Objects.Models.Entities.TextItem>(source__.TextObject);
            target__.RightTapHelp = e.CloneRef<Objects.Models.Abstracts.VisualObject>(source__.RightTapHelp);
            target__.LeftTapHelp = e.CloneRef<Objects.Models.Abstracts.VisualObject>(source__.LeftTapHelp);
            // SlowMotion and Radius are floats, so plain assignment copies them.
            target__.SlowMotion = source__.SlowMotion;
            target__.Radius = source__.Radius;
            // Events go through CloneUrl instead of CloneRef, the same split as WriteUrl and
            // ReadUrl below; all three calls for a member must be kept in step.
            target__.StartTutorial = e.CloneUrl<Objects.Models.Events.Event>(source__.StartTutorial);
            target__.FinishTutorial = e.CloneUrl<Objects.Models.Events.Event>(source__.FinishTutorial);
        }
    
        public void Serialize(object value, Engine.StaticSerialization.SerializeWriter e) {
            var target = (StandartBehaviors.Strongmen.Misc.TutorialBehaviorInternalOptions)value;
            // The write order here (four references, two floats, two events) is the order the
            // reads in Deserialize expect.
            e.WriteRef<Objects.Models.Abstracts.VisualObject>(target.Fader);
            e.WriteRef<Objects.Models.Entities.TextItem>(target.TextObject);
            e.WriteRef<Objects.Models.Abstracts.VisualObject>(target.RightTapHelp);
            e.WriteRef<Objects.Models.Abstracts.VisualObject>(target.LeftTapHelp);
            e.Write(target.SlowMotion);
            e.Write(target.Radius);
            // The events are written with WriteUrl, which pairs with ReadUrl in Deserialize.
            e.WriteUrl<Objects.Models.Events.Event>(target.StartTutorial);
            e.WriteUrl<Objects.Models.Events.Event>(target.FinishTutorial);
        }
    
        public void Deserialize(object value, Engine.StaticSerialization.SerializeReader e) {
            // The value must be a non-null TutorialBehaviorInternalOptions; this direct cast
            // throws for any other type, and the reads below only fill the existing object.
            var target = (StandartBehaviors.Strongmen.Misc.TutorialBehaviorInternalOptions)value;
            target.Fader = e.ReadRef<Objects.Models.Abstracts.VisualObject>();
            target.TextObject = e.ReadRef<Objects.Models.Entities.TextItem>();
            target.RightTapHelp = e.ReadRef<Objects.Models.Abstracts.VisualObject>();
            target.LeftTapHelp = e.ReadRef<Objects.Models.Abstracts.VisualObject>();
            target.SlowMotion = (System.Single)e.Read<System.Single>();
            target.Radius = (System.Single)e.Read<System.Single>();
            target.StartTutorial = e.ReadUrl<Objects.Models.Events.Event>();
            target.FinishTutorial = e.ReadUrl<Objects.Models.Events.Event>();
        }
    }
}
