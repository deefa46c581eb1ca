/*
 * Serializes, clones and instantiates Platformer.Traps.TimerOptionsInternal, which holds three
 * bools and three floats and no references. Because every member is a value, CloneMembers copies
 * each one by plain assignment, and the stream methods use Write and the typed Read<bool> and
 * Read<float>. The header, the copy and both stream methods keep one order: Inverter,
 * OnceActivated, Immediate, ActivationTimer, DeactivationTimer, Offset.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerTrapsTimerOptionsInternal : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>Creates a new instance of Internal</summary>
        public object Instanciate()
        {
            return new Platformer.Traps.TimerOptionsInternal();
        }

        /// <summary>Builds Members serializing structure</summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Inverter, OnceActivated, ActivationTimer and DeactivationTimer pass null as the last
            // argument, while Immediate passes false and Offset passes 0f.
            e.AddProperty("Inverter", "System.Boolean", typeof(bool), null);
            e.AddProperty("OnceActivated", "System.Boolean", typeof(bool), null);
            e.AddProperty("Immediate", "System.Boolean", typeof(bool), false);
            e.AddProperty("ActivationTimer", "System.Single", typeof(float), null);
            e.AddProperty("DeactivationTimer", "System.Single", typeof(float), null);
            e.AddProperty("Offset", "System.Single", typeof(float), 0f);
        }

        /// <summary>Creates a deep copy of this instance</summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value==null)
                return null;

            var clone = new Platformer.Traps.TimerOptionsInternal();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            Platformer.Traps.TimerOptionsInternal sourceT = source as Platformer.Traps.TimerOptionsInternal;
            Platformer.Traps.TimerOptionsInternal targetT = target as Platformer.Traps.TimerOptionsInternal;
            if (sourceT == null)
                return;
            if (targetT == null)
                return;

            // The pair is registered even though nothing nested is cloned here.
            e.RegisterClone(source, targetT);

            // Plain assignment of bools and floats gives the clone its own copies, so later
            // changes to the source do not reach it.
            targetT.Inverter = sourceT.Inverter;
            targetT.OnceActivated = sourceT.OnceActivated;
            targetT.Immediate = sourceT.Immediate;
            targetT.ActivationTimer = sourceT.ActivationTimer;
            targetT.DeactivationTimer = sourceT.DeactivationTimer;
            targetT.Offset = sourceT.Offset;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            Platformer.Traps.TimerOptionsInternal v = (Platformer.Traps.TimerOptionsInternal)value;

            // The stream carries three bools and then three floats. Deserialize must read the same
            // types in the same order, or the values end up paired with the wrong members.
            e.Write(v.Inverter);
            e.Write(v.OnceActivated);
            e.Write(v.Immediate);
            e.Write(v.ActivationTimer);
            e.Write(v.DeactivationTimer);
            e.Write(v.Offset);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // The value must be a non-null TimerOptionsInternal; the cast throws for any other
            // type.
            Platformer.Traps.TimerOptionsInternal v = (Platformer.Traps.TimerOptionsInternal)value;

            v.Inverter = e.Read<bool>();
            v.OnceActivated = e.Read<bool>();
            v.Immediate = e.Read<bool>();
            v.ActivationTimer = e.Read<float>();
            v.DeactivationTimer = e.Read<float>();
            v.Offset = e.Read<float>();
        }
    }
}
