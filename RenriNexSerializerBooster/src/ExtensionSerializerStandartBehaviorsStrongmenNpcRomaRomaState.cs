/*
 * Handles RomaState for the static serialization engine by creating it, declaring its seven
 * members, deep cloning, and writing and reading in order. Controller is the only member treated
 * as a reference. The float, the three booleans, the enum and the string are copied by value or
 * shared. SoundType travels through the stream as an int and is cast back on reading. The header,
 * CloneMembers, Serialize and Deserialize list the members in one order, and the stream depends on
 * Serialize and Deserialize keeping it.
 */
using System;
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsStrongmenNpcRomaRomaState : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.Npc.Roma.RomaState();
        }
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            e.AddProperty("Controller", "StandartBehaviors.Strongmen.Npc.Roma.RomaController", typeof(StandartBehaviors.Strongmen.Npc.Roma.RomaController), null);
            e.AddProperty("TimeOffset", "System.Single", typeof(float), null);
            e.AddProperty("Normalize", "System.Boolean", typeof(bool), null);
            e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
            e.AddProperty("AnimationName", "System.String", typeof(string), null);
            e.AddProperty("AnimationCircled", "System.Boolean", typeof(bool), null);
            e.AddProperty("SoundLooped", "System.Boolean", typeof(bool), null);
        }
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            if (value == null)
                return null;
            StandartBehaviors.Strongmen.Npc.Roma.RomaState result___ = new StandartBehaviors.Strongmen.Npc.Roma.RomaState();
            CloneMembers(value, result___, e);
            return result___;
        }
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            StandartBehaviors.Strongmen.Npc.Roma.RomaState source___ = source as StandartBehaviors.Strongmen.Npc.Roma.RomaState;
            var result___ = target as StandartBehaviors.Strongmen.Npc.Roma.RomaState;
            if (source___ == null)
                return;
            if (result___ == null)
                return;
            // Recorded before Controller is cloned, so the pair is registered while that nested
            // CloneRef runs.
            e.RegisterClone(source, result___);
            // Controller goes through CloneRef rather than being assigned, unlike every other
            // member below.
            result___.Controller = e.CloneRef<StandartBehaviors.Strongmen.Npc.Roma.RomaController>(source___.Controller);
            result___.TimeOffset = source___.TimeOffset;
            result___.Normalize = source___.Normalize;
            result___.SoundType = source___.SoundType;
            result___.AnimationName = source___.AnimationName;
            result___.AnimationCircled = source___.AnimationCircled;
            result___.SoundLooped = source___.SoundLooped;
        }
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            // Another type throws InvalidCastException; null passes the cast and then throws
            // NullReferenceException on Controller.
            var v = (StandartBehaviors.Strongmen.Npc.Roma.RomaState)value;
            e.WriteRef<StandartBehaviors.Strongmen.Npc.Roma.RomaController>(v.Controller);
            e.Write(v.TimeOffset);
            e.Write(v.Normalize);
            // The enum is written as an int; for example, a SoundType whose value is 2 is stored
            // as the int 2.
            e.Write((int)v.SoundType);
            e.Write(v.AnimationName);
            e.Write(v.AnimationCircled);
            e.Write(v.SoundLooped);
        }
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            var v = (StandartBehaviors.Strongmen.Npc.Roma.RomaState)value;
            v.Controller = e.ReadRef<StandartBehaviors.Strongmen.Npc.Roma.RomaController>();
            v.TimeOffset = e.Read<float>();
            v.Normalize = e.Read<bool>();
            // The int is cast back without a range check, so any stored int, whether it names a
            // defined member or not, becomes a SoundType value.
            v.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
            // AnimationName sits between SoundType and the two booleans in the stream, matching
            // Serialize.
            v.AnimationName = e.ReadString();
            v.AnimationCircled = e.Read<bool>();
            v.SoundLooped = e.Read<bool>();
        }
    }
}
