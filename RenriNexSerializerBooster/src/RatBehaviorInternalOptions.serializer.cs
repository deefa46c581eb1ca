/*
 * Lets the static serialization engine instantiate, describe, clone and encode
 * RatBehaviorInternalOptions. Of its four persisted members, RatObject and SoundSource are object
 * references, handled with CloneRef, WriteRef and ReadRef. Velocity and FixtureRadius are
 * single-precision floats, copied and written as plain values. SerializeHeader, Serialize and
 * Deserialize use the same order: sprite, velocity, radius, sound source.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Entities;
using StandartBehaviors.Strongmen.Npc.Rat;
using System;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsStrongmenNpcRatRatBehaviorInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new RatBehaviorInternalOptions();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("RatObject", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(SpriteItem), null);
            e.AddProperty("Velocity", "System.Single", typeof(System.Single), null);
            e.AddProperty("FixtureRadius", "System.Single", typeof(System.Single), null);
            e.AddProperty("SoundSource", "RenriNex.Objects.Models.Entities.Dummy", typeof(Dummy), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }
            // Null input returns null above. Otherwise this new instance is filled by
            // CloneMembers; a non-matching source leaves it empty.
            RatBehaviorInternalOptions result = new RatBehaviorInternalOptions();
            CloneMembers(value, result, e);
            return result;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            RatBehaviorInternalOptions content_source = source as RatBehaviorInternalOptions;
            RatBehaviorInternalOptions content_target = target as RatBehaviorInternalOptions;
            // A source or target of the wrong type is ignored silently rather than raising an
            // error.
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
            content_target.RatObject = e.CloneRef<SpriteItem>(content_source.RatObject);
            // The two floats copy by assignment. The two references around them each get a clone
            // resolved through CloneRef after this pair has been registered.
            content_target.Velocity = content_source.Velocity;
            content_target.FixtureRadius = content_source.FixtureRadius;
            content_target.SoundSource = e.CloneRef<Dummy>(content_source.SoundSource);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            RatBehaviorInternalOptions content = (RatBehaviorInternalOptions)value;
            // References are written with WriteRef and floats with Write. Deserialize must read
            // them back in exactly this sequence, or each value lands in the wrong property.
            e.WriteRef<SpriteItem>(content.RatObject);
            e.Write(content.Velocity);
            e.Write(content.FixtureRadius);
            e.WriteRef<Dummy>(content.SoundSource);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            RatBehaviorInternalOptions content = (RatBehaviorInternalOptions)value;
            // Mirrors Serialize: reference, float, float, reference.
            content.RatObject = e.ReadRef<SpriteItem>();
            content.Velocity = e.Read<System.Single>();
            content.FixtureRadius = e.Read<System.Single>();
            content.SoundSource = e.ReadRef<Dummy>();
        }
    }
}
