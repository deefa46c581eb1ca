/*
 * Serializes, clones and creates CasketGuiInternalOptions: three VisualObject references, Casket0,
 * Casket1 and Casket2, followed by the float AnimationDuration. Every method handles them in that
 * order. The references go through CloneRef, WriteRef and ReadRef, and the float is copied
 * directly.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;
using Ivan.Gui;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Представляет сериализатор внутренних настроек компонента сундука.
    /// </summary>
    public class ExtensionSerializerIvanGuiCasketGuiInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            // Blank options object, filled afterwards by CloneMembers or Deserialize.
            return new CasketGuiInternalOptions();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Casket0", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject), null);
            e.AddProperty("Casket1", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject), null);
            e.AddProperty("Casket2", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject), null);
            e.AddProperty("AnimationDuration", "System.Single", typeof(float), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            // A null value clones to null.
            if (value == null)
                return null;

            var clone = new CasketGuiInternalOptions();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var original = source as CasketGuiInternalOptions;
            var copy = target as CasketGuiInternalOptions;
            // Returns silently when either argument is not a CasketGuiInternalOptions.
            if (original == null || copy == null)
                return;

            // Registered before the three casket references are cloned.
            e.RegisterClone(source, copy);
            copy.Casket0 = e.CloneRef<VisualObject>(original.Casket0);
            copy.Casket1 = e.CloneRef<VisualObject>(original.Casket1);
            copy.Casket2 = e.CloneRef<VisualObject>(original.Casket2);
            copy.AnimationDuration = original.AnimationDuration;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // Direct cast, so another type throws InvalidCastException.
            var options = (CasketGuiInternalOptions)value;
            e.WriteRef<VisualObject>(options.Casket0);
            e.WriteRef<VisualObject>(options.Casket1);
            e.WriteRef<VisualObject>(options.Casket2);
            e.Write(options.AnimationDuration);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var options = (CasketGuiInternalOptions)value;
            // The three references are read by position only, so this order must match Serialize.
            // Swapping Casket0 and Casket1 here would load each sprite into the other's slot with
            // no error.
            options.Casket0 = e.ReadRef<VisualObject>();
            options.Casket1 = e.ReadRef<VisualObject>();
            options.Casket2 = e.ReadRef<VisualObject>();
            options.AnimationDuration = e.Read<float>();
        }
    }
}
