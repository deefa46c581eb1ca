/*
 * Lets the framework create, describe, deep-copy and stream Ivan.Players.IvanVentilRotateLeft
 * objects through hand-written member access. SerializeHeader lists seven properties in the same
 * order that Serialize writes them and Deserialize reads them, so the three lists must change
 * together. Clone makes a fresh instance and passes it to CloneMembers, which records the
 * source-to-copy pair on the CloneArgs and then copies each member. The Controller reference
 * always goes through the framework's reference calls, while the other six members are copied or
 * written directly.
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
    public class ExtensionSerializerIvanPlayersIvanVentilRotateLeft : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
		public object Instanciate()
		{
			return new Ivan.Players.IvanVentilRotateLeft();
		}

        /// <summary>
        /// Each entry gives the property name, its full type name as text and its Type. SoundType
        /// is declared by its enum type even though the stream carries it as an Int32.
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
        /// A null value returns null without touching the CloneArgs. If value is some other type,
        /// CloneMembers copies nothing and the new default instance is returned as is.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;

            var target = new Ivan.Players.IvanVentilRotateLeft();

            CloneMembers(value, target, e);

            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var s = source as Ivan.Players.IvanVentilRotateLeft;
            var t = target as Ivan.Players.IvanVentilRotateLeft;
            // The as casts give null for a wrong type, so a mismatched source or target returns
            // before anything is registered or copied.
            if(s == null) return;
            if(t == null) return;

            // The pair is recorded before any member is copied, so it is already in place while
            // the Controller reference is cloned below.
            e.RegisterClone(source, t);

            // Only Controller goes through CloneRef. The other members are value types, an enum
            // and an immutable string, so plain assignment is enough.
            t.Controller = e.CloneRef<Ivan.Players.IvanController>(s.Controller);
            t.TimeOffset = s.TimeOffset;
            t.Normalize = s.Normalize;
            t.SoundType = s.SoundType;
            t.AnimationName = s.AnimationName;
            t.AnimationCircled = s.AnimationCircled;
            t.SoundLooped = s.SoundLooped;
            
        }

        /// <summary>
        /// Values are written in a fixed order with no names attached. The hard cast throws
        /// InvalidCastException for any type other than IvanVentilRotateLeft.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            var v = (Ivan.Players.IvanVentilRotateLeft)value;
            e.WriteRef<Ivan.Players.IvanController>(v.Controller);
            e.Write(v.TimeOffset);
            e.Write(v.Normalize);
            // The enum is stored as its underlying Int32. For example, a member whose value is 2
            // is written as 2 and restored by the matching cast in Deserialize.
            e.Write((System.Int32)(v.SoundType));
            e.Write(v.AnimationName);
            e.Write(v.AnimationCircled);
            e.Write(v.SoundLooped);
        }

        /// <summary>
        /// Reads must mirror Serialize one for one. Swapping two of the trailing bool reads would
        /// not fail but would silently exchange their values.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            var v = (Ivan.Players.IvanVentilRotateLeft)value;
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
