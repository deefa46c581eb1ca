/*
 * Handles RomaOptions, whose four members are all strings, for the static serialization engine.
 * Because strings are immutable, cloning assigns them directly instead of using CloneRef.
 * Serialization uses Write and ReadString without reference handling. The four strings are written
 * and read in the same order: Run, FlyUp, FlyDown, Idle.
 */
using System;
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsStrongmenNpcRomaRomaOptions : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.Npc.Roma.RomaOptions();
        }
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            e.AddProperty("AnimationNameRun", "System.String", typeof(string), null);
            e.AddProperty("AnimationNameFlyUp", "System.String", typeof(string), null);
            e.AddProperty("AnimationNameFlyDown", "System.String", typeof(string), null);
            e.AddProperty("AnimationNameIdle", "System.String", typeof(string), null);
        }
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            // A null value returns null; any other value gets a fresh instance filled by
            // CloneMembers.
            if (value == null)
                return null;
            StandartBehaviors.Strongmen.Npc.Roma.RomaOptions result___ = new StandartBehaviors.Strongmen.Npc.Roma.RomaOptions();
            CloneMembers(value, result___, e);
            return result___;
        }
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            StandartBehaviors.Strongmen.Npc.Roma.RomaOptions source___ = source as StandartBehaviors.Strongmen.Npc.Roma.RomaOptions;
            var result___ = target as StandartBehaviors.Strongmen.Npc.Roma.RomaOptions;
            // Returns silently, without registering, when either object is not a RomaOptions.
            if (source___ == null)
                return;
            if (result___ == null)
                return;
            e.RegisterClone(source, result___);
            // Source and clone share the same string objects, which is harmless since strings
            // cannot change.
            result___.AnimationNameRun = source___.AnimationNameRun;
            result___.AnimationNameFlyUp = source___.AnimationNameFlyUp;
            result___.AnimationNameFlyDown = source___.AnimationNameFlyDown;
            result___.AnimationNameIdle = source___.AnimationNameIdle;
        }
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            var v = (StandartBehaviors.Strongmen.Npc.Roma.RomaOptions)value;
            // The order here defines the stream layout that Deserialize reads back with
            // ReadString.
            e.Write(v.AnimationNameRun);
            e.Write(v.AnimationNameFlyUp);
            e.Write(v.AnimationNameFlyDown);
            e.Write(v.AnimationNameIdle);
        }
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            var v = (StandartBehaviors.Strongmen.Npc.Roma.RomaOptions)value;
            // Each ReadString takes the next string in stream order, so these lines must match the
            // Write calls in Serialize one for one.
            v.AnimationNameRun = e.ReadString();
            v.AnimationNameFlyUp = e.ReadString();
            v.AnimationNameFlyDown = e.ReadString();
            v.AnimationNameIdle = e.ReadString();
        }
    }
}
