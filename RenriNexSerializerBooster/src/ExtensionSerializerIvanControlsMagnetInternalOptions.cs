/*
 * Lets the static serializer create, describe, clone, write and read MagnetInternalOptions. The
 * type has two float members, Width and Length, followed by four references: SoundActivation,
 * SoundDeactivation and SoundMove of type Dummy, and Animator of type VisualObject. The floats are
 * assigned or written directly. The references pass through CloneRef, WriteRef and ReadRef using
 * the type each header entry declares. Every method keeps the same member order.
 */
using System;
using System.Linq;
using RenriNex.Engine.StaticSerialization;
using Ivan.Controls;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanControlsMagnetInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        #region IExtensionInstanciator Members

        public object Instanciate()
        {
            return new MagnetInternalOptions();
        }

        #endregion

        #region IExtensionSerializer Members

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Width", "System.Single", typeof(System.Single), null);
            e.AddProperty("Length", "System.Single", typeof(System.Single), null);
            // Three entries share the Dummy type, so only their names and positions tell them
            // apart. This order must match the WriteRef and ReadRef calls.
            e.AddProperty("SoundActivation", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
            e.AddProperty("SoundDeactivation", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
            e.AddProperty("SoundMove", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
            e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
        }

        #endregion

        #region IExtensionCloner Members

        public object Clone(object value, CloneArgs e)
        {
            // Null gives null. Any other value gets a fresh instance, which stays at its defaults
            // if the value is not a MagnetInternalOptions.
            if (value == null)
                return null;
            MagnetInternalOptions c = new MagnetInternalOptions();
            CloneMembers(value, c, e);
            return c;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            MagnetInternalOptions sourceTyped = source as MagnetInternalOptions;
            MagnetInternalOptions targetTyped = target as MagnetInternalOptions;
            if (sourceTyped == null)
                return;
            if (targetTyped == null)
                return;
            e.RegisterClone(source, targetTyped);
            targetTyped.Width = sourceTyped.Width;
            targetTyped.Length = sourceTyped.Length;
            // Each of the four references gets its own CloneRef call, all made after the pair was
            // registered on the line above.
            targetTyped.SoundActivation = e.CloneRef(sourceTyped.SoundActivation);
            targetTyped.SoundDeactivation = e.CloneRef(sourceTyped.SoundDeactivation);
            targetTyped.SoundMove = e.CloneRef(sourceTyped.SoundMove);
            targetTyped.Animator = e.CloneRef(sourceTyped.Animator);
        }

        #endregion

        #region IExtensionSerializer Members


        public void Serialize(object value, SerializeWriter e)
        {
            MagnetInternalOptions typedValue = (MagnetInternalOptions)value;
            e.Write(typedValue.Width);
            e.Write(typedValue.Length);
            // The three Dummy references are written in the order activation, deactivation, move.
            // ReadRef reads them back with the same type, so their position alone decides which
            // member each value lands in.
            e.WriteRef(typedValue.SoundActivation);
            e.WriteRef(typedValue.SoundDeactivation);
            e.WriteRef(typedValue.SoundMove);
            e.WriteRef(typedValue.Animator);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            MagnetInternalOptions typedValue = (MagnetInternalOptions)value;
            typedValue.Width = e.Read<System.Single>();
            typedValue.Length = e.Read<System.Single>();
            typedValue.SoundActivation = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
            typedValue.SoundDeactivation = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
            typedValue.SoundMove = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
            // Animator is read last, as the VisualObject type the header declares for it.
            typedValue.Animator = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
        }

        #endregion
    }
}
