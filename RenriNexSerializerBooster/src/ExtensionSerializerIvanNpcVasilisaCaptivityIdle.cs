/*
 * Lets the static serialization engine create, describe, deep-copy, write and read an
 * Ivan.Npc.VasilisaCaptivityIdle, which has the same seven members as the captivity-activity and
 * state types in this document. SerializeHeader, Serialize and Deserialize all walk those members
 * in one fixed order. That order is the stream layout, so the three must be edited together.
 * Controller uses the engine's reference calls, while the float, flags, enum and string are copied
 * or written as values.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Serializer and cloner for Ivan.Npc.VasilisaCaptivityIdle.
    /// </summary>
    public class ExtensionSerializerIvanNpcVasilisaCaptivityIdle : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Deserialize works on an existing object, so this parameterless instance is what it
        /// fills.
        /// </summary>
        public object Instanciate()
        {
            return new Ivan.Npc.VasilisaCaptivityIdle();
        }


        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Controller", "Ivan.Npc.VasilisaController", typeof(Ivan.Npc.VasilisaController));
            e.AddProperty("TimeOffset", "System.Single", typeof(float));
            e.AddProperty("Normalize", "System.Boolean", typeof(bool));
            e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType));
            e.AddProperty("AnimationName", "System.String", typeof(string));
            e.AddProperty("AnimationCircled", "System.Boolean", typeof(bool));
            e.AddProperty("SoundLooped", "System.Boolean", typeof(bool));
        }

        /// <summary>
        /// Null in gives null out; otherwise a new instance is filled by CloneMembers.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }

            var internalvalue = new Ivan.Npc.VasilisaCaptivityIdle();
            CloneMembers(value, internalvalue, e);

            return internalvalue;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // A mismatched source or target type ends the call silently with nothing registered.
            var internalsource = source as Ivan.Npc.VasilisaCaptivityIdle;
            var internaltarget = target as Ivan.Npc.VasilisaCaptivityIdle;

            if (internalsource == null)
            {
                return;
            }
            if (internaltarget == null)
            {
                return;
            }

            e.RegisterClone(source, internaltarget);

            // Only Controller is mapped through CloneRef; the other members are values or
            // immutable strings and are assigned directly.
            internaltarget.Controller = e.CloneRef<Ivan.Npc.VasilisaController>(internalsource.Controller);
            internaltarget.TimeOffset = internalsource.TimeOffset;
            internaltarget.Normalize = internalsource.Normalize;
            internaltarget.SoundType = internalsource.SoundType;
            internaltarget.AnimationName = internalsource.AnimationName;
            internaltarget.AnimationCircled = internalsource.AnimationCircled;
            internaltarget.SoundLooped = internalsource.SoundLooped;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // A direct cast: a value of another type throws InvalidCastException, and null fails
            // on the first member access.
            var internalvalue = (Ivan.Npc.VasilisaCaptivityIdle)value;

            e.WriteRef(internalvalue.Controller);
            e.Write(internalvalue.TimeOffset);
            e.Write(internalvalue.Normalize);
            // The enum is written as an int and cast back on read, so its numeric values are what
            // the stream keeps.
            e.Write((int)internalvalue.SoundType);
            e.Write(internalvalue.AnimationName);
            e.Write(internalvalue.AnimationCircled);
            e.Write(internalvalue.SoundLooped);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var internalvalue = (Ivan.Npc.VasilisaCaptivityIdle)value;

            internalvalue.Controller = e.ReadRef<Ivan.Npc.VasilisaController>();
            internalvalue.TimeOffset = e.Read<float>();
            internalvalue.Normalize = e.Read<bool>();
            // Read<int> must match the int written by Serialize; reading any other size would
            // misalign AnimationName and the two flags after it.
            internalvalue.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
            internalvalue.AnimationName = e.ReadString();
            internalvalue.AnimationCircled = e.Read<bool>();
            internalvalue.SoundLooped = e.Read<bool>();
        }
    }
}
