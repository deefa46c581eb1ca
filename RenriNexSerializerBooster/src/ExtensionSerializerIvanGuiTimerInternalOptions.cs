/*
 * Serializes, clones and creates TimerInternalOptions, which has two members handled in this
 * order: the TextItem reference Text and the Format string. Text goes through CloneRef, WriteRef
 * and ReadRef. Format is assigned directly, written with Write and read with ReadString.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Entities;
using Ivan.Gui;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Представляет сериализатор внутренних настроек компонента таймер.
    /// </summary>
    public class ExtensionSerializerIvanGuiTimerInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            // Blank options object for CloneMembers or Deserialize to fill.
            return new TimerInternalOptions();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Text", "RenriNex.Objects.Models.Entities.TextItem", typeof(TextItem), null);
            e.AddProperty("Format", "System.String", typeof(string), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            // A null value clones to null.
            if (value == null)
                return null;

            var clone = new TimerInternalOptions();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var original = source as TimerInternalOptions;
            var copy = target as TimerInternalOptions;
            // Mismatched types return without copying.
            if (original == null || copy == null)
                return;

            // Registered before the Text reference is cloned.
            e.RegisterClone(source, copy);
            copy.Text = e.CloneRef<TextItem>(original.Text);
            copy.Format = original.Format;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // Another type throws InvalidCastException.
            var options = (TimerInternalOptions)value;
            e.WriteRef<TextItem>(options.Text);
            e.Write(options.Format);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var options = (TimerInternalOptions)value;
            // Must follow the Serialize order, with the reference first and the string second.
            options.Text = e.ReadRef<TextItem>();
            options.Format = e.ReadString();
        }
    }
}
