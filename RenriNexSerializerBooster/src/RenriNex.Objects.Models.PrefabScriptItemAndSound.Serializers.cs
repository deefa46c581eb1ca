/*
 * Gives the static serialization system handlers for four model types: Prefab, ScriptItem,
 * SoundPauseResumeArgs and SoundPlayerDelegate. Each handler declares its property list in
 * SerializeHeader, and Instanciate supplies a new object for Deserialize to fill in place.
 * Serialize writes the members in a fixed sequence and Deserialize reads them back in exactly that
 * sequence, so the two methods, and the header list, must change together. Clone creates a new
 * instance and hands it to CloneMembers, which records the source-to-clone pairing in CloneArgs
 * before copying. Reference members are routed through CloneArgs, and plain values are assigned
 * directly.
 */
using Ivan;
using RenriNex.Engine;
using RenriNex.Engine.Animations;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Sound;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Mathematics;
using RenriNex.Extensions;
using RenriNex;
using RenriNex.Objects;
using System;
using System.Collections.Generic;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Handler for Prefab, whose members cover layout anchors, rendering flags, transform,
    /// behavior, hierarchy and components.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsPrefab : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns a new Prefab for Deserialize to populate, since Deserialize only assigns onto an
        /// existing instance.
        /// </summary>
        public object Instanciate()
        {
            return new Prefab();
        }

        /// <summary>
        /// Each entry gives the member name, its full type name as a string, the runtime type and
        /// an optional default factory.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("PrefabSceneName", "System.String", typeof(string), null);
            // Only Tags, Transform, Childs and Components get a default factory (empty array, new
            // ObjectTransform, empty lists); every other entry passes null, including
            // ComponentsGroups.
            e.AddProperty("Tags", "System.String[]", typeof(string[]), () => new string[] { });
            e.AddProperty("Expanded", "System.Boolean", typeof(bool), null);
            e.AddProperty("AnchorLeft", "System.Boolean", typeof(bool), null);
            e.AddProperty("AnchorTop", "System.Boolean", typeof(bool), null);
            e.AddProperty("AnchorRight", "System.Boolean", typeof(bool), null);
            e.AddProperty("AnchorBottom", "System.Boolean", typeof(bool), null);
            e.AddProperty("AdditiveBlend", "System.Boolean", typeof(bool), null);
            e.AddProperty("OptimizeTransform", "System.Boolean", typeof(bool), null);
            e.AddProperty("UserInteractions", "System.Boolean", typeof(bool), null);
            e.AddProperty("ChildsVisibility", "RenriNex.Objects.Models.Abstracts.ChildsVisibility", typeof(ChildsVisibility), null);
            e.AddProperty("Layer", "RenriNex.Objects.Models.Layer", typeof(Layer), null);
            e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(Color), null);
            e.AddProperty("Visible", "System.Boolean", typeof(bool), null);
            e.AddProperty("Locked", "System.Boolean", typeof(bool), null);
            e.AddProperty("StaticRendering", "System.Boolean", typeof(bool), null);
            e.AddProperty("Transform", "RenriNex.Objects.Models.ObjectTransform", typeof(ObjectTransform), () => new ObjectTransform());
            e.AddProperty("Enabled", "System.Boolean", typeof(bool), null);
            e.AddProperty("HighLighted", "System.Boolean", typeof(bool), null);
            e.AddProperty("HighLightColor", "RenriNex.Mathematics.Color", typeof(Color), null);
            e.AddProperty("DynamicBody", "System.Boolean", typeof(bool), null);
            e.AddProperty("FixedRotation", "System.Boolean", typeof(bool), null);
            e.AddProperty("Behavior", "System.String", typeof(string), null);
            e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(BehaviorOptions), null);
            e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(ObjectNativeDataModel), null);
            e.AddProperty("EnableBehavior", "System.Boolean", typeof(bool), null);
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(ObjectsMetaData), null);
            e.AddProperty("Id", "System.String", typeof(string), null);
            e.AddProperty("Name", "System.String", typeof(string), null);
            // Parent and Childs are both declared, so the hierarchy is described in both
            // directions.
            e.AddProperty("Parent", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject), null);
            e.AddProperty("Childs", "System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>", typeof(List<VisualObject>), () => new List<VisualObject>());
            e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(List<ObjectComponent>), () => new List<ObjectComponent>());
            e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(Dictionary<string, ComponentsGroup>), null);
        }

        /// <summary>
        /// A null value yields null; otherwise the new Prefab is filled by CloneMembers, so both
        /// clone paths share one copy routine.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var vT = new Prefab();
            CloneMembers(value, vT, e);
            return vT;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            // The as-casts mean a source or target of another type leaves the target untouched and
            // returns without an exception.
            var vS = source as Prefab;
            var vT = target as Prefab;

            if (vS == null)
                return;
            if (vT == null)
                return;
            // Registration runs before any nested CloneRef call, so the pairing of source and
            // clone is already recorded in e while Parent, Childs and the other reference members
            // are cloned.
            e.RegisterClone(source, vT);
            // Strings, booleans, Color values and the enum are assigned directly. Strings are
            // immutable, so sharing them between source and clone is harmless.
            vT.PrefabSceneName = vS.PrefabSceneName;
            // Tags goes through e instead of plain assignment, so the clone's array is whatever
            // CloneStringArray returns.
            vT.Tags = e.CloneStringArray(vS.Tags);
            vT.Expanded = vS.Expanded;
            vT.AnchorLeft = vS.AnchorLeft;
            vT.AnchorTop = vS.AnchorTop;
            vT.AnchorRight = vS.AnchorRight;
            vT.AnchorBottom = vS.AnchorBottom;
            vT.AdditiveBlend = vS.AdditiveBlend;
            vT.OptimizeTransform = vS.OptimizeTransform;
            vT.UserInteractions = vS.UserInteractions;
            vT.ChildsVisibility = vS.ChildsVisibility;
            // Reference-typed members all go through CloneRef, so e decides which instance the
            // clone points to rather than copying the source reference.
            vT.Layer = e.CloneRef<Layer>(vS.Layer);
            vT.Color = vS.Color;
            vT.Visible = vS.Visible;
            vT.Locked = vS.Locked;
            vT.StaticRendering = vS.StaticRendering;
            vT.Transform = e.CloneRef<ObjectTransform>(vS.Transform);
            vT.Enabled = vS.Enabled;
            vT.HighLighted = vS.HighLighted;
            vT.HighLightColor = vS.HighLightColor;
            vT.DynamicBody = vS.DynamicBody;
            vT.FixedRotation = vS.FixedRotation;
            vT.Behavior = vS.Behavior;
            vT.BehaviorOptions = e.CloneRef<BehaviorOptions>(vS.BehaviorOptions);
            vT.NativeDataModel = e.CloneRef<ObjectNativeDataModel>(vS.NativeDataModel);
            vT.EnableBehavior = vS.EnableBehavior;
            vT.MetaData = e.CloneRef<ObjectsMetaData>(vS.MetaData);
            vT.Id = vS.Id;
            vT.Name = vS.Name;
            vT.Parent = e.CloneRef<VisualObject>(vS.Parent);
            // Lists and the dictionary use the list and string-keyed dictionary helpers of e,
            // matching the helpers Serialize uses for the same members.
            vT.Childs = e.CloneRefList<VisualObject>(vS.Childs);
            vT.Components = e.CloneRefList<ObjectComponent>(vS.Components);
            vT.ComponentsGroups = e.CloneStringRefDictionary<ComponentsGroup>(vS.ComponentsGroups);
        }

        /// <summary>
        /// The direct cast throws InvalidCastException if value is not a Prefab. The write order
        /// below is the stored layout, and Deserialize must mirror it member for member.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            var vS = (Prefab)value;
            e.Write(vS.PrefabSceneName);
            e.WriteStringArray(vS.Tags);
            e.Write(vS.Expanded);
            e.Write(vS.AnchorLeft);
            e.Write(vS.AnchorTop);
            e.Write(vS.AnchorRight);
            e.Write(vS.AnchorBottom);
            e.Write(vS.AdditiveBlend);
            e.Write(vS.OptimizeTransform);
            e.Write(vS.UserInteractions);
            // The enum is stored as a 32-bit integer; Deserialize reads it back with Read<Int32>.
            e.Write((Int32)vS.ChildsVisibility);
            // WriteRef is used for reference-typed members and plain Write for values and strings;
            // each has a matching ReadRef or Read call in Deserialize.
            e.WriteRef<Layer>(vS.Layer);
            e.Write(vS.Color);
            e.Write(vS.Visible);
            e.Write(vS.Locked);
            e.Write(vS.StaticRendering);
            e.WriteRef<ObjectTransform>(vS.Transform);
            e.Write(vS.Enabled);
            e.Write(vS.HighLighted);
            e.Write(vS.HighLightColor);
            e.Write(vS.DynamicBody);
            e.Write(vS.FixedRotation);
            e.Write(vS.Behavior);
            e.WriteRef<BehaviorOptions>(vS.BehaviorOptions);
            e.WriteRef<ObjectNativeDataModel>(vS.NativeDataModel);
            e.Write(vS.EnableBehavior);
            e.WriteRef<ObjectsMetaData>(vS.MetaData);
            e.Write(vS.Id);
            e.Write(vS.Name);
            e.WriteRef<VisualObject>(vS.Parent);
            // Childs, Components and ComponentsGroups come last, in the same order as in
            // SerializeHeader and CloneMembers.
            e.WriteRefList<VisualObject>(vS.Childs);
            e.WriteRefList<ObjectComponent>(vS.Components);
            e.WriteStringRefDictionary<ComponentsGroup>(vS.ComponentsGroups);
        }

        /// <summary>
        /// Assigns onto the instance passed in, normally one from Instanciate. Each read consumes
        /// the next item in the stream, so reordering any line here without the matching line in
        /// Serialize shifts every later member.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            var vS = (Prefab)value;
            vS.PrefabSceneName = e.ReadString();
            // ReadStringArray1 is the counterpart of WriteStringArray in Serialize.
            vS.Tags = e.ReadStringArray1();
            vS.Expanded = e.Read<Boolean>();
            vS.AnchorLeft = e.Read<Boolean>();
            vS.AnchorTop = e.Read<Boolean>();
            vS.AnchorRight = e.Read<Boolean>();
            vS.AnchorBottom = e.Read<Boolean>();
            vS.AdditiveBlend = e.Read<Boolean>();
            vS.OptimizeTransform = e.Read<Boolean>();
            vS.UserInteractions = e.Read<Boolean>();
            // The stored Int32 is narrowed to Byte before the enum cast. In an unchecked context
            // this keeps only the low 8 bits, so a stored 257 becomes 1.
            vS.ChildsVisibility = (ChildsVisibility)(Byte)e.Read<Int32>();
            vS.Layer = e.ReadRef<Layer>();
            vS.Color = e.Read<Color>();
            vS.Visible = e.Read<Boolean>();
            vS.Locked = e.Read<Boolean>();
            vS.StaticRendering = e.Read<Boolean>();
            vS.Transform = e.ReadRef<ObjectTransform>();
            vS.Enabled = e.Read<Boolean>();
            vS.HighLighted = e.Read<Boolean>();
            vS.HighLightColor = e.Read<Color>();
            vS.DynamicBody = e.Read<Boolean>();
            vS.FixedRotation = e.Read<Boolean>();
            vS.Behavior = e.ReadString();
            vS.BehaviorOptions = e.ReadRef<BehaviorOptions>();
            vS.NativeDataModel = e.ReadRef<ObjectNativeDataModel>();
            vS.EnableBehavior = e.Read<Boolean>();
            vS.MetaData = e.ReadRef<ObjectsMetaData>();
            vS.Id = e.ReadString();
            vS.Name = e.ReadString();
            // Parent and Childs are read as references, so they are not rebuilt inline from this
            // record.
            vS.Parent = e.ReadRef<VisualObject>();
            vS.Childs = e.ReadRefList<VisualObject>();
            vS.Components = e.ReadRefList<ObjectComponent>();
            vS.ComponentsGroups = e.ReadStringRefDictionary<ComponentsGroup>();
        }
    }
    /// <summary>
    /// Handler for ScriptItem, which carries two strings: Name and ScriptText.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsScriptItem : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new ScriptItem();
        }

        /// <summary>
        /// Neither property has a default factory.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("Name", "System.String", typeof(string), null);
            e.AddProperty("ScriptText", "System.String", typeof(string), null);
        }

        /// <summary>
        /// A null value yields null; otherwise a new ScriptItem is filled by CloneMembers.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var vT = new ScriptItem();
            CloneMembers(value, vT, e);
            return vT;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var vS = source as ScriptItem;
            var vT = target as ScriptItem;

            if (vS == null)
                return;
            if (vT == null)
                return;
            // Both members are strings, so after registration they are assigned directly and
            // shared with the source.
            e.RegisterClone(source, vT);
            vT.Name = vS.Name;
            vT.ScriptText = vS.ScriptText;
        }

        /// <summary>
        /// Writes Name before ScriptText; Deserialize reads them in the same order.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            var vS = (ScriptItem)value;
            e.Write(vS.Name);
            e.Write(vS.ScriptText);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var vS = (ScriptItem)value;
            vS.Name = e.ReadString();
            vS.ScriptText = e.ReadString();
        }
    }
    /// <summary>
    /// Handler for SoundPauseResumeArgs, whose single member is a list of SoundEffectInstance
    /// references.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsSoundPauseResumeArgs : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new SoundPauseResumeArgs();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // No default factory is given for PausedInstances.
            e.AddProperty("PausedInstances", "System.Collections.Generic.List<RenriNex.Engine.Sound.SoundEffectInstance>", typeof(List<SoundEffectInstance>), null);
        }

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var vT = new SoundPauseResumeArgs();
            CloneMembers(value, vT, e);
            return vT;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var vS = source as SoundPauseResumeArgs;
            var vT = target as SoundPauseResumeArgs;

            if (vS == null)
                return;
            if (vT == null)
                return;
            e.RegisterClone(source, vT);
            // The list goes through CloneRefList, so e decides which SoundEffectInstance objects
            // the cloned list holds.
            vT.PausedInstances = e.CloneRefList<SoundEffectInstance>(vS.PausedInstances);
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var vS = (SoundPauseResumeArgs)value;
            // The stored form is the reference list alone; ReadRefList in Deserialize is its
            // counterpart.
            e.WriteRefList<SoundEffectInstance>(vS.PausedInstances);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var vS = (SoundPauseResumeArgs)value;
            vS.PausedInstances = e.ReadRefList<SoundEffectInstance>();
        }
    }
    /// <summary>
    /// Handler for SoundPlayerDelegate, which declares no properties.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsSoundPlayerDelegate : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new SoundPlayerDelegate();
        }

        /// <summary>
        /// Left empty, so no properties are declared for this type.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
        }

        /// <summary>
        /// A null value yields null; otherwise a new SoundPlayerDelegate is created and passed
        /// through CloneMembers.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;
            var vT = new SoundPlayerDelegate();
            CloneMembers(value, vT, e);
            return vT;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var vS = source as SoundPlayerDelegate;
            var vT = target as SoundPlayerDelegate;

            if (vS == null)
                return;
            if (vT == null)
                return;
            // No members are copied, but the pairing is still recorded in e, matching every other
            // handler here.
            e.RegisterClone(source, vT);
        }

        /// <summary>
        /// Writes nothing, so an instance takes no member data in the stream.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
        }

        /// <summary>
        /// Reads nothing, matching Serialize, so the object from Instanciate is used as it stands.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
        }
    }
}
