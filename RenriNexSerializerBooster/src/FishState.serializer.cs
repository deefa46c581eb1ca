/*
 * Gives the static serialization engine a way to create, describe, deep-copy and binary-encode
 * FishState objects. The stream layout is positional. Serialize writes the controller reference,
 * the time offset, the normalize flag, the sound type, the animation name and the two looping
 * flags in the order SerializeHeader declares them, and Deserialize reads them back in that same
 * order. Clone creates an empty FishState and delegates to CloneMembers. CloneMembers registers
 * the pair with CloneArgs, clones the controller reference, and assigns the other members.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Behaviors.States;
using StandartBehaviors.Strongmen.Npc.Fish;
using System;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsStrongmenNpcFishFishState : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new FishState();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Entries are listed in the same order in which Serialize writes the values and
            // Deserialize reads them.
            e.AddProperty("Controller", "StandartBehaviors.Strongmen.Npc.Fish.FishController", typeof(FishController), null);
            e.AddProperty("TimeOffset", "System.Single", typeof(System.Single), null);
            e.AddProperty("Normalize", "System.Boolean", typeof(System.Boolean), null);
            // SoundType is declared here as its enum type, although Serialize stores it as an
            // Int32.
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
            FishState result = new FishState();
            // The result is always a FishState, so a non-FishState value returns an empty
            // FishState with nothing copied.
            CloneMembers(value, result, e);
            return result;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            FishState content_source = source as FishState;
            FishState content_target = target as FishState;
            // Both casts use as. A source or target of another type makes the method return
            // without registering or copying anything.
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
            content_target.Controller = e.CloneRef<FishController>(content_source.Controller);
            // The remaining members are values or a string, so assignment copies them. The string
            // instance is shared between source and clone, but it cannot change.
            content_target.TimeOffset = content_source.TimeOffset;
            content_target.Normalize = content_source.Normalize;
            content_target.SoundType = content_source.SoundType;
            content_target.AnimationName = content_source.AnimationName;
            content_target.AnimationCircled = content_source.AnimationCircled;
            content_target.SoundLooped = content_source.SoundLooped;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            FishState content = (FishState)value;
            e.WriteRef<FishController>(content.Controller);
            e.Write(content.TimeOffset);
            e.Write(content.Normalize);
            // The enum is stored as its underlying Int32. For example, a member whose value is 2
            // is written as 2 and cast back to SoundType on read.
            e.Write((System.Int32)content.SoundType);
            e.Write(content.AnimationName);
            e.Write(content.AnimationCircled);
            e.Write(content.SoundLooped);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            FishState content = (FishState)value;
            content.Controller = e.ReadRef<FishController>();
            content.TimeOffset = e.Read<System.Single>();
            content.Normalize = e.Read<System.Boolean>();
            // Casting the stored integer back never fails. A number with no named SoundType member
            // simply yields an unnamed enum value.
            content.SoundType = (SoundType)e.Read<System.Int32>();
            // Strings use ReadString rather than the generic Read, matching the string overload of
            // Write in Serialize.
            content.AnimationName = e.ReadString();
            content.AnimationCircled = e.Read<System.Boolean>();
            content.SoundLooped = e.Read<System.Boolean>();
        }
    }
}
