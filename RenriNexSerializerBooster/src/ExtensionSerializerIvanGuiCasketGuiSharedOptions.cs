/*
 * Serializes, clones and creates CasketGuiSharedOptions, whose only member is the InternalOptions
 * reference. That member goes through CloneRef, WriteRef and ReadRef rather than being assigned
 * directly.
 */
using RenriNex.Engine.StaticSerialization;
using Ivan.Gui;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Представляет сериализатор общих настроек компонента сундука.
    /// </summary>
    public class ExtensionSerializerIvanGuiCasketGuiSharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            // Blank object for CloneMembers or Deserialize to fill.
            return new CasketGuiSharedOptions();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("InternalOptions", "Ivan.Gui.CasketGuiInternalOptions", typeof(CasketGuiInternalOptions), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            // A null value clones to null.
            if (value == null)
                return null;

            var clone = new CasketGuiSharedOptions();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var original = source as CasketGuiSharedOptions;
            var copy = target as CasketGuiSharedOptions;
            // Arguments of another type are ignored rather than reported.
            if (original == null || copy == null)
                return;

            // Registered before InternalOptions is cloned.
            e.RegisterClone(source, copy);
            copy.InternalOptions = e.CloneRef<CasketGuiInternalOptions>(original.InternalOptions);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // Another type throws InvalidCastException, and a null value fails when
            // InternalOptions is read.
            var options = (CasketGuiSharedOptions)value;
            e.WriteRef<CasketGuiInternalOptions>(options.InternalOptions);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var options = (CasketGuiSharedOptions)value;
            options.InternalOptions = e.ReadRef<CasketGuiInternalOptions>();
        }
    }
}
