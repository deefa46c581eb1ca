/*
 * Creates, clones, writes and reads AntagonistDare objects for the static serialization engine,
 * one field at a time. SerializeHeader names eight properties, and Serialize and Deserialize move
 * them through the stream in that same order. Clone makes a fresh instance and hands it to
 * CloneMembers. Controller and ExecutingState go through the reference methods (CloneRef,
 * WriteRef, ReadRef), while the other fields are copied or written as plain values.
 */
using System;
using Ivan.Npc;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Script;
using IvanAntagonistController = Ivan.Npc.AntagonistController;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanNpcAntagonistDare : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new AntagonistDare();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // The order here matches the write order in Serialize and the read order in
            // Deserialize. SoundType is declared as its enum type, though the stream carries it as
            // an int.
            e.AddProperty("Controller", "Ivan.Npc.AntagonistController", typeof(IvanAntagonistController), null);
            e.AddProperty("TimeOffset", "System.Single", typeof(float), null);
            e.AddProperty("Normalize", "System.Boolean", typeof(bool), null);
            e.AddProperty("ExecutingState", "RenriNex.Script.ScriptCommandState", typeof(ScriptCommandState), null);
            e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(SoundType), null);
            e.AddProperty("AnimationName", "System.String", typeof(string), null);
            e.AddProperty("AnimationCircled", "System.Boolean", typeof(bool), null);
            e.AddProperty("SoundLooped", "System.Boolean", typeof(bool), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            // A null source gives null, and no instance is created.
            if (value == null)
            {
                return null;
            }
            AntagonistDare clone = new AntagonistDare();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            AntagonistDare from = source as AntagonistDare;
            AntagonistDare to = target as AntagonistDare;
            // An as cast yields null for a wrong type, so a mismatched source or target returns
            // early with nothing registered or copied.
            if ((object)from == null)
            {
                return;
            }
            if ((object)to == null)
            {
                return;
            }
            // Registering first means the source-to-clone pairing is already recorded while the
            // CloneRef calls below run.
            e.RegisterClone(source, to);
            to.Controller = e.CloneRef<IvanAntagonistController>(from.Controller);
            to.TimeOffset = from.TimeOffset;
            to.Normalize = from.Normalize;
            to.ExecutingState = e.CloneRef<ScriptCommandState>(from.ExecutingState);
            to.SoundType = from.SoundType;
            to.AnimationName = from.AnimationName;
            to.AnimationCircled = from.AnimationCircled;
            to.SoundLooped = from.SoundLooped;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // This is a direct cast, so another type throws InvalidCastException, and a null value
            // fails on the first property access.
            AntagonistDare state = (AntagonistDare)value;
            e.WriteRef<IvanAntagonistController>(state.Controller);
            e.Write(state.TimeOffset);
            e.Write(state.Normalize);
            e.WriteRef<ScriptCommandState>(state.ExecutingState);
            // The enum is written as its underlying int; a member whose value is 2 is written as
            // 2.
            e.Write((int)state.SoundType);
            e.Write(state.AnimationName);
            e.Write(state.AnimationCircled);
            e.Write(state.SoundLooped);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // Reads must mirror Serialize exactly in order and type, or every later field is
            // misread. The object passed in is filled, and none is created here.
            AntagonistDare state = (AntagonistDare)value;
            state.Controller = e.ReadRef<IvanAntagonistController>();
            state.TimeOffset = e.Read<float>();
            state.Normalize = e.Read<bool>();
            state.ExecutingState = e.ReadRef<ScriptCommandState>();
            // Any int casts back with no range check, so an unnamed number becomes an unnamed
            // SoundType value.
            state.SoundType = (SoundType)e.Read<int>();
            state.AnimationName = e.ReadString();
            state.AnimationCircled = e.Read<bool>();
            state.SoundLooped = e.Read<bool>();
        }
    }
}
