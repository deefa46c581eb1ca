/*
 * Creates, describes, clones and writes or reads Ivan.Players.PlayerAnimatorOptions, a type whose
 * stored members are eighteen string properties naming animations. Unlike the state serializers,
 * every member is read and written directly on the type with no casts and no reference handling.
 * SerializeHeader, CloneMembers, Serialize and Deserialize all list the same eighteen properties
 * in the same order, from AnimationIdle to AnimationOwlGunIdle. Any property added, removed or
 * moved must change all four methods at the same position.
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
    public class ExtensionSerializerIvanPlayersPlayerAnimatorOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns a blank PlayerAnimatorOptions; Deserialize fills an instance it is given and
        /// never creates one.
        /// </summary>
        public object Instanciate()
        {
            return new Ivan.Players.PlayerAnimatorOptions();
        }
        /// <summary>
        /// Declares all eighteen properties as System.String with null as the last argument, in the
        /// order Serialize writes them.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("AnimationIdle", "System.String", typeof(String), null);
            e.AddProperty("AnimationWalk", "System.String", typeof(String), null);
            e.AddProperty("AnimationLadderUp", "System.String", typeof(String), null);
            e.AddProperty("AnimationLadderDown", "System.String", typeof(String), null);
            e.AddProperty("AnimationEnableTrigger", "System.String", typeof(String), null);
            e.AddProperty("AnimationDisableTrigger", "System.String", typeof(String), null);
            e.AddProperty("AnimationBoxIdle", "System.String", typeof(String), null);
            e.AddProperty("AnimationBoxWalk", "System.String", typeof(String), null);
            e.AddProperty("AnimationPickupBox", "System.String", typeof(String), null);
            e.AddProperty("AnimationPutBox", "System.String", typeof(String), null);
            e.AddProperty("AnimationRun", "System.String", typeof(String), null);
            e.AddProperty("AnimationVentilIdle", "System.String", typeof(String), null);
            e.AddProperty("AnimationVentilRotateLeft", "System.String", typeof(String), null);
            e.AddProperty("AnimationVentilRotateRight", "System.String", typeof(String), null);
            e.AddProperty("AnimationNameTalk", "System.String", typeof(String), null);
            e.AddProperty("AnimationNameScream", "System.String", typeof(String), null);
            e.AddProperty("AnimationConsoleIdle", "System.String", typeof(String), null);
            e.AddProperty("AnimationOwlGunIdle", "System.String", typeof(String), null);
        }
        /// <summary>
        /// A null value gives null. Otherwise a new PlayerAnimatorOptions is filled by
        /// CloneMembers, so a value of another type comes back blank.
        /// </summary>
        public object Clone(Object value, CloneArgs e)
        {
            if (value == null) return null;
            var target = new Ivan.Players.PlayerAnimatorOptions();
            CloneMembers(value, target, e);
            return target;
        }
        public void CloneMembers(Object source, Object target, CloneArgs e)
        {
            var __src = source as Ivan.Players.PlayerAnimatorOptions;
            var __tg = target as Ivan.Players.PlayerAnimatorOptions;
            // A null or wrongly typed source or target ends the call with nothing registered or
            // copied.
            if (__src == null) return;
            if (__tg == null) return;
            // The pair is registered with e before copying. The strings are then assigned by
            // reference, so the clone shares the same string objects; .NET strings are immutable,
            // so neither side can change the other through them, and no CloneRef is needed.
            e.RegisterClone(source, __tg);
            __tg.AnimationIdle = __src.AnimationIdle;
            __tg.AnimationWalk = __src.AnimationWalk;
            __tg.AnimationLadderUp = __src.AnimationLadderUp;
            __tg.AnimationLadderDown = __src.AnimationLadderDown;
            __tg.AnimationEnableTrigger = __src.AnimationEnableTrigger;
            __tg.AnimationDisableTrigger = __src.AnimationDisableTrigger;
            __tg.AnimationBoxIdle = __src.AnimationBoxIdle;
            __tg.AnimationBoxWalk = __src.AnimationBoxWalk;
            __tg.AnimationPickupBox = __src.AnimationPickupBox;
            __tg.AnimationPutBox = __src.AnimationPutBox;
            __tg.AnimationRun = __src.AnimationRun;
            __tg.AnimationVentilIdle = __src.AnimationVentilIdle;
            __tg.AnimationVentilRotateLeft = __src.AnimationVentilRotateLeft;
            __tg.AnimationVentilRotateRight = __src.AnimationVentilRotateRight;
            __tg.AnimationNameTalk = __src.AnimationNameTalk;
            __tg.AnimationNameScream = __src.AnimationNameScream;
            __tg.AnimationConsoleIdle = __src.AnimationConsoleIdle;
            __tg.AnimationOwlGunIdle = __src.AnimationOwlGunIdle;
        }

        /// <summary>
        /// Writes the eighteen strings without names, so the order alone marks which value is
        /// which. Null entries are passed straight to e.Write. A value of another type throws
        /// InvalidCastException, and a null value fails on the first property read.
        /// </summary>
        public void Serialize(Object value, SerializeWriter e)
        {
            var __v = (Ivan.Players.PlayerAnimatorOptions)value;
            e.Write(__v.AnimationIdle);
            e.Write(__v.AnimationWalk);
            e.Write(__v.AnimationLadderUp);
            e.Write(__v.AnimationLadderDown);
            e.Write(__v.AnimationEnableTrigger);
            e.Write(__v.AnimationDisableTrigger);
            e.Write(__v.AnimationBoxIdle);
            e.Write(__v.AnimationBoxWalk);
            e.Write(__v.AnimationPickupBox);
            e.Write(__v.AnimationPutBox);
            e.Write(__v.AnimationRun);
            e.Write(__v.AnimationVentilIdle);
            e.Write(__v.AnimationVentilRotateLeft);
            e.Write(__v.AnimationVentilRotateRight);
            e.Write(__v.AnimationNameTalk);
            e.Write(__v.AnimationNameScream);
            e.Write(__v.AnimationConsoleIdle);
            e.Write(__v.AnimationOwlGunIdle);
        }
        /// <summary>
        /// Reads eighteen strings with ReadString and assigns them in Serialize's order. For
        /// example, if Serialize wrote AnimationRun before AnimationPutBox but this method kept the
        /// old order, the run animation name would land in AnimationPutBox and the put-box name in
        /// AnimationRun.
        /// </summary>
        public void Deserialize(Object value, SerializeReader e)
        {
            var __v = (Ivan.Players.PlayerAnimatorOptions)value;
            __v.AnimationIdle = e.ReadString();
            __v.AnimationWalk = e.ReadString();
            __v.AnimationLadderUp = e.ReadString();
            __v.AnimationLadderDown = e.ReadString();
            __v.AnimationEnableTrigger = e.ReadString();
            __v.AnimationDisableTrigger = e.ReadString();
            __v.AnimationBoxIdle = e.ReadString();
            __v.AnimationBoxWalk = e.ReadString();
            __v.AnimationPickupBox = e.ReadString();
            __v.AnimationPutBox = e.ReadString();
            __v.AnimationRun = e.ReadString();
            __v.AnimationVentilIdle = e.ReadString();
            __v.AnimationVentilRotateLeft = e.ReadString();
            __v.AnimationVentilRotateRight = e.ReadString();
            __v.AnimationNameTalk = e.ReadString();
            __v.AnimationNameScream = e.ReadString();
            __v.AnimationConsoleIdle = e.ReadString();
            __v.AnimationOwlGunIdle = e.ReadString();
        }
    }
}
