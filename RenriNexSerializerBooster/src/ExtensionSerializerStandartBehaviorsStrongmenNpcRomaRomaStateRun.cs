/*
 * Handles RomaStateRun for the static serialization engine with the same seven members, order and
 * handling as the RomaState serializer in this document. Controller is handled as a reference,
 * SoundType is stored as an int in the stream, and the rest are handled by value. The two classes
 * must be changed separately, since nothing here is shared with the other. Serialize and
 * Deserialize write and read by position, so their order must stay identical.
 */
using System;
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsStrongmenNpcRomaRomaStateRun : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.Npc.Roma.RomaStateRun();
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
            // Null returns null; a non-null value of another type yields a default instance,
            // because CloneMembers returns early.
            StandartBehaviors.Strongmen.Npc.Roma.RomaStateRun result___ = new StandartBehaviors.Strongmen.Npc.Roma.RomaStateRun();
            CloneMembers(value, result___, e);
            return result___;
        }
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            // The as-casts turn a mismatched source or target into a silent no-op.
            StandartBehaviors.Strongmen.Npc.Roma.RomaStateRun source___ = source as StandartBehaviors.Strongmen.Npc.Roma.RomaStateRun;
            var result___ = target as StandartBehaviors.Strongmen.Npc.Roma.RomaStateRun;
            if (source___ == null)
                return;
            if (result___ == null)
                return;
            // Registration comes before the Controller CloneRef, so the pair exists while that
            // call runs.
            e.RegisterClone(source, result___);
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
            var v = (StandartBehaviors.Strongmen.Npc.Roma.RomaStateRun)value;
            e.WriteRef<StandartBehaviors.Strongmen.Npc.Roma.RomaController>(v.Controller);
            e.Write(v.TimeOffset);
            e.Write(v.Normalize);
            // Written as an int and read back with Read<int> plus a cast, so the int form is the
            // stream contract.
            e.Write((int)v.SoundType);
            e.Write(v.AnimationName);
            e.Write(v.AnimationCircled);
            e.Write(v.SoundLooped);
        }
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            // Fills the instance handed in; a null value throws NullReferenceException and another
            // type throws InvalidCastException.
            var v = (StandartBehaviors.Strongmen.Npc.Roma.RomaStateRun)value;
            v.Controller = e.ReadRef<StandartBehaviors.Strongmen.Npc.Roma.RomaController>();
            v.TimeOffset = e.Read<float>();
            v.Normalize = e.Read<bool>();
            // Any stored int is accepted, since the cast back to SoundType does not check that the
            // value is defined.
            v.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
            v.AnimationName = e.ReadString();
            v.AnimationCircled = e.Read<bool>();
            // SoundLooped is the final value of the record; anything added after it must also be
            // added at the end of Serialize.
            v.SoundLooped = e.Read<bool>();
        }
    }
}
