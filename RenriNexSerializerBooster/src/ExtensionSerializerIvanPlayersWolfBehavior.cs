/*
 * Provides hand-written create, describe, clone and stream routines for Ivan.Players.WolfBehavior,
 * which has fifteen members. SerializeHeader declares them in the exact order that Serialize
 * writes and Deserialize reads, because the stream carries values by position only. Clone creates
 * an instance and delegates to CloneMembers, which registers the pair and then copies each member.
 * AnimatorOptions and ActualNode are the two references. They pass through CloneRef, WriteRef and
 * ReadRef, while the floats and bools are copied and written directly.
 */
using System;
using System.Linq;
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
    public class ExtensionSerializerIvanPlayersWolfBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
		public object Instanciate()
		{
			return new Ivan.Players.WolfBehavior();
		}

        /// <summary>
        /// Lists name, type name text and Type for each member, in the same sequence as Serialize.
        /// Inserting a property in only one of the three places shifts every later value.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("WalkAnimationVelocity", "System.Single", typeof(System.Single), null);
            e.AddProperty("RunAnimationVelocity", "System.Single", typeof(System.Single), null);
            e.AddProperty("PlayerMovement", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("AllowMotion", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("PlayersMovement", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("AnimatorOptions", "Ivan.Players.WolfAnimatorOptions", typeof(Ivan.Players.WolfAnimatorOptions), null);
            e.AddProperty("AnimationControllerEnabled", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("Loaded", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("YCorrectionOffset", "System.Single", typeof(System.Single), null);
            e.AddProperty("Rotation", "System.Single", typeof(System.Single), null);
            e.AddProperty("ActualNode", "Ivan.Common.SceneGraphNode", typeof(Ivan.Common.SceneGraphNode), null);
            e.AddProperty("AnimateTalk", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("TalkStartupPose", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("Screaming", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("NeedPlayVoiceEnabled", "System.Boolean", typeof(System.Boolean), null);
        }

        /// <summary>
        /// Null gives null. A non-WolfBehavior value yields an untouched default WolfBehavior,
        /// because CloneMembers returns early.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;

            var target = new Ivan.Players.WolfBehavior();

            CloneMembers(value, target, e);

            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var s = source as Ivan.Players.WolfBehavior;
            var t = target as Ivan.Players.WolfBehavior;
            // Either cast failing returns before anything is registered or copied.
            if(s == null) return;
            if(t == null) return;

            // The pair is recorded before the two CloneRef calls below, so the mapping already
            // exists while those references are cloned.
            e.RegisterClone(source, t);

            t.WalkAnimationVelocity = s.WalkAnimationVelocity;
            t.RunAnimationVelocity = s.RunAnimationVelocity;
            t.PlayerMovement = s.PlayerMovement;
            t.AllowMotion = s.AllowMotion;
            t.PlayersMovement = s.PlayersMovement;
            // AnimatorOptions is a reference and is cloned through the framework, unlike the value
            // members around it.
            t.AnimatorOptions = e.CloneRef<Ivan.Players.WolfAnimatorOptions>(s.AnimatorOptions);
            t.AnimationControllerEnabled = s.AnimationControllerEnabled;
            t.Loaded = s.Loaded;
            t.YCorrectionOffset = s.YCorrectionOffset;
            t.Rotation = s.Rotation;
            // ActualNode, the second reference, also goes through CloneRef rather than being
            // shared by plain assignment.
            t.ActualNode = e.CloneRef<Ivan.Common.SceneGraphNode>(s.ActualNode);
            t.AnimateTalk = s.AnimateTalk;
            t.TalkStartupPose = s.TalkStartupPose;
            t.Screaming = s.Screaming;
            t.NeedPlayVoiceEnabled = s.NeedPlayVoiceEnabled;
            
        }

        /// <summary>
        /// The hard cast throws InvalidCastException for other types. The writes run in header
        /// order with no names, so the order is the only link to Deserialize.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            var v = (Ivan.Players.WolfBehavior)value;
            e.Write(v.WalkAnimationVelocity);
            e.Write(v.RunAnimationVelocity);
            e.Write(v.PlayerMovement);
            e.Write(v.AllowMotion);
            e.Write(v.PlayersMovement);
            // References are written with WriteRef, and Deserialize restores them with the
            // matching ReadRef at the same position.
            e.WriteRef<Ivan.Players.WolfAnimatorOptions>(v.AnimatorOptions);
            e.Write(v.AnimationControllerEnabled);
            e.Write(v.Loaded);
            e.Write(v.YCorrectionOffset);
            e.Write(v.Rotation);
            e.WriteRef<Ivan.Common.SceneGraphNode>(v.ActualNode);
            e.Write(v.AnimateTalk);
            e.Write(v.TalkStartupPose);
            e.Write(v.Screaming);
            e.Write(v.NeedPlayVoiceEnabled);
        }

        /// <summary>
        /// Fills the given object in place. Each read's type and position must match Serialize, so
        /// misordering two adjacent bools, such as Screaming and NeedPlayVoiceEnabled, would
        /// silently swap their values.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            var v = (Ivan.Players.WolfBehavior)value;
            // Two floats come first, then three bools. Reading a bool where a float was written
            // would misalign every later value.
            v.WalkAnimationVelocity = e.Read<System.Single>();
            v.RunAnimationVelocity = e.Read<System.Single>();
            v.PlayerMovement = e.Read<System.Boolean>();
            v.AllowMotion = e.Read<System.Boolean>();
            v.PlayersMovement = e.Read<System.Boolean>();
            v.AnimatorOptions = e.ReadRef<Ivan.Players.WolfAnimatorOptions>();
            v.AnimationControllerEnabled = e.Read<System.Boolean>();
            v.Loaded = e.Read<System.Boolean>();
            v.YCorrectionOffset = e.Read<System.Single>();
            v.Rotation = e.Read<System.Single>();
            // Read at the same position where Serialize wrote ActualNode with WriteRef.
            v.ActualNode = e.ReadRef<Ivan.Common.SceneGraphNode>();
            v.AnimateTalk = e.Read<System.Boolean>();
            v.TalkStartupPose = e.Read<System.Boolean>();
            v.Screaming = e.Read<System.Boolean>();
            v.NeedPlayVoiceEnabled = e.Read<System.Boolean>();
        }
    }
}
