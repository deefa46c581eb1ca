/*
 * Lets the static serialization engine create, describe, deep-copy, write and read an
 * Ivan.Npc.VasilisaInternalOptions. Six of its eight members are object references (one
 * VisualObject and five Dummy), followed by a float and a bool. SerializeHeader, Serialize and
 * Deserialize all list the members in that order, which is the stream layout. The references pass
 * through WriteRef, ReadRef and CloneRef, while the last two are plain values. Clone makes a fresh
 * instance and CloneMembers registers the pair before filling it.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Serializer and cloner for Ivan.Npc.VasilisaInternalOptions.
    /// </summary>
    public class ExtensionSerializerIvanNpcVasilisaInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Deserialize writes into an object it receives, and this parameterless instance is what
        /// the engine can hand it.
        /// </summary>
        public object Instanciate()
        {
            return new Ivan.Npc.VasilisaInternalOptions();
        }


        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // The type passed here for each reference matches the generic argument used with
            // ReadRef and CloneRef below, so a changed member type must be updated in all three
            // places.
            e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject));
            e.AddProperty("CaptivityActivitySound", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy));
            e.AddProperty("CaptivityRescueSound", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy));
            e.AddProperty("VoiceIdle", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy));
            e.AddProperty("ScreamIdle", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy));
            e.AddProperty("SoundDisappear", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy));
            e.AddProperty("IdleVoicePeriod", "System.Single", typeof(float));
            e.AddProperty("StayInRescueLastFrame", "System.Boolean", typeof(bool));
        }

        /// <summary>
        /// Returns null for a null source without calling CloneMembers.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }

            var internalvalue = new Ivan.Npc.VasilisaInternalOptions();
            CloneMembers(value, internalvalue, e);

            return internalvalue;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // A source or target that is not this type makes the as cast give null, and the method
            // returns with nothing copied.
            var internalsource = source as Ivan.Npc.VasilisaInternalOptions;
            var internaltarget = target as Ivan.Npc.VasilisaInternalOptions;

            if (internalsource == null)
            {
                return;
            }
            if (internaltarget == null)
            {
                return;
            }

            // The pair is recorded before the six CloneRef calls below, so each of them runs with
            // this object already registered in e.
            e.RegisterClone(source, internaltarget);

            // Every reference member goes through CloneRef rather than being assigned, so the copy
            // does not simply reuse the source's reference.
            internaltarget.Animator = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(internalsource.Animator);
            internaltarget.CaptivityActivitySound = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(internalsource.CaptivityActivitySound);
            internaltarget.CaptivityRescueSound = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(internalsource.CaptivityRescueSound);
            internaltarget.VoiceIdle = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(internalsource.VoiceIdle);
            internaltarget.ScreamIdle = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(internalsource.ScreamIdle);
            internaltarget.SoundDisappear = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(internalsource.SoundDisappear);
            // The float and bool are value types and are copied directly.
            internaltarget.IdleVoicePeriod = internalsource.IdleVoicePeriod;
            internaltarget.StayInRescueLastFrame = internalsource.StayInRescueLastFrame;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // A direct cast: a value of another type throws InvalidCastException, and null fails
            // on the first member access.
            var internalvalue = (Ivan.Npc.VasilisaInternalOptions)value;

            // The six WriteRef calls fix the stream order; swapping only the VoiceIdle and
            // ScreamIdle lines here, for example, would swap those two sounds when data is read
            // back.
            e.WriteRef(internalvalue.Animator);
            e.WriteRef(internalvalue.CaptivityActivitySound);
            e.WriteRef(internalvalue.CaptivityRescueSound);
            e.WriteRef(internalvalue.VoiceIdle);
            e.WriteRef(internalvalue.ScreamIdle);
            e.WriteRef(internalvalue.SoundDisappear);
            e.Write(internalvalue.IdleVoicePeriod);
            e.Write(internalvalue.StayInRescueLastFrame);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var internalvalue = (Ivan.Npc.VasilisaInternalOptions)value;

            // Reads mirror Serialize: six references, then a float, then a bool.
            internalvalue.Animator = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
            internalvalue.CaptivityActivitySound = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
            internalvalue.CaptivityRescueSound = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
            internalvalue.VoiceIdle = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
            internalvalue.ScreamIdle = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
            internalvalue.SoundDisappear = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
            internalvalue.IdleVoicePeriod = e.Read<float>();
            internalvalue.StayInRescueLastFrame = e.Read<bool>();
        }
    }
}
