/*
 * Lets the serialization engine create, deep-copy, and write or read VentilIdle objects.
 * SerializeHeader, Serialize and Deserialize name, write and read the same seven properties in the
 * same sequence, so a change to one list must be mirrored in the other two. Controller is treated
 * as a reference through CloneRef, WriteRef and ReadRef, while the other six properties are copied
 * and stored by value, with the SoundType enum carried as an int.
 */
using System;
using Ivan.Controls;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanControlsVentilIdle : IExtensionSerializer,
                                                             IExtensionCloner,
                                                             IExtensionInstanciator
    {
        #region IExtensionInstanciator implementation

        public object Instanciate()
        {
            return new VentilIdle();
        }

        #endregion

        #region IExtensionSerializer implementation

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Controller", "Ivan.Controls.VentilController", typeof(VentilController));
            e.AddProperty("TimeOffset", "System.Single", typeof(float));
            e.AddProperty("Normalize", "System.Boolean", typeof(bool));
            e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(SoundType));
            e.AddProperty("AnimationName", "System.String", typeof(string));
            e.AddProperty("AnimationCircled", "System.Boolean", typeof(bool));
            e.AddProperty("SoundLooped", "System.Boolean", typeof(bool));
        }

        #endregion

        #region IExtensionCloner implementation

        public object Clone(object value, CloneArgs e)
        {
            // A null source gives a null clone without reaching CloneMembers.
            if (value == null) return null;
            var target = new VentilIdle();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // The as casts yield null for any other type, and the method then returns with nothing
            // copied; Clone given a wrong type therefore returns a blank VentilIdle.
            var sourceObject = source as VentilIdle;
            var targetObject = target as VentilIdle;
            if (sourceObject == null) return;
            if (targetObject == null) return;
            // The source and target pair is handed to e before the CloneRef call below, the same
            // order used by the other cloners in this namespace.
            e.RegisterClone(source, targetObject);
            // Controller is not assigned directly: CloneRef decides which VentilController the
            // clone receives, while the remaining members are plain value or string copies.
            targetObject.Controller = e.CloneRef<VentilController>(sourceObject.Controller);
            targetObject.TimeOffset = sourceObject.TimeOffset;
            targetObject.Normalize = sourceObject.Normalize;
            targetObject.SoundType = sourceObject.SoundType;
            targetObject.AnimationName = sourceObject.AnimationName;
            targetObject.AnimationCircled = sourceObject.AnimationCircled;
            targetObject.SoundLooped = sourceObject.SoundLooped;
        }

        #endregion

        #region IExtensionSerializer implementation

        public void Serialize(object value, SerializeWriter e)
        {
            // An object of another type makes this cast throw InvalidCastException; a null value
            // passes and then throws on the first property read.
            var valueObject = (VentilIdle)value;
            e.WriteRef(valueObject.Controller);
            e.Write(valueObject.TimeOffset);
            e.Write(valueObject.Normalize);
            // SoundType goes out as its underlying int; an enum value of 2 is written as the int 2
            // and Deserialize casts it back to (SoundType)2.
            e.Write((int)valueObject.SoundType);
            e.Write(valueObject.AnimationName);
            e.Write(valueObject.AnimationCircled);
            e.Write(valueObject.SoundLooped);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var valueObject = (VentilIdle)value;
            valueObject.Controller = e.ReadRef<VentilController>();
            valueObject.TimeOffset = e.Read<float>();
            valueObject.Normalize = e.Read<bool>();
            // The cast accepts any int read, including one that matches no named SoundType member.
            valueObject.SoundType = (SoundType)e.Read<int>();
            valueObject.AnimationName = e.ReadString();
            valueObject.AnimationCircled = e.Read<bool>();
            valueObject.SoundLooped = e.Read<bool>();
        }

        #endregion
    }
}
