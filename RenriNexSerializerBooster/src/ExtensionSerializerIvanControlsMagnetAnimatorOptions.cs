/*
 * Lets the static serializer create, describe, deep-copy, write and read MagnetAnimatorOptions,
 * whose three string members Up, Down and Idle are handled in one fixed order. SerializeHeader
 * lists the members. Serialize writes them. Deserialize reads them back into an object passed in
 * by the caller. Clone builds a fresh instance and has CloneMembers fill it.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using Ivan.Controls;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanControlsMagnetAnimatorOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        #region IExtensionInstanciator Members

        public object Instanciate()
        {
            return new MagnetAnimatorOptions();
        }

        #endregion

        #region IExtensionSerializer Members

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Up", "System.String", typeof(System.String), null);
            e.AddProperty("Down", "System.String", typeof(System.String), null);
            e.AddProperty("Idle", "System.String", typeof(System.String), null);
        }

        #endregion

        #region IExtensionCloner Members

        public object Clone(object value, CloneArgs e)
        {
            // A null value clones to null. Any other value gets a new instance, and if that value
            // is not a MagnetAnimatorOptions, CloneMembers returns early and the instance keeps
            // its defaults.
            if (value == null)
                return null;
            MagnetAnimatorOptions c = new MagnetAnimatorOptions();
            CloneMembers(value, c, e);
            return c;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            MagnetAnimatorOptions sourceTyped = source as MagnetAnimatorOptions;
            MagnetAnimatorOptions targetTyped = target as MagnetAnimatorOptions;
            if (sourceTyped == null)
                return;
            if (targetTyped == null)
                return;
            // The source-target pair is recorded with e before any member is assigned. All three
            // members are strings and are copied by plain assignment, not through CloneRef.
            e.RegisterClone(source, targetTyped);
            targetTyped.Up = sourceTyped.Up;
            targetTyped.Down = sourceTyped.Down;
            targetTyped.Idle = sourceTyped.Idle;
        }

        #endregion

        #region IExtensionSerializer Members


        public void Serialize(object value, SerializeWriter e)
        {
            MagnetAnimatorOptions typedValue = (MagnetAnimatorOptions)value;
            e.Write(typedValue.Up);
            e.Write(typedValue.Down);
            e.Write(typedValue.Idle);
        }

        /// <summary>
        /// Reads must follow Serialize's order exactly: Up, then Down, then Idle. Because all three
        /// are strings, a swap would raise no error but would put text in the wrong member.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            MagnetAnimatorOptions typedValue = (MagnetAnimatorOptions)value;
            typedValue.Up = e.ReadString();
            typedValue.Down = e.ReadString();
            typedValue.Idle = e.ReadString();
        }

        #endregion
    }
}
