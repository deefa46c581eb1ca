/*
 * Lets the static serialization engine create, describe, deep-copy, write and read an
 * Ivan.Npc.VasilisaAnimatorOptions, whose seven members are all strings. SerializeHeader names
 * those members with their types, Serialize writes them and Deserialize reads them back in that
 * same order, so the three lists must change together. Clone builds a fresh instance and hands it
 * to CloneMembers. CloneMembers records the source-target pair on the clone arguments and then
 * copies each string reference, which is enough because .NET strings cannot be changed in place.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Serializer and cloner for Ivan.Npc.VasilisaAnimatorOptions.
    /// </summary>
    public class ExtensionSerializerIvanNpcVasilisaAnimatorOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Gives the engine an empty instance from the parameterless constructor; Deserialize fills
        /// an object it is handed rather than making one.
        /// </summary>
        public object Instanciate()
        {
            return new Ivan.Npc.VasilisaAnimatorOptions();
        }


        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("CaptivityIdle", "System.String", typeof(string));
            e.AddProperty("CaptivityActivity", "System.String", typeof(string));
            e.AddProperty("CaptivityRescue", "System.String", typeof(string));
            e.AddProperty("RescueIdle", "System.String", typeof(string));
            e.AddProperty("CaptivityDisappear", "System.String", typeof(string));
            e.AddProperty("AnimationNameTalk", "System.String", typeof(string));
            e.AddProperty("AnimationNameScream", "System.String", typeof(string));
        }

        /// <summary>
        /// A null source gives a null copy, and CloneMembers is not reached.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }

            var internalvalue = new Ivan.Npc.VasilisaAnimatorOptions();
            CloneMembers(value, internalvalue, e);

            return internalvalue;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // The as casts yield null instead of throwing, so an object of another type on either
            // side makes CloneMembers return without registering or copying anything.
            var internalsource = source as Ivan.Npc.VasilisaAnimatorOptions;
            var internaltarget = target as Ivan.Npc.VasilisaAnimatorOptions;

            if (internalsource == null)
            {
                return;
            }
            if (internaltarget == null)
            {
                return;
            }

            e.RegisterClone(source, internaltarget);

            internaltarget.CaptivityIdle = internalsource.CaptivityIdle;
            internaltarget.CaptivityActivity = internalsource.CaptivityActivity;
            internaltarget.CaptivityRescue = internalsource.CaptivityRescue;
            internaltarget.RescueIdle = internalsource.RescueIdle;
            internaltarget.CaptivityDisappear = internalsource.CaptivityDisappear;
            internaltarget.AnimationNameTalk = internalsource.AnimationNameTalk;
            internaltarget.AnimationNameScream = internalsource.AnimationNameScream;
        }

        /// <summary>
        /// A direct cast: a value of another type throws InvalidCastException, and a null value
        /// throws NullReferenceException at the first member read.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            var internalvalue = (Ivan.Npc.VasilisaAnimatorOptions)value;

            e.Write(internalvalue.CaptivityIdle);
            e.Write(internalvalue.CaptivityActivity);
            e.Write(internalvalue.CaptivityRescue);
            e.Write(internalvalue.RescueIdle);
            e.Write(internalvalue.CaptivityDisappear);
            e.Write(internalvalue.AnimationNameTalk);
            e.Write(internalvalue.AnimationNameScream);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var internalvalue = (Ivan.Npc.VasilisaAnimatorOptions)value;

            // Each ReadString takes the next string in the order Serialize wrote them, so
            // reordering either side shifts every later field; for example, RescueIdle would then
            // receive the CaptivityRescue text.
            internalvalue.CaptivityIdle = e.ReadString();
            internalvalue.CaptivityActivity = e.ReadString();
            internalvalue.CaptivityRescue = e.ReadString();
            internalvalue.RescueIdle = e.ReadString();
            internalvalue.CaptivityDisappear = e.ReadString();
            internalvalue.AnimationNameTalk = e.ReadString();
            internalvalue.AnimationNameScream = e.ReadString();
        }
    }
}
