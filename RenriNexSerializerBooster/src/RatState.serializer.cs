/*
 * Provides creation, property description, deep cloning and binary encoding of RatState for the
 * static serialization engine. It carries seven members in a fixed order: a RatController
 * reference, a float time offset, a normalize flag, a SoundType enum, the animation name and two
 * looping flags. Serialize and Deserialize walk that list in lockstep. CloneMembers registers the
 * source-target pair, then clones the controller reference and assigns the rest.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Behaviors.States;
using StandartBehaviors.Strongmen.Npc.Rat;
using System;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsStrongmenNpcRatRatState : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RatState();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Controller is the only reference-typed member. It is the one that uses CloneRef,
            // WriteRef and ReadRef below.
            e.AddProperty("Controller", "StandartBehaviors.Strongmen.Npc.Rat.RatController", typeof(RatController), null);
            e.AddProperty("TimeOffset", "System.Single", typeof(System.Single), null);
            e.AddProperty("Normalize", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(SoundType), null);
            e.AddProperty("AnimationName", "System.String", typeof(System.String), null);
            e.AddProperty("AnimationCircled", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("SoundLooped", "System.Boolean", typeof(System.Boolean), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            // The new result is always a RatState, so the type checks in CloneMembers can only
            // fail on the source. A non-RatState value returns an empty, uncopied RatState.
            RatState result = new RatState();
            CloneMembers(value, result, e);
            return result;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            RatState content_source = source as RatState;
            RatState content_target = target as RatState;
            if (content_source == null)
            {
                return;
            }
            if (content_target == null)
            {
                return;
            }
            //Registration
            e.RegisterClone(source, content_target);
            //Copy properties
            content_target.Controller = e.CloneRef<RatController>(content_source.Controller);
            // Value members and the string are assigned directly. Strings are immutable, so
            // sharing the instance is harmless.
            content_target.TimeOffset = content_source.TimeOffset;
            content_target.Normalize = content_source.Normalize;
            content_target.SoundType = content_source.SoundType;
            content_target.AnimationName = content_source.AnimationName;
            content_target.AnimationCircled = content_source.AnimationCircled;
            content_target.SoundLooped = content_source.SoundLooped;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            RatState content = (RatState)value;
            e.WriteRef<RatController>(content.Controller);
            e.Write(content.TimeOffset);
            e.Write(content.Normalize);
            // SoundType goes out as its Int32 value and is cast back in Deserialize.
            e.Write((System.Int32)content.SoundType);
            e.Write(content.AnimationName);
            e.Write(content.AnimationCircled);
            e.Write(content.SoundLooped);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            RatState content = (RatState)value;
            // Reads follow the order in Serialize exactly. If, say, the two final boolean reads
            // were swapped, loading would still succeed but each value would end up in the other's
            // property.
            content.Controller = e.ReadRef<RatController>();
            content.TimeOffset = e.Read<System.Single>();
            content.Normalize = e.Read<System.Boolean>();
            content.SoundType = (SoundType)e.Read<System.Int32>();
            content.AnimationName = e.ReadString();
            content.AnimationCircled = e.Read<System.Boolean>();
            content.SoundLooped = e.Read<System.Boolean>();
        }
    }
}
