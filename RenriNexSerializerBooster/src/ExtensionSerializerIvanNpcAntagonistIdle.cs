/*
 * Creates, clones, writes and reads AntagonistIdle objects for the static serialization engine.
 * Unlike the other antagonist states with this set of fields, it carries no ExecutingState, so
 * only seven properties appear in SerializeHeader and in the stream. Serialize and Deserialize use
 * the header's order, and Clone fills a new instance through CloneMembers. Controller is the only
 * field cloned and streamed as a reference.
 */
using System;
using Ivan.Npc;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Behaviors.States;
using IvanAntagonistController = Ivan.Npc.AntagonistController;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanNpcAntagonistIdle : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new AntagonistIdle();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // These seven declarations follow the same order as Serialize and Deserialize.
            // SoundType is declared as the enum, though it is streamed as an int.
            e.AddProperty("Controller", "Ivan.Npc.AntagonistController", typeof(IvanAntagonistController), null);
            e.AddProperty("TimeOffset", "System.Single", typeof(float), null);
            e.AddProperty("Normalize", "System.Boolean", typeof(bool), null);
            e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(SoundType), null);
            e.AddProperty("AnimationName", "System.String", typeof(string), null);
            e.AddProperty("AnimationCircled", "System.Boolean", typeof(bool), null);
            e.AddProperty("SoundLooped", "System.Boolean", typeof(bool), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            // A null input gives null with no instance created.
            if (value == null)
            {
                return null;
            }
            AntagonistIdle clone = new AntagonistIdle();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            AntagonistIdle from = source as AntagonistIdle;
            AntagonistIdle to = target as AntagonistIdle;
            // Both as casts give null for the wrong type, so a mismatch returns without
            // registering or copying.
            if ((object)from == null)
            {
                return;
            }
            if ((object)to == null)
            {
                return;
            }
            // Registration precedes the CloneRef call on Controller.
            e.RegisterClone(source, to);
            to.Controller = e.CloneRef<IvanAntagonistController>(from.Controller);
            to.TimeOffset = from.TimeOffset;
            to.Normalize = from.Normalize;
            to.SoundType = from.SoundType;
            to.AnimationName = from.AnimationName;
            to.AnimationCircled = from.AnimationCircled;
            to.SoundLooped = from.SoundLooped;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // A direct cast, so a wrong type throws InvalidCastException, and null fails when
            // Controller is read.
            AntagonistIdle state = (AntagonistIdle)value;
            e.WriteRef<IvanAntagonistController>(state.Controller);
            e.Write(state.TimeOffset);
            e.Write(state.Normalize);
            // A member whose underlying value is 2 is written as the int 2.
            e.Write((int)state.SoundType);
            e.Write(state.AnimationName);
            e.Write(state.AnimationCircled);
            e.Write(state.SoundLooped);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // The read order must track Serialize exactly; any shift misreads the fields that
            // follow.
            AntagonistIdle state = (AntagonistIdle)value;
            state.Controller = e.ReadRef<IvanAntagonistController>();
            state.TimeOffset = e.Read<float>();
            state.Normalize = e.Read<bool>();
            // Any int is accepted by the cast, even one that no SoundType member defines.
            state.SoundType = (SoundType)e.Read<int>();
            state.AnimationName = e.ReadString();
            state.AnimationCircled = e.Read<bool>();
            state.SoundLooped = e.Read<bool>();
        }
    }
}
