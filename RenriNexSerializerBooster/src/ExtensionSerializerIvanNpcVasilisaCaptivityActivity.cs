/*
 * Lets the static serialization engine create, describe, deep-copy, write and read an
 * Ivan.Npc.VasilisaCaptivityActivity. The seven members listed by SerializeHeader are written by
 * Serialize and read by Deserialize in that order, so adding or moving one means editing all three
 * methods and CloneMembers. The Controller reference goes through the engine's reference calls
 * (WriteRef, ReadRef, CloneRef), while the float, flags, enum and string are handled as plain
 * values.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Serializer and cloner for Ivan.Npc.VasilisaCaptivityActivity.
    /// </summary>
    public class ExtensionSerializerIvanNpcVasilisaCaptivityActivity : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new Ivan.Npc.VasilisaCaptivityActivity();
        }


        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Header order matches the stream order used by Serialize and Deserialize.
            e.AddProperty("Controller", "Ivan.Npc.VasilisaController", typeof(Ivan.Npc.VasilisaController));
            e.AddProperty("TimeOffset", "System.Single", typeof(float));
            e.AddProperty("Normalize", "System.Boolean", typeof(bool));
            e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType));
            e.AddProperty("AnimationName", "System.String", typeof(string));
            e.AddProperty("AnimationCircled", "System.Boolean", typeof(bool));
            e.AddProperty("SoundLooped", "System.Boolean", typeof(bool));
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
            {
                return null;
            }

            var internalvalue = new Ivan.Npc.VasilisaCaptivityActivity();
            CloneMembers(value, internalvalue, e);

            return internalvalue;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // A source or target of another type makes both as casts fail quietly, and the method
            // returns with nothing copied.
            var internalsource = source as Ivan.Npc.VasilisaCaptivityActivity;
            var internaltarget = target as Ivan.Npc.VasilisaCaptivityActivity;

            if (internalsource == null)
            {
                return;
            }
            if (internaltarget == null)
            {
                return;
            }

            // The pair is registered before Controller is passed to CloneRef, so that call runs
            // with this object already recorded in e.
            e.RegisterClone(source, internaltarget);

            // Controller is mapped through CloneRef rather than assigned, unlike the value-typed
            // and string members below.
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
            var internalvalue = (Ivan.Npc.VasilisaCaptivityActivity)value;

            e.WriteRef(internalvalue.Controller);
            e.Write(internalvalue.TimeOffset);
            e.Write(internalvalue.Normalize);
            // SoundType is stored as its underlying int; an enum member with numeric value 3 is
            // written as 3 and cast back on read, so renumbering the enum changes what stored data
            // means.
            e.Write((int)internalvalue.SoundType);
            e.Write(internalvalue.AnimationName);
            e.Write(internalvalue.AnimationCircled);
            e.Write(internalvalue.SoundLooped);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var internalvalue = (Ivan.Npc.VasilisaCaptivityActivity)value;

            // Reads must mirror Serialize exactly: reference, float, bool, int, string, bool,
            // bool.
            internalvalue.Controller = e.ReadRef<Ivan.Npc.VasilisaController>();
            internalvalue.TimeOffset = e.Read<float>();
            internalvalue.Normalize = e.Read<bool>();
            internalvalue.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
            internalvalue.AnimationName = e.ReadString();
            internalvalue.AnimationCircled = e.Read<bool>();
            internalvalue.SoundLooped = e.Read<bool>();
        }
    }
}
