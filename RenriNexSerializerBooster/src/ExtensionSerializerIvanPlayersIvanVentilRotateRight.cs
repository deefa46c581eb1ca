/*
 * Gives the framework hand-written create, describe, clone and stream routines for
 * Ivan.Players.IvanVentilRotateRight, using the same seven members as its left-hand counterpart.
 * The header, Serialize and Deserialize share one member order, which the positional stream
 * depends on. Clone builds a new instance and delegates to CloneMembers, which registers the pair
 * with the CloneArgs before copying anything. Controller is handled as a reference on every path,
 * while the remaining values are copied or written as they are.
 */
using System;
using System.Linq;
using Ivan.Objects.Behaviors;
using Ivan.Scripting.Model;
using RenriNex.Engine;
using RenriNex.Engine.Annotations;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine.StaticSerialization.Json;
using RenriNex.Helpers;
using RenriNex.Loader;
using RenriNex.Loader.CoreEntities;
using RenriNex.Models;
using RenriNex.Objects;
using RenriNex.Scene;
using RenriNex.Scene.Actions;
using RenriNex.Scene.Actions.Calls;
using RenriNex.Scene.Actions.Collections;
using RenriNex.Scene.Actions.Visual;
using RenriNex.Scene.Animations;
using RenriNex.Scene.Animations.Data;
using RenriNex.Scene.Behaviors;
using RenriNex.Scene.Cameras;
using RenriNex.Scene.Events;
using RenriNex.Scene.Logic;
using RenriNex.Scene.Serialize;
using RenriNex.TemplateDesigner;
using RenriNex.TemplateDesigner.Models;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanPlayersIvanVentilRotateRight : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
		public object Instanciate()
		{
			return new Ivan.Players.IvanVentilRotateRight();
		}

        /// <summary>
        /// Each entry gives the property name, its type name as text and its Type, in stream order.
        /// SoundType is listed as its enum type but written as an Int32.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Controller", "Ivan.Players.IvanController", typeof(Ivan.Players.IvanController), null);
            e.AddProperty("TimeOffset", "System.Single", typeof(System.Single), null);
            e.AddProperty("Normalize", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
            e.AddProperty("AnimationName", "System.String", typeof(System.String), null);
            e.AddProperty("AnimationCircled", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("SoundLooped", "System.Boolean", typeof(System.Boolean), null);
        }

        /// <summary>
        /// A null value returns null. A value of another type still yields a default
        /// IvanVentilRotateRight, because CloneMembers then copies nothing.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;

            var target = new Ivan.Players.IvanVentilRotateRight();

            CloneMembers(value, target, e);

            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var s = source as Ivan.Players.IvanVentilRotateRight;
            var t = target as Ivan.Players.IvanVentilRotateRight;
            // Either cast failing ends the method silently, before the pair is registered.
            if(s == null) return;
            if(t == null) return;

            // Registration comes first, so the mapping exists while Controller is cloned through
            // CloneRef.
            e.RegisterClone(source, t);

            // Only the Controller reference is cloned through the framework. Floats, bools, the
            // enum and the string are assigned directly.
            t.Controller = e.CloneRef<Ivan.Players.IvanController>(s.Controller);
            t.TimeOffset = s.TimeOffset;
            t.Normalize = s.Normalize;
            t.SoundType = s.SoundType;
            t.AnimationName = s.AnimationName;
            t.AnimationCircled = s.AnimationCircled;
            t.SoundLooped = s.SoundLooped;
            
        }

        /// <summary>
        /// The writes carry no member names, so Deserialize must read back the same types in the
        /// same sequence.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            var v = (Ivan.Players.IvanVentilRotateRight)value;
            e.WriteRef<Ivan.Players.IvanController>(v.Controller);
            e.Write(v.TimeOffset);
            e.Write(v.Normalize);
            // The enum is stored as its Int32 value and cast back to SoundType on read, so an enum
            // value of 3 travels as the integer 3.
            e.Write((System.Int32)(v.SoundType));
            e.Write(v.AnimationName);
            e.Write(v.AnimationCircled);
            e.Write(v.SoundLooped);
        }

        /// <summary>
        /// Fills the given object in place rather than creating one. The read order must match
        /// Serialize exactly, or later values are read from the wrong position.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            var v = (Ivan.Players.IvanVentilRotateRight)value;
            v.Controller = e.ReadRef<Ivan.Players.IvanController>();
            v.TimeOffset = e.Read<System.Single>();
            v.Normalize = e.Read<System.Boolean>();
            v.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)(e.Read<System.Int32>());
            v.AnimationName = e.ReadString();
            v.AnimationCircled = e.Read<System.Boolean>();
            v.SoundLooped = e.Read<System.Boolean>();
        }
    }
}
