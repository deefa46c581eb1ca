/*
 * Serializes, clones and creates CasketGuiBehavior, treating it as having a single member, the
 * Loaded flag. Loaded is listed in the header, copied by CloneMembers, and written and read as one
 * boolean.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using Ivan.Gui;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Представляет сериализатор поведения компонента сундука.
    /// </summary>
    public class ExtensionSerializerIvanGuiCasketGuiBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            // Blank behavior, filled afterwards by CloneMembers or Deserialize.
            return new CasketGuiBehavior();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Loaded", "System.Boolean", typeof(bool), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            // A null value clones to null.
            if (value == null)
                return null;

            var clone = new CasketGuiBehavior();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var original = source as CasketGuiBehavior;
            var copy = target as CasketGuiBehavior;
            // Mismatched types are skipped without an exception.
            if (original == null || copy == null)
                return;

            e.RegisterClone(source, copy);
            copy.Loaded = original.Loaded;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // Another type throws InvalidCastException. Only Loaded is written, so no other state
            // of the behavior is kept.
            var behavior = (CasketGuiBehavior)value;
            e.Write(behavior.Loaded);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var behavior = (CasketGuiBehavior)value;
            // Reads the single boolean that Serialize wrote.
            behavior.Loaded = e.Read<bool>();
        }
    }
}
