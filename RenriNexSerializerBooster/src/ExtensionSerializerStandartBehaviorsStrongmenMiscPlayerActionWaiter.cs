/*
 * Serializes, clones and creates PlayerActionWaiter objects. It covers the BasicObject members
 * MetaData, Id and Name, plus Scene, UserAction and a position held as three floats.
 * SerializeHeader, Serialize and Deserialize go through the same eight members in the same order,
 * and that order must stay the same for a stream to read back correctly. References (MetaData and
 * Scene) use the Ref calls, strings and floats are handled as plain values, and the UserAction
 * enum is stored as an Int32.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster {

    public class ExtensionSerializerStandartBehaviorsStrongmenMiscPlayerActionWaiter : Engine.StaticSerialization.IExtensionSerializer, Engine.StaticSerialization.IExtensionCloner, Engine.StaticSerialization.IExtensionInstanciator {
    
        public object Instanciate() {
            return new StandartBehaviors.Strongmen.Misc.PlayerActionWaiter();
        }
    
        public void SerializeHeader(Engine.StaticSerialization.SerializeHeaderArgs e) {
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(Objects.Models.ObjectsMetaData), null);
            e.AddProperty("Id", "System.String", typeof(System.String), null);
            e.AddProperty("Name", "System.String", typeof(System.String), null);
            e.AddProperty("Scene", "RenriNex.Objects.Models.Scenes.BasicScene", typeof(Objects.Models.Scenes.BasicScene), null);
            // UserAction is declared here with its enum type, although Serialize writes it as an
            // int.
            e.AddProperty("UserAction", "StandartBehaviors.Strongmen.Misc.UserAction", typeof(StandartBehaviors.Strongmen.Misc.UserAction), null);
            e.AddProperty("PositionX", "System.Single", typeof(System.Single), null);
            e.AddProperty("PositionY", "System.Single", typeof(System.Single), null);
            e.AddProperty("PositionZ", "System.Single", typeof(System.Single), null);
        }
    
        public object Clone(object value, Engine.StaticSerialization.CloneArgs e) {
            if (value == null) return null;
            var target = new StandartBehaviors.Strongmen.Misc.PlayerActionWaiter();
            // If value is not a PlayerActionWaiter, CloneMembers returns early and this blank
            // instance is returned unchanged.
            CloneMembers(value, target, e);
            return target;
        }
    
        public void CloneMembers(object source, object target, Engine.StaticSerialization.CloneArgs e) {
            var source__ = source as StandartBehaviors.Strongmen.Misc.PlayerActionWaiter;
            var target__ = target as StandartBehaviors.Strongmen.Misc.PlayerActionWaiter;
            if (source__ == null) return;
            if (target__ == null) return;
            // The pair is registered before the CloneRef calls for MetaData and Scene. The next
            // three statements go through the BasicObject cast, so the base class's declarations
            // of MetaData, Id and Name are used.
            e.RegisterClone(source, target__);
            ((Objects.Models.Abstracts.BasicObject)target__).MetaData = e.CloneRef<Objects.Models.ObjectsMetaData>(((Objects.Models.Abstracts.BasicObject)source__).MetaData);
            ((Objects.Models.Abstracts.BasicObject)target__).Id = ((Objects.Models.Abstracts.BasicObject)source__).Id;
            ((Objects.Models.Abstracts.BasicObject)target__).Name = ((Objects.Models.Abstracts.BasicObject)source__).Name;
            target__.Scene = e.CloneRef<Objects.Models.Scenes.BasicScene>(source__.Scene);
            // UserAction is an enum and PositionX, PositionY and PositionZ are floats, so plain
            // assignment gives the clone its own copies.
            target__.UserAction = source__.UserAction;
            target__.PositionX = source__.PositionX;
            target__.PositionY = source__.PositionY;
            target__.PositionZ = source__.PositionZ;
        }
    
        public void Serialize(object value, Engine.StaticSerialization.SerializeWriter e) {
            var target = (StandartBehaviors.Strongmen.Misc.PlayerActionWaiter)value;
            // The base-class members come first, in header order, and are accessed through the
            // same BasicObject cast as in CloneMembers.
            e.WriteRef<Objects.Models.ObjectsMetaData>(((Objects.Models.Abstracts.BasicObject)target).MetaData);
            e.Write(((Objects.Models.Abstracts.BasicObject)target).Id);
            e.Write(((Objects.Models.Abstracts.BasicObject)target).Name);
            e.WriteRef<Objects.Models.Scenes.BasicScene>(target.Scene);
            // The enum is cast to int, so it is written at Int32 width, which is the width
            // Deserialize reads back.
            e.Write((int)target.UserAction);
            e.Write(target.PositionX);
            e.Write(target.PositionY);
            e.Write(target.PositionZ);
        }
    
        public void Deserialize(object value, Engine.StaticSerialization.SerializeReader e) {
            var target = (StandartBehaviors.Strongmen.Misc.PlayerActionWaiter)value;
            ((Objects.Models.Abstracts.BasicObject)target).MetaData = e.ReadRef<Objects.Models.ObjectsMetaData>();
            ((Objects.Models.Abstracts.BasicObject)target).Id = (System.String)e.ReadString();
            ((Objects.Models.Abstracts.BasicObject)target).Name = (System.String)e.ReadString();
            target.Scene = e.ReadRef<Objects.Models.Scenes.BasicScene>();
            // The stored Int32 is narrowed to a byte before the cast to the enum, so only values
            // from 0 to 255 come back unchanged.
            target.UserAction = (StandartBehaviors.Strongmen.Misc.UserAction)(System.Byte)e.Read<System.Int32>();
            // The positions are read as X, Y and then Z, the same order Serialize wrote them.
            target.PositionX = (System.Single)e.Read<System.Single>();
            target.PositionY = (System.Single)e.Read<System.Single>();
            target.PositionZ = (System.Single)e.Read<System.Single>();
        }
    }
}
