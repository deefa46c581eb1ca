/*
 * Lets the static serializer create, describe, clone, write and read MagnetSharedOptions, whose
 * only member is a MagnetInternalOptions reference. Every operation on that member goes through
 * the reference calls of e. This class never reads or copies the members of the referenced object
 * itself.
 */
using RenriNex.Engine.StaticSerialization;
using Ivan.Controls;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanControlsMagnetSharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        #region IExtensionInstanciator Members

        public object Instanciate()
        {
            return new MagnetSharedOptions();
        }

        #endregion

        #region IExtensionSerializer Members

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("InternalOptions", "Ivan.Controls.MagnetInternalOptions", typeof(Ivan.Controls.MagnetInternalOptions), null);
        }

        #endregion

        #region IExtensionCloner Members

        public object Clone(object value, CloneArgs e)
        {
            // Null clones to null. A value of another type yields a default MagnetSharedOptions,
            // because CloneMembers returns early.
            if (value == null)
                return null;
            MagnetSharedOptions c = new MagnetSharedOptions();
            CloneMembers(value, c, e);
            return c;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            MagnetSharedOptions sourceTyped = source as MagnetSharedOptions;
            MagnetSharedOptions targetTyped = target as MagnetSharedOptions;
            if (sourceTyped == null)
                return;
            if (targetTyped == null)
                return;
            // The pair is registered before CloneRef runs on InternalOptions, the single member.
            e.RegisterClone(source, targetTyped);
            targetTyped.InternalOptions = e.CloneRef(sourceTyped.InternalOptions);
        }

        #endregion

        #region IExtensionSerializer Members


        public void Serialize(object value, SerializeWriter e)
        {
            MagnetSharedOptions typedValue = (MagnetSharedOptions)value;
            // Exactly one reference is written, and Deserialize reads exactly one ReadRef back in
            // the same position.
            e.WriteRef(typedValue.InternalOptions);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            MagnetSharedOptions typedValue = (MagnetSharedOptions)value;
            typedValue.InternalOptions = e.ReadRef<Ivan.Controls.MagnetInternalOptions>();
        }

        #endregion
    }
}
