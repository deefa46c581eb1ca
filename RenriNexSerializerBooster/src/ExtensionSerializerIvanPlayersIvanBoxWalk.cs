/*
 * Creates, describes, clones and writes or reads Ivan.Players.IvanBoxWalk objects for the engine's
 * static serialization. The seven stored members all belong to base types:
 * AnimationState<IvanController> holds Controller, TimeOffset, Normalize and SoundType, and
 * AnimationStateBase holds AnimationName, AnimationCircled and SoundLooped, so every access goes
 * through a cast. SerializeHeader, CloneMembers, Serialize and Deserialize share one member order.
 * Only Controller is handled as a reference.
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
    public class ExtensionSerializerIvanPlayersIvanBoxWalk : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Builds a blank IvanBoxWalk; Deserialize only fills an instance handed to it and never
        /// creates one.
        /// </summary>
        public object Instanciate()
        {
            return new Ivan.Players.IvanBoxWalk();
        }
        /// <summary>
        /// Registers the members with name, type-name string and Type, in the order Serialize
        /// writes them; the final argument is null for each.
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
        /// Null stays null. Otherwise CloneMembers fills a new IvanBoxWalk, so a source of a
        /// different type yields a blank IvanBoxWalk with no members copied.
        /// </summary>
        public object Clone(Object value, CloneArgs e)
        {
            if (value == null) return null;
            var target = new Ivan.Players.IvanBoxWalk();
            CloneMembers(value, target, e);
            return target;
        }
        public void CloneMembers(Object source, Object target, CloneArgs e)
        {
            var __src = source as Ivan.Players.IvanBoxWalk;
            var __tg = target as Ivan.Players.IvanBoxWalk;
            // A null argument, or one that is not an IvanBoxWalk, stops the copy before anything
            // is registered.
            if (__src == null) return;
            if (__tg == null) return;
            // The pair is recorded in e before members are copied, so it is already registered
            // while CloneRef processes Controller; the value members are copied by plain
            // assignment.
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
        /// Writes values only, in header order. A wrong type throws InvalidCastException at the
        /// cast, and a null value fails on the first member access.
        /// </summary>
        public void Serialize(Object value, SerializeWriter e)
        {
            var __v = (Ivan.Players.IvanBoxWalk)value;
            e.WriteRef<Ivan.Players.IvanController>(((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Players.IvanController>)__v).Controller);
            e.Write(((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Players.IvanController>)__v).TimeOffset);
            e.Write(((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Players.IvanController>)__v).Normalize);
            // SoundType is written as its int, so the enum values must keep the same numbers when
            // the data is read back.
            e.Write((int)((RenriNex.Objects.Behaviors.States.AnimationState<Ivan.Players.IvanController>)__v).SoundType);
            e.Write(((RenriNex.Objects.Behaviors.States.AnimationStateBase)__v).AnimationName);
            e.Write(((RenriNex.Objects.Behaviors.States.AnimationStateBase)__v).AnimationCircled);
            e.Write(((RenriNex.Objects.Behaviors.States.AnimationStateBase)__v).SoundLooped);
        }
        /// <summary>
        /// Reads in Serialize's exact order: Controller via ReadRef, float, bool, an int cast back
        /// to SoundType, a string, then two bools. A change to the order on only one side puts
        /// every later value into the wrong member.
        /// </summary>
        public void Deserialize(Object value, SerializeReader e)
        {
            var __v = (Ivan.Players.IvanBoxWalk)value;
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
