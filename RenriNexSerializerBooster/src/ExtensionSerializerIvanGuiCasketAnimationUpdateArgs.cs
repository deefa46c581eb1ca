/*
 * Serializes, clones and creates CasketAnimationUpdateArgs, handling four members in one fixed
 * order: Animator, Time, TimeDelta, Duration. Animator is a VisualObject and passes through
 * CloneRef, WriteRef and ReadRef. The three floats are copied, written and read directly.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;
using Ivan.Gui;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Представляет сериализатор аргументов события анимации сундука.
    /// </summary>
    public class ExtensionSerializerIvanGuiCasketAnimationUpdateArgs : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Gives a blank object whose members CloneMembers or Deserialize then set.
        /// </summary>
        public object Instanciate()
        {
            return new CasketAnimationUpdateArgs();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject), null);
            e.AddProperty("Time", "System.Single", typeof(float), null);
            e.AddProperty("TimeDelta", "System.Single", typeof(float), null);
            e.AddProperty("Duration", "System.Single", typeof(float), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            // A null value clones to null.
            if (value == null)
                return null;

            var clone = new CasketAnimationUpdateArgs();
            CloneMembers(value, clone, e);
            return clone;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var original = source as CasketAnimationUpdateArgs;
            var copy = target as CasketAnimationUpdateArgs;
            // A source or target of another type makes the method return without copying.
            if (original == null || copy == null)
                return;

            // Registered before the Animator reference is cloned.
            e.RegisterClone(source, copy);
            copy.Animator = e.CloneRef<VisualObject>(original.Animator);
            copy.Time = original.Time;
            copy.TimeDelta = original.TimeDelta;
            copy.Duration = original.Duration;
        }

        public void Serialize(object value, SerializeWriter e)
        {
            // Another type throws InvalidCastException, and a null value fails on the first member
            // read.
            var args = (CasketAnimationUpdateArgs)value;
            e.WriteRef<VisualObject>(args.Animator);
            e.Write(args.Time);
            e.Write(args.TimeDelta);
            e.Write(args.Duration);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var args = (CasketAnimationUpdateArgs)value;
            // Reads in the order Serialize wrote. The three floats carry no names, so moving one
            // line would silently exchange values among Time, TimeDelta and Duration.
            args.Animator = e.ReadRef<VisualObject>();
            args.Time = e.Read<float>();
            args.TimeDelta = e.Read<float>();
            args.Duration = e.Read<float>();
        }
    }
}
