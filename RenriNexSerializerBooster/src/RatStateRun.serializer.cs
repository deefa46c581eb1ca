/*
 * Handles creation, description, cloning and binary encoding of RatStateRun for the static
 * serialization engine. It has eight persisted members: the RatController reference, TimeOffset,
 * Normalize, a float Direction, SoundType, AnimationName, AnimationCircled and SoundLooped.
 * Direction sits between Normalize and SoundType in the header, in CloneMembers, in Serialize and
 * in Deserialize. The writes and reads must keep that shared order, because Deserialize passes no
 * property names and takes the values in sequence.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Behaviors.States;
using StandartBehaviors.Strongmen.Npc.Rat;
using System;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsStrongmenNpcRatRatStateRun : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RatStateRun();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Controller", "StandartBehaviors.Strongmen.Npc.Rat.RatController", typeof(RatController), null);
            e.AddProperty("TimeOffset", "System.Single", typeof(System.Single), null);
            e.AddProperty("Normalize", "System.Boolean", typeof(System.Boolean), null);
            // Direction is a single-precision float. It is written with the generic Write and read
            // back with Read<System.Single>.
            e.AddProperty("Direction", "System.Single", typeof(System.Single), null);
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
            // The result is always a RatStateRun, so a foreign value returns an empty RatStateRun
            // with nothing copied.
            RatStateRun result = new RatStateRun();
            CloneMembers(value, result, e);
            return result;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // Both casts use as. Either one failing returns quietly before registration, leaving
            // the target untouched.
            RatStateRun content_source = source as RatStateRun;
            RatStateRun content_target = target as RatStateRun;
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
            content_target.TimeOffset = content_source.TimeOffset;
            content_target.Normalize = content_source.Normalize;
            // Direction is a plain float and copies by assignment, like the other value members
            // here.
            content_target.Direction = content_source.Direction;
            content_target.SoundType = content_source.SoundType;
            content_target.AnimationName = content_source.AnimationName;
            content_target.AnimationCircled = content_source.AnimationCircled;
            content_target.SoundLooped = content_source.SoundLooped;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            RatStateRun content = (RatStateRun)value;
            e.WriteRef<RatController>(content.Controller);
            e.Write(content.TimeOffset);
            e.Write(content.Normalize);
            // Dropping or moving this write would shift every later value. Deserialize would then
            // take the SoundType value as Direction, and so on down the list.
            e.Write(content.Direction);
            e.Write((System.Int32)content.SoundType);
            e.Write(content.AnimationName);
            e.Write(content.AnimationCircled);
            e.Write(content.SoundLooped);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            RatStateRun content = (RatStateRun)value;
            content.Controller = e.ReadRef<RatController>();
            content.TimeOffset = e.Read<System.Single>();
            content.Normalize = e.Read<System.Boolean>();
            content.Direction = e.Read<System.Single>();
            // An Int32 is read and cast to SoundType, pairing with the (System.Int32) cast in
            // Serialize.
            content.SoundType = (SoundType)e.Read<System.Int32>();
            // ReadString pairs with the string Write in Serialize. The two flags that follow are
            // the last values in the stream for this type.
            content.AnimationName = e.ReadString();
            content.AnimationCircled = e.Read<System.Boolean>();
            content.SoundLooped = e.Read<System.Boolean>();
        }
    }
}
