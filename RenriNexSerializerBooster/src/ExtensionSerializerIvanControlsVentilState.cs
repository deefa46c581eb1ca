/*
 * Lets the serialization engine create, deep-copy, and write or read VentilState objects.
 * SerializeHeader, Serialize and Deserialize handle the same seven properties in the same
 * sequence, so a change in one list must be mirrored in the other two or values will be read into
 * the wrong properties. Controller is handled as a reference through CloneRef, WriteRef and
 * ReadRef, the remaining properties are copied by value, and the SoundType enum is stored as an
 * int.
 */
using System;
using Ivan.Controls;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanControlsVentilState : IExtensionSerializer,
                                                              IExtensionCloner,
                                                              IExtensionInstanciator
    {
        #region IExtensionInstanciator implementation

        public object Instanciate()
        {
            return new VentilState();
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
            var target = new VentilState();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // The as casts yield null for any other type and the method then returns early; Clone
            // given such an object returns a blank VentilState.
            var sourceObject = source as VentilState;
            var targetObject = target as VentilState;
            if (sourceObject == null) return;
            if (targetObject == null) return;
            // The source and target pair is passed to e before Controller is cloned below, in the
            // same order as the other cloners here.
            e.RegisterClone(source, targetObject);
            // Controller is the only member resolved through CloneRef; the rest are value copies
            // or shared immutable strings.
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
            // Another type makes this cast throw InvalidCastException; a null value passes and
            // then throws on the first property read.
            var valueObject = (VentilState)value;
            e.WriteRef(valueObject.Controller);
            e.Write(valueObject.TimeOffset);
            e.Write(valueObject.Normalize);
            // SoundType is written as its underlying int; a value of 3 is written as 3 and read
            // back by Deserialize as (SoundType)3.
            e.Write((int)valueObject.SoundType);
            e.Write(valueObject.AnimationName);
            e.Write(valueObject.AnimationCircled);
            e.Write(valueObject.SoundLooped);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var valueObject = (VentilState)value;
            valueObject.Controller = e.ReadRef<VentilController>();
            valueObject.TimeOffset = e.Read<float>();
            valueObject.Normalize = e.Read<bool>();
            // The cast takes any int read, including one that matches no named SoundType member.
            valueObject.SoundType = (SoundType)e.Read<int>();
            valueObject.AnimationName = e.ReadString();
            valueObject.AnimationCircled = e.Read<bool>();
            valueObject.SoundLooped = e.Read<bool>();
        }

        #endregion
    }
}
