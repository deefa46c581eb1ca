/*
 * Creates, describes, clones and writes or reads Ivan.Players.IvanBoxState objects for the
 * engine's static serialization. Its seven stored members sit on base types. Controller,
 * TimeOffset, Normalize and SoundType are reached by casting to AnimationState<IvanController>,
 * and AnimationName, AnimationCircled and SoundLooped by casting to AnimationStateBase.
 * SerializeHeader, CloneMembers, Serialize and Deserialize all use one fixed member order.
 * Controller alone is treated as a reference; the others are plain values.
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
    public class ExtensionSerializerIvanPlayersIvanBoxState : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Supplies a blank IvanBoxState; Deserialize only fills an existing instance and does not
        /// create one.
        /// </summary>
        public object Instanciate()
        {
            return new Ivan.Players.IvanBoxState();
        }
        /// <summary>
        /// Lists each member's name, type-name string and Type in the same order Serialize writes
        /// them; every call passes null as its last argument.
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
        /// Null in gives null out. Any other value gets a new IvanBoxState filled by CloneMembers,
        /// so a value of the wrong type returns that blank object untouched.
        /// </summary>
        public object Clone(Object value, CloneArgs e)
        {
            if (value == null) return null;
            var target = new Ivan.Players.IvanBoxState();
            CloneMembers(value, target, e);
            return target;
        }
        /// <summary>
        /// Ends quietly, registering and copying nothing, when either argument is null or not an
        /// IvanBoxState.
        /// </summary>
        public void CloneMembers(Object source, Object target, CloneArgs e)
        {
            var __src = source as Ivan.Players.IvanBoxState;
            var __tg = target as Ivan.Players.IvanBoxState;
            if (__src == null) return;
            if (__tg == null) return;
            // Registration with e happens before the member copies, so the pair is on record by
            // the time CloneRef handles Controller; the float, bools, enum and string are assigned
            // as they are.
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
        /// Emits the seven values without names in header order. A value of another type throws
        /// InvalidCastException, and null fails on the first member read.
        /// </summary>
        public void Serialize(Object value, SerializeWriter e)
        {
            var __v = (Ivan.Players.IvanBoxState)value;
            e.WriteRef<Ivan.Players.IvanController>(((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Players.IvanController>)__v).Controller);
            e.Write(((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Players.IvanController>)__v).TimeOffset);
            e.Write(((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Players.IvanController>)__v).Normalize);
            // The enum goes out as an int, so the numbering of SoundType has to match when the
            // data is read back.
            e.Write((int)((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Players.IvanController>)__v).SoundType);
            e.Write(((RenriNex.Objects.Behaviors.States.AnimationStateBase)__v).AnimationName);
            e.Write(((RenriNex.Objects.Behaviors.States.AnimationStateBase)__v).AnimationCircled);
            e.Write(((RenriNex.Objects.Behaviors.States.AnimationStateBase)__v).SoundLooped);
        }
        /// <summary>
        /// Mirrors Serialize step for step: ReadRef for Controller, then float, bool, an int cast
        /// to SoundType, ReadString, and two bools. If one method changes order, each later value
        /// lands in the wrong member.
        /// </summary>
        public void Deserialize(Object value, SerializeReader e)
        {
            var __v = (Ivan.Players.IvanBoxState)value;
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
