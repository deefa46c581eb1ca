/*
 * Creates, describes, clones and writes or reads Ivan.Players.IvanState objects for the engine's
 * static serialization. Each of the seven stored members is reached through a base-type cast.
 * Controller, TimeOffset, Normalize and SoundType go through AnimationState<IvanController>, and
 * AnimationName, AnimationCircled and SoundLooped through AnimationStateBase. SerializeHeader,
 * CloneMembers, Serialize and Deserialize keep one fixed member order, and Controller is the only
 * member handled as a reference.
 */
using System;
using System.Reflection.Emit;
using System.Collections.Concurrent;
using RenriNex.Engine;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Options;
using RenriNex.Parser2.InPlace;
using RenriNex.Parser2.Sections;
using RenriNex.Parser2.Writable;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanPlayersIvanState : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Hands out a blank IvanState; Deserialize fills an instance it is given and never
        /// allocates one.
        /// </summary>
        public object Instanciate()
        {
            return new Ivan.Players.IvanState();
        }
        /// <summary>
        /// Describes each member by name, type-name string and Type, matching the order Serialize
        /// writes; the last argument is null in all seven calls.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Controller", "Ivan.Players.IvanController", typeof(Ivan.Players.IvanController), null);
            e.AddProperty("TimeOffset", "System.Single", typeof(float), null);
            e.AddProperty("Normalize", "System.Boolean", typeof(bool), null);
            e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
            e.AddProperty("AnimationName", "System.String", typeof(String), null);
            e.AddProperty("AnimationCircled", "System.Boolean", typeof(bool), null);
            e.AddProperty("SoundLooped", "System.Boolean", typeof(bool), null);
        }
        /// <summary>
        /// Null returns null. Any other value gets a new IvanState filled by CloneMembers, so a
        /// value that is not an IvanState returns a blank object.
        /// </summary>
        public object Clone(Object value, CloneArgs e)
        {
            if (value == null) return null;
            var target = new Ivan.Players.IvanState();
            CloneMembers(value, target, e);
            return target;
        }
        public void CloneMembers(Object source, Object target, CloneArgs e)
        {
            var __src = source as Ivan.Players.IvanState;
            var __tg = target as Ivan.Players.IvanState;
            // If either side is null or not an IvanState, the method returns without registering
            // or copying.
            if (__src == null) return;
            if (__tg == null) return;
            // The source-to-target pair goes into e before copying starts, so it is already
            // recorded when CloneRef resolves Controller; the value members are assigned directly.
            e.RegisterClone(source, __tg);
            ((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Players.IvanController>)__tg).Controller = e.CloneRef<Ivan.Players.IvanController>(((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Players.IvanController>)__src).Controller);
            ((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Players.IvanController>)__tg).TimeOffset = ((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Players.IvanController>)__src).TimeOffset;
            ((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Players.IvanController>)__tg).Normalize = ((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Players.IvanController>)__src).Normalize;
            ((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Players.IvanController>)__tg).SoundType = ((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Players.IvanController>)__src).SoundType;
            ((RenriNex.Objects.Behaviors.States.AnimationStateBase)__tg).AnimationName = ((RenriNex.Objects.Behaviors.States.AnimationStateBase)__src).AnimationName;
            ((RenriNex.Objects.Behaviors.States.AnimationStateBase)__tg).AnimationCircled = ((RenriNex.Objects.Behaviors.States.AnimationStateBase)__src).AnimationCircled;
            ((RenriNex.Objects.Behaviors.States.AnimationStateBase)__tg).SoundLooped = ((RenriNex.Objects.Behaviors.States.AnimationStateBase)__src).SoundLooped;
        }

        /// <summary>
        /// Writes unnamed values in header order. A non-IvanState argument throws
        /// InvalidCastException, and null fails at the first member read.
        /// </summary>
        public void Serialize(Object value, SerializeWriter e)
        {
            var __v = (Ivan.Players.IvanState)value;
            e.WriteRef<Ivan.Players.IvanController>(((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Players.IvanController>)__v).Controller);
            e.Write(((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Players.IvanController>)__v).TimeOffset);
            e.Write(((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Players.IvanController>)__v).Normalize);
            // The enum is stored as an int, so the numbering of SoundType must match between
            // writing and reading.
            e.Write((int)((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Players.IvanController>)__v).SoundType);
            e.Write(((RenriNex.Objects.Behaviors.States.AnimationStateBase)__v).AnimationName);
            e.Write(((RenriNex.Objects.Behaviors.States.AnimationStateBase)__v).AnimationCircled);
            e.Write(((RenriNex.Objects.Behaviors.States.AnimationStateBase)__v).SoundLooped);
        }
        /// <summary>
        /// Reads in the order Serialize wrote: ReadRef for Controller, then float, bool, an int
        /// cast to SoundType, ReadString, and two bools. If only one side is reordered, every later
        /// value shifts into the wrong member.
        /// </summary>
        public void Deserialize(Object value, SerializeReader e)
        {
            var __v = (Ivan.Players.IvanState)value;
            ((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Players.IvanController>)__v).Controller = e.ReadRef<Ivan.Players.IvanController>();
            ((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Players.IvanController>)__v).TimeOffset = e.Read<float>();
            ((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Players.IvanController>)__v).Normalize = e.Read<bool>();
            ((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Players.IvanController>)__v).SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
            ((RenriNex.Objects.Behaviors.States.AnimationStateBase)__v).AnimationName = e.ReadString();
            ((RenriNex.Objects.Behaviors.States.AnimationStateBase)__v).AnimationCircled = e.Read<bool>();
            ((RenriNex.Objects.Behaviors.States.AnimationStateBase)__v).SoundLooped = e.Read<bool>();
        }
    }
}
