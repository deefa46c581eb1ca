/*
 * Serializes, clones and creates TimerBehavior with two members, the Loaded flag and the float
 * Time, handled in that order by every method. Both members are values, so CloneMembers copies
 * them directly and no reference helpers are used.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using Ivan.Gui;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Представляет сериализатор поведения компонента таймер.
    /// </summary>
    public class ExtensionSerializerIvanGuiTimerBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            // Blank timer, filled by CloneMembers or Deserialize.
            return new TimerBehavior();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Loaded", "System.Boolean", typeof(bool), null);
            e.AddProperty("Time", "System.Single", typeof(float), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            // A null value clones to null.
            if (value == null)
                return null;

            var clone = new TimerBehavior();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var original = source as TimerBehavior;
            var copy = target as TimerBehavior;
            // Mismatched types return without copying.
            if (original == null || copy == null)
                return;

            e.RegisterClone(source, copy);
            copy.Loaded = original.Loaded;
            copy.Time = original.Time;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // Another type throws InvalidCastException.
            var behavior = (TimerBehavior)value;
            e.Write(behavior.Loaded);
            e.Write(behavior.Time);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var behavior = (TimerBehavior)value;
            // Reads in the order written: a bool, then a float.
            behavior.Loaded = e.Read<bool>();
            behavior.Time = e.Read<float>();
        }
    }
}
