/*
 * Gives the static serialization engine a hand-written way to create, clone, write and read
 * AntagonistDefeat objects. The eight properties named in SerializeHeader are written by Serialize
 * and read by Deserialize in the same sequence. Clone builds a new instance and fills it through
 * CloneMembers. Controller and ExecutingState are handled as object references through the
 * engine's reference methods, while the remaining fields are copied or streamed as values.
 */
using System;
using Ivan.Npc;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Script;
using IvanAntagonistController = Ivan.Npc.AntagonistController;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanNpcAntagonistDefeat : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new AntagonistDefeat();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Keep this list in the same order as Serialize and Deserialize. SoundType is listed
            // with its enum type, though its stream form is an int.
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
            // A null input returns null, so no empty AntagonistDefeat is made.
            if (value == null)
            {
                return null;
            }
            AntagonistDefeat clone = new AntagonistDefeat();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            AntagonistDefeat from = source as AntagonistDefeat;
            AntagonistDefeat to = target as AntagonistDefeat;
            // The as casts turn an object of another type into null, so a mismatched source or
            // target returns early and leaves the target unchanged.
            if ((object)from == null)
            {
                return;
            }
            if ((object)to == null)
            {
                return;
            }
            // This call comes before the reference fields are cloned, so the source is already
            // paired with this clone while CloneRef runs.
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
            // Because this is a plain cast, a wrong type throws InvalidCastException, and null
            // throws when Controller is read.
            AntagonistDefeat state = (AntagonistDefeat)value;
            e.WriteRef<IvanAntagonistController>(state.Controller);
            e.Write(state.TimeOffset);
            e.Write(state.Normalize);
            e.WriteRef<ScriptCommandState>(state.ExecutingState);
            // Stored as the enum's underlying int; for example, a member with value 3 goes out as
            // 3.
            e.Write((int)state.SoundType);
            e.Write(state.AnimationName);
            e.Write(state.AnimationCircled);
            e.Write(state.SoundLooped);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // Each read must match the type and position of the write in Serialize; one line out
            // of order shifts every field after it.
            AntagonistDefeat state = (AntagonistDefeat)value;
            state.Controller = e.ReadRef<IvanAntagonistController>();
            state.TimeOffset = e.Read<float>();
            state.Normalize = e.Read<bool>();
            state.ExecutingState = e.ReadRef<ScriptCommandState>();
            // The cast does not check that the int names a defined member.
            state.SoundType = (SoundType)e.Read<int>();
            state.AnimationName = e.ReadString();
            state.AnimationCircled = e.Read<bool>();
            state.SoundLooped = e.Read<bool>();
        }
    }
}
