/*
 * Gives the static serialization engine a handler for RomaBehaviorInternalOptions that creates
 * empty instances, describes the members in a header, deep-copies instances and writes or reads
 * them as a flat sequence. The seven object members go through CloneRef, WriteRef and ReadRef,
 * while the ten float members are copied or written by value. SerializeHeader, CloneMembers,
 * Serialize and Deserialize list the members in the same order. Serialize and Deserialize must
 * stay in step, because the reader takes each value from the position where the writer put it.
 * Adding a member means adding it at the same place in all four methods.
 */
using System;
namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsStrongmenNpcRomaRomaBehaviorInternalOptions : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        /// <summary>
        /// Returns a new instance with the type's default member values; nothing here sets any
        /// member.
        /// </summary>
        public object Instanciate()
        {
            return new StandartBehaviors.Strongmen.Npc.Roma.RomaBehaviorInternalOptions();
        }
        public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
            // Declares each member's name, its type name and its Type, in the order Serialize
            // writes them; the last argument is null for every entry.
            e.AddProperty("AnimationContainer", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
            e.AddProperty("ParticlesSytemSteps", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
            e.AddProperty("ParticlesSytemJump", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
            e.AddProperty("SoundSourceLanding", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
            e.AddProperty("SoundSourceLandingPlatform", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
            e.AddProperty("SoundSourceJump", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
            e.AddProperty("Shadow", "RenriNex.Objects.Models.Entities.Mesh2D", typeof(RenriNex.Objects.Models.Entities.Mesh2D), null);
            // The float members start here; the seven entries above are reference types.
            e.AddProperty("ShadowSize", "System.Single", typeof(float), null);
            e.AddProperty("ShadowOffset", "System.Single", typeof(float), null);
            e.AddProperty("ShadowWeight", "System.Single", typeof(float), null);
            e.AddProperty("FastVelocityK", "System.Single", typeof(float), null);
            e.AddProperty("SlowVelocityK", "System.Single", typeof(float), null);
            e.AddProperty("VelocityK", "System.Single", typeof(float), null);
            e.AddProperty("SlowDistance", "System.Single", typeof(float), null);
            e.AddProperty("FastDistance", "System.Single", typeof(float), null);
            e.AddProperty("TimeoutDistance", "System.Single", typeof(float), null);
            e.AddProperty("Timeout", "System.Single", typeof(float), null);
        }
        public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            // A null source gives a null clone without touching the clone context.
            if (value == null)
                return null;
            // A non-null value of another type is not rejected here: CloneMembers returns early
            // and the caller gets this default-constructed instance.
            StandartBehaviors.Strongmen.Npc.Roma.RomaBehaviorInternalOptions result___ = new StandartBehaviors.Strongmen.Npc.Roma.RomaBehaviorInternalOptions();
            CloneMembers(value, result___, e);
            return result___;
        }
        public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            // Both casts use as, so a mismatched source or target makes the method return without
            // copying anything or registering a clone.
            StandartBehaviors.Strongmen.Npc.Roma.RomaBehaviorInternalOptions source___ = source as StandartBehaviors.Strongmen.Npc.Roma.RomaBehaviorInternalOptions;
            var result___ = target as StandartBehaviors.Strongmen.Npc.Roma.RomaBehaviorInternalOptions;
            if (source___ == null)
                return;
            if (result___ == null)
                return;
            // The source-to-clone pair is recorded before any CloneRef call below, so it is
            // already registered while those nested references are cloned.
            e.RegisterClone(source, result___);
            // Reference members go through CloneRef, which decides how each referenced object is
            // copied, instead of being assigned directly.
            result___.AnimationContainer = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(source___.AnimationContainer);
            result___.ParticlesSytemSteps = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(source___.ParticlesSytemSteps);
            result___.ParticlesSytemJump = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(source___.ParticlesSytemJump);
            result___.SoundSourceLanding = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(source___.SoundSourceLanding);
            result___.SoundSourceLandingPlatform = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(source___.SoundSourceLandingPlatform);
            result___.SoundSourceJump = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(source___.SoundSourceJump);
            result___.Shadow = e.CloneRef<RenriNex.Objects.Models.Entities.Mesh2D>(source___.Shadow);
            // Floats are value types, so plain assignment already gives the clone its own copy.
            result___.ShadowSize = source___.ShadowSize;
            result___.ShadowOffset = source___.ShadowOffset;
            result___.ShadowWeight = source___.ShadowWeight;
            result___.FastVelocityK = source___.FastVelocityK;
            result___.SlowVelocityK = source___.SlowVelocityK;
            result___.VelocityK = source___.VelocityK;
            result___.SlowDistance = source___.SlowDistance;
            result___.FastDistance = source___.FastDistance;
            result___.TimeoutDistance = source___.TimeoutDistance;
            result___.Timeout = source___.Timeout;
        }
        public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            // A direct cast: a value of another type throws InvalidCastException, and a null value
            // passes the cast but throws NullReferenceException at the first member access.
            var v = (StandartBehaviors.Strongmen.Npc.Roma.RomaBehaviorInternalOptions)value;
            // Write order is the stream format: seven references first, then ten floats from
            // ShadowSize to Timeout; Deserialize must read the same sequence.
            e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(v.AnimationContainer);
            e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(v.ParticlesSytemSteps);
            e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(v.ParticlesSytemJump);
            e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(v.SoundSourceLanding);
            e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(v.SoundSourceLandingPlatform);
            e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(v.SoundSourceJump);
            e.WriteRef<RenriNex.Objects.Models.Entities.Mesh2D>(v.Shadow);
            e.Write(v.ShadowSize);
            e.Write(v.ShadowOffset);
            e.Write(v.ShadowWeight);
            e.Write(v.FastVelocityK);
            e.Write(v.SlowVelocityK);
            e.Write(v.VelocityK);
            e.Write(v.SlowDistance);
            e.Write(v.FastDistance);
            e.Write(v.TimeoutDistance);
            e.Write(v.Timeout);
        }
        public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            // Fills the instance it is handed rather than creating one; the same cast rules as
            // Serialize apply.
            var v = (StandartBehaviors.Strongmen.Npc.Roma.RomaBehaviorInternalOptions)value;
            v.AnimationContainer = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
            v.ParticlesSytemSteps = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
            v.ParticlesSytemJump = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
            v.SoundSourceLanding = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
            v.SoundSourceLandingPlatform = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
            v.SoundSourceJump = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
            v.Shadow = e.ReadRef<RenriNex.Objects.Models.Entities.Mesh2D>();
            // Each Read<float> takes the next value in stream order, so swapping two of these
            // lines would silently swap their values, for example ShadowSize and ShadowOffset.
            v.ShadowSize = e.Read<float>();
            v.ShadowOffset = e.Read<float>();
            v.ShadowWeight = e.Read<float>();
            v.FastVelocityK = e.Read<float>();
            v.SlowVelocityK = e.Read<float>();
            v.VelocityK = e.Read<float>();
            v.SlowDistance = e.Read<float>();
            v.FastDistance = e.Read<float>();
            v.TimeoutDistance = e.Read<float>();
            v.Timeout = e.Read<float>();
        }
    }
}
