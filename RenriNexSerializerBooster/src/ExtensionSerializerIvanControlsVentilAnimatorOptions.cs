/*
 * Lets the serialization engine create, deep-copy, and write or read VentilAnimatorOptions
 * objects, which carry three string properties. SerializeHeader declares Idle, RotateLeft and
 * RotateRight in the same order that Serialize writes them and Deserialize reads them, so a
 * property added or moved in one of these lists must be changed the same way in the other two.
 */
using System;
using Ivan.Controls;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanControlsVentilAnimatorOptions : IExtensionSerializer,
                                                                        IExtensionCloner,
                                                                        IExtensionInstanciator
    {
        #region IExtensionInstanciator implementation

        public object Instanciate()
        {
            return new VentilAnimatorOptions();
        }

        #endregion

        #region IExtensionSerializer implementation

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Idle", "System.String", typeof(string));
            e.AddProperty("RotateLeft", "System.String", typeof(string));
            e.AddProperty("RotateRight", "System.String", typeof(string));
        }

        #endregion

        #region IExtensionCloner implementation

        public object Clone(object value, CloneArgs e)
        {
            // A null source gives a null clone, and CloneMembers is not called.
            if (value == null) return null;
            var target = new VentilAnimatorOptions();
            CloneMembers(value, target, e);
            return target;
        }

        /// <summary>
        /// If either argument is not a VentilAnimatorOptions, the as casts yield null and the
        /// method returns without copying; so Clone given an object of another type returns a new
        /// instance with default property values.
        /// </summary>
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var sourceObject = source as VentilAnimatorOptions;
            var targetObject = target as VentilAnimatorOptions;
            if (sourceObject == null) return;
            if (targetObject == null) return;
            e.RegisterClone(source, targetObject);
            // Strings are immutable, so sharing the same string instances between source and clone
            // cannot let a later change on one show up on the other.
            targetObject.Idle = sourceObject.Idle;
            targetObject.RotateLeft = sourceObject.RotateLeft;
            targetObject.RotateRight = sourceObject.RotateRight;
        }

        #endregion

        #region IExtensionSerializer implementation

        public void Serialize(object value, SerializeWriter e)
        {
            // The cast throws InvalidCastException for another type; a null value passes the cast
            // and then throws on the first property access.
            var valueObject = (VentilAnimatorOptions)value;
            e.Write(valueObject.Idle);
            e.Write(valueObject.RotateLeft);
            e.Write(valueObject.RotateRight);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var valueObject = (VentilAnimatorOptions)value;
            // The reader hands back values one after another with no names, so these reads must
            // follow the write order in Serialize exactly.
            valueObject.Idle = e.ReadString();
            valueObject.RotateLeft = e.ReadString();
            valueObject.RotateRight = e.ReadString();
        }

        #endregion
    }
}
