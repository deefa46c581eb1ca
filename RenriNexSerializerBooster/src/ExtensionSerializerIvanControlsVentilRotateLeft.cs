/*
 * Lets the serialization engine create, deep-copy, and write or read VentilRotateLeft objects. The
 * header, Serialize and Deserialize cover the same seven properties, Controller through
 * SoundLooped, in one fixed order, and changing the order or set in one method without the others
 * would misalign the stored values. Controller is passed through CloneRef, WriteRef and ReadRef as
 * a reference, the other properties are copied by value, and the SoundType enum is stored as an
 * int.
 */
using System;
using Ivan.Controls;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanControlsVentilRotateLeft : IExtensionSerializer,
                                                                   IExtensionCloner,
                                                                   IExtensionInstanciator
    {
        #region IExtensionInstanciator implementation

        public object Instanciate()
        {
            return new VentilRotateLeft();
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
            // A null source gives a null clone and CloneMembers is skipped.
            if (value == null) return null;
            var target = new VentilRotateLeft();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // Any type other than VentilRotateLeft turns into null here and the method returns
            // without copying; Clone given such an object returns a new VentilRotateLeft with
            // default values.
            var sourceObject = source as VentilRotateLeft;
            var targetObject = target as VentilRotateLeft;
            if (sourceObject == null) return;
            if (targetObject == null) return;
            // The source-target pair goes to e before Controller is cloned below, matching the
            // order used in the other cloners here.
            e.RegisterClone(source, targetObject);
            // Only Controller is resolved through CloneRef; TimeOffset, Normalize, SoundType,
            // AnimationName and the two flags are direct copies, and strings are immutable so
            // sharing them is harmless.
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
            // Another type makes this cast throw InvalidCastException; null passes and then throws
            // when Controller is read.
            var valueObject = (VentilRotateLeft)value;
            e.WriteRef(valueObject.Controller);
            e.Write(valueObject.TimeOffset);
            e.Write(valueObject.Normalize);
            // The enum is written as its int value, for example the value 1 becomes the int 1, and
            // Deserialize reverses this with a cast.
            e.Write((int)valueObject.SoundType);
            e.Write(valueObject.AnimationName);
            e.Write(valueObject.AnimationCircled);
            e.Write(valueObject.SoundLooped);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var valueObject = (VentilRotateLeft)value;
            valueObject.Controller = e.ReadRef<VentilController>();
            valueObject.TimeOffset = e.Read<float>();
            valueObject.Normalize = e.Read<bool>();
            // Any int is accepted by this cast, even one with no named SoundType member.
            valueObject.SoundType = (SoundType)e.Read<int>();
            valueObject.AnimationName = e.ReadString();
            valueObject.AnimationCircled = e.Read<bool>();
            valueObject.SoundLooped = e.Read<bool>();
        }

        #endregion
    }
}
