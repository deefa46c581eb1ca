/*
 * Serializes, clones and creates TimeAnimations objects. It handles the BasicObject members
 * MetaData, Id and Name, then the float settings Period, From and To, and finally a Scene
 * reference. The header, the writer and the reader all keep this seven-member order, so a change
 * to one of them must be made in the other two. Clone makes a blank instance, and CloneMembers
 * copies the floats and strings as values and the two references through CloneRef.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster {

    public class ExtensionSerializerStandartBehaviorsStrongmenMiscTimeAnimations : Engine.StaticSerialization.IExtensionSerializer, Engine.StaticSerialization.IExtensionCloner, Engine.StaticSerialization.IExtensionInstanciator {
    
        public object Instanciate() {
            return new StandartBehaviors.Strongmen.Misc.TimeAnimations();
        }
    
        public void SerializeHeader(Engine.StaticSerialization.SerializeHeaderArgs e) {
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(Objects.Models.ObjectsMetaData), null);
            e.AddProperty("Id", "System.String", typeof(System.String), null);
            e.AddProperty("Name", "System.String", typeof(System.String), null);
            e.AddProperty("Period", "System.Single", typeof(System.Single), null);
            e.AddProperty("From", "System.Single", typeof(System.Single), null);
            e.AddProperty("To", "System.Single", typeof(System.Single), null);
            // Scene is declared last, after the floats, unlike in PlayerActionWaiter; the header
            // must match this class's own Serialize order.
            e.AddProperty("Scene", "RenriNex.Objects.Models.Scenes.BasicScene", typeof(Objects.Models.Scenes.BasicScene), null);
        }
    
        public object Clone(object value, Engine.StaticSerialization.CloneArgs e) {
            if (value == null) return null;
            var target = new StandartBehaviors.Strongmen.Misc.TimeAnimations();
            // If value is not a TimeAnimations, CloneMembers returns early and this blank instance
            // is returned as it is.
            CloneMembers(value, target, e);
            return target;
        }
    
        public void CloneMembers(object source, object target, Engine.StaticSerialization.CloneArgs e) {
            var source__ = source as StandartBehaviors.Strongmen.Misc.TimeAnimations;
            var target__ = target as StandartBehaviors.Strongmen.Misc.TimeAnimations;
            if (source__ == null) return;
            if (target__ == null) return;
            // The pair is registered before the CloneRef calls for MetaData and Scene; the
            // statements that follow go through BasicObject to reach the base-class declarations.
            e.RegisterClone(source, target__);
            ((Objects.Models.Abstracts.BasicObject)target__).MetaData = e.CloneRef<Objects.Models.ObjectsMetaData>(((Objects.Models.Abstracts.BasicObject)source__).MetaData);
            ((Objects.Models.Abstracts.BasicObject)target__).Id = ((Objects.Models.Abstracts.BasicObject)source__).Id;
            ((Objects.Models.Abstracts.BasicObject)target__).Name = ((Objects.Models.Abstracts.BasicObject)source__).Name;
            // Period, From and To are floats, so plain assignment gives the clone its own copies.
            target__.Period = source__.Period;
            target__.From = source__.From;
            target__.To = source__.To;
            // Unlike the floats, Scene is passed through CloneRef instead of being assigned
            // directly.
            target__.Scene = e.CloneRef<Objects.Models.Scenes.BasicScene>(source__.Scene);
        }
    
        public void Serialize(object value, Engine.StaticSerialization.SerializeWriter e) {
            var target = (StandartBehaviors.Strongmen.Misc.TimeAnimations)value;
            // MetaData is a reference and uses WriteRef, while Id and Name are strings written
            // with plain Write.
            e.WriteRef<Objects.Models.ObjectsMetaData>(((Objects.Models.Abstracts.BasicObject)target).MetaData);
            e.Write(((Objects.Models.Abstracts.BasicObject)target).Id);
            e.Write(((Objects.Models.Abstracts.BasicObject)target).Name);
            // The three floats go between Name and Scene; Deserialize reads them in the same
            // position.
            e.Write(target.Period);
            e.Write(target.From);
            e.Write(target.To);
            e.WriteRef<Objects.Models.Scenes.BasicScene>(target.Scene);
        }
    
        public void Deserialize(object value, Engine.StaticSerialization.SerializeReader e) {
            var target = (StandartBehaviors.Strongmen.Misc.TimeAnimations)value;
            ((Objects.Models.Abstracts.BasicObject)target).MetaData = e.ReadRef<Objects.Models.ObjectsMetaData>();
            ((Objects.Models.Abstracts.BasicObject)target).Id = (System.String)e.ReadString();
            ((Objects.Models.Abstracts.BasicObject)target).Name = (System.String)e.ReadString();
            // Each value is read back with the call that matches how it was written: strings
            // through ReadString above and floats through Read<Single>.
            target.Period = (System.Single)e.Read<System.Single>();
            target.From = (System.Single)e.Read<System.Single>();
            target.To = (System.Single)e.Read<System.Single>();
            // Scene is read last because Serialize writes it after To; moving either line alone
            // would throw off the reads that follow it.
            target.Scene = e.ReadRef<Objects.Models.Scenes.BasicScene>();
        }
    }
}
