/*
 * Lets the serialization engine create, deep-copy, and write or read VentilSharedOptions objects,
 * which hold a string and a VentilInternalOptions reference. The string is copied and written by
 * value, while InternalOptions goes through CloneRef, WriteRef and ReadRef. Header, Serialize and
 * Deserialize keep ObjectToActivate first and InternalOptions second, and that order must match in
 * all three.
 */
using System;
using Ivan.Controls;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanControlsVentilSharedOptions : IExtensionSerializer,
                                                                      IExtensionCloner,
                                                                      IExtensionInstanciator
    {
        #region IExtensionInstanciator implementation

        public object Instanciate()
        {
            return new VentilSharedOptions();
        }

        #endregion

        #region IExtensionSerializer implementation

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("ObjectToActivate", "System.String", typeof(string));
            e.AddProperty("InternalOptions", "Ivan.Controls.VentilInternalOptions", typeof(VentilInternalOptions));
        }

        #endregion

        #region IExtensionCloner implementation

        public object Clone(object value, CloneArgs e)
        {
            // A null source gives a null clone without calling CloneMembers.
            if (value == null) return null;
            var target = new VentilSharedOptions();
            CloneMembers(value, target, e);
            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // Either argument of another type yields null from its as cast, and the method then
            // returns with nothing copied.
            var sourceObject = source as VentilSharedOptions;
            var targetObject = target as VentilSharedOptions;
            if (sourceObject == null) return;
            if (targetObject == null) return;
            e.RegisterClone(source, targetObject);
            targetObject.ObjectToActivate = sourceObject.ObjectToActivate;
            // InternalOptions is resolved by CloneRef rather than assigned directly, while the
            // string above is shared because strings are immutable.
            targetObject.InternalOptions = e.CloneRef<VentilInternalOptions>(sourceObject.InternalOptions);
        }

        #endregion

        #region IExtensionSerializer implementation

        public void Serialize(object value, SerializeWriter e)
        {
            // The cast throws InvalidCastException for another type; a null value throws on the
            // first property read.
            var valueObject = (VentilSharedOptions)value;
            e.Write(valueObject.ObjectToActivate);
            e.WriteRef(valueObject.InternalOptions);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var valueObject = (VentilSharedOptions)value;
            // The string is read first and the reference second, the same order in which Serialize
            // wrote them.
            valueObject.ObjectToActivate = e.ReadString();
            valueObject.InternalOptions = e.ReadRef<VentilInternalOptions>();
        }

        #endregion
    }
}
