/*
 * Lets the static serialization engine instantiate, clone, write and read AntagonistDisappear
 * objects. SerializeHeader declares eight properties, and Serialize and Deserialize stream them in
 * that order, so the three lists must change together. Clone creates an empty instance and
 * delegates the copying to CloneMembers. The two object references, Controller and ExecutingState,
 * go through the engine's reference helpers, and the other fields move as plain values.
 */
using System;
using Ivan.Npc;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Script;
using IvanAntagonistController = Ivan.Npc.AntagonistController;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanNpcAntagonistDisappear : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new AntagonistDisappear();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // The order of these declarations mirrors the write order in Serialize and the read
            // order in Deserialize. SoundType appears as its enum type, but an int is what gets
            // streamed.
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
            // For null the method returns null before any instance exists.
            if (value == null)
            {
                return null;
            }
            AntagonistDisappear clone = new AntagonistDisappear();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            AntagonistDisappear from = source as AntagonistDisappear;
            AntagonistDisappear to = target as AntagonistDisappear;
            // A failed as cast leaves null, so a source or target of another type makes this a
            // no-op.
            if ((object)from == null)
            {
                return;
            }
            if ((object)to == null)
            {
                return;
            }
            // The pairing is recorded before CloneRef runs on Controller and ExecutingState.
            e.RegisterClone(source, to);
            to.Controller = e.CloneRef<IvanAntagonistController>(from.Controller);
            to.TimeOffset = from.TimeOffset;
            to.Normalize = from.Normalize;
            to.ExecutingState = e.CloneRef<ScriptCommandState>(from.ExecutingState);
            to.SoundType = from.SoundType;
            // The string reference is shared, which is enough because strings are immutable.
            to.AnimationName = from.AnimationName;
            to.AnimationCircled = from.AnimationCircled;
            to.SoundLooped = from.SoundLooped;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // A direct cast: another type throws InvalidCastException, and a null value throws on
            // the first property read.
            AntagonistDisappear state = (AntagonistDisappear)value;
            e.WriteRef<IvanAntagonistController>(state.Controller);
            e.Write(state.TimeOffset);
            e.Write(state.Normalize);
            e.WriteRef<ScriptCommandState>(state.ExecutingState);
            // The enum is written as its int value; a member equal to 1 is stored as 1.
            e.Write((int)state.SoundType);
            e.Write(state.AnimationName);
            e.Write(state.AnimationCircled);
            e.Write(state.SoundLooped);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // Reads follow Serialize one for one; inserting or reordering a field on only one side
            // corrupts every value after it.
            AntagonistDisappear state = (AntagonistDisappear)value;
            state.Controller = e.ReadRef<IvanAntagonistController>();
            state.TimeOffset = e.Read<float>();
            state.Normalize = e.Read<bool>();
            state.ExecutingState = e.ReadRef<ScriptCommandState>();
            // No range check is made, so any stored int becomes a SoundType, even one with no
            // named member.
            state.SoundType = (SoundType)e.Read<int>();
            state.AnimationName = e.ReadString();
            state.AnimationCircled = e.Read<bool>();
            state.SoundLooped = e.Read<bool>();
        }
    }
}
