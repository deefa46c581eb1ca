/*
 * Serializes, clones and creates TimerSharedOptions, whose only member is the InternalOptions
 * reference. That member goes through CloneRef, WriteRef and ReadRef rather than being assigned
 * directly.
 */
using RenriNex.Engine.StaticSerialization;
using Ivan.Gui;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Представляет сериализатор общих настроек компонента таймер.
    /// </summary>
    public class ExtensionSerializerIvanGuiTimerSharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            // Blank object for CloneMembers or Deserialize to fill.
            return new TimerSharedOptions();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("InternalOptions", "Ivan.Gui.TimerInternalOptions", typeof(TimerInternalOptions), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            // A null value clones to null.
            if (value == null)
                return null;

            var clone = new TimerSharedOptions();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var original = source as TimerSharedOptions;
            var copy = target as TimerSharedOptions;
            // Arguments of another type are ignored rather than reported.
            if (original == null || copy == null)
                return;

            // Registered before InternalOptions is cloned.
            e.RegisterClone(source, copy);
            copy.InternalOptions = e.CloneRef<TimerInternalOptions>(original.InternalOptions);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // Another type throws InvalidCastException, and a null value fails when
            // InternalOptions is read.
            var options = (TimerSharedOptions)value;
            e.WriteRef<TimerInternalOptions>(options.InternalOptions);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var options = (TimerSharedOptions)value;
            options.InternalOptions = e.ReadRef<TimerInternalOptions>();
        }
    }
}
