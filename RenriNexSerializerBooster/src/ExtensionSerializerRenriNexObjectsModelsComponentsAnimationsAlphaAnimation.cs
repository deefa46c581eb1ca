/*
 * Gives the serialization engine a hand-written way to create, describe, deep-copy, write and read
 * AlphaAnimation objects. SerializeHeader declares 23 named and typed properties, and Serialize
 * and Deserialize move the same 23 values through SerializeWriter and SerializeReader in exactly
 * that order, so all three lists must change together. Clone builds a fresh instance and hands it
 * to CloneMembers. CloneMembers registers the pair with CloneArgs, copies value fields directly,
 * and passes object fields, lists and the dictionary through the CloneArgs helpers. The class
 * keeps no state; anything shared between calls lives in the argument objects.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Components.Animations;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Implements all three engine interfaces for one model type; it declares no fields, so its
    /// methods depend only on their arguments.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsComponentsAnimationsAlphaAnimation : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns a new AlphaAnimation from its parameterless constructor, an empty target that
        /// Deserialize or CloneMembers can then fill.
        /// </summary>
        public object Instanciate()
        {
            return new AlphaAnimation();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Property order here matches the write order in Serialize and the read order in
            // Deserialize; each entry gives the name, the full type name as text and the runtime
            // type.
            e.AddProperty("BlockInteractions", "System.Boolean", typeof(bool));
            e.AddProperty("TimeScale", "System.Single", typeof(float));
            e.AddProperty("AutoPlay", "System.Boolean", typeof(bool));
            e.AddProperty("Selected", "RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame", typeof(global::RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame));
            e.AddProperty("Circled", "System.Boolean", typeof(bool));
            e.AddProperty("Reversed", "System.Boolean", typeof(bool));
            e.AddProperty("UpdateInvisible", "System.Boolean", typeof(bool));
            e.AddProperty("AllowStartPaused", "System.Boolean", typeof(bool));
            e.AddProperty("Expanded", "System.Boolean", typeof(bool));
            e.AddProperty("Visible", "System.Boolean", typeof(bool));
            e.AddProperty("Locked", "System.Boolean", typeof(bool));
            e.AddProperty("Behavior", "System.String", typeof(string));
            e.AddProperty("BehaviorOptions", "RenriNex.Objects.Models.Abstracts.BehaviorOptions", typeof(global::RenriNex.Objects.Models.Abstracts.BehaviorOptions));
            e.AddProperty("NativeDataModel", "RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel", typeof(global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel));
            e.AddProperty("EnableBehavior", "System.Boolean", typeof(bool));
            e.AddProperty("MetaData", "RenriNex.Objects.Models.ObjectsMetaData", typeof(global::RenriNex.Objects.Models.ObjectsMetaData));
            e.AddProperty("Id", "System.String", typeof(string));
            e.AddProperty("Name", "System.String", typeof(string));
            e.AddProperty("Frames", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>", typeof(global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>));
            e.AddProperty("StaticTime", "System.Boolean", typeof(bool));
            e.AddProperty("Object", "RenriNex.Objects.Models.Abstracts.BasicSceneObject", typeof(global::RenriNex.Objects.Models.Abstracts.BasicSceneObject));
            // Components is the only property given a factory, and the factory returns a new empty
            // list each time it is called.
            e.AddProperty("Components", "System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>", typeof(global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Components.ObjectComponent>), new Func<object>(() => {
                return (new global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Components.ObjectComponent>());
            }));
            e.AddProperty("ComponentsGroups", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>", typeof(global::System.Collections.Generic.Dictionary<string, global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>));
        }
        /// <summary>
        /// A null value gives null without creating anything; if value is not an AlphaAnimation,
        /// CloneMembers returns early and the caller gets an unfilled new AlphaAnimation.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) { return null; }
            var clone = new AlphaAnimation();
            CloneMembers(value, clone, e);
            return clone;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var original = source as AlphaAnimation;
            var copy = target as AlphaAnimation;
            // A source or target of another type ends the call quietly, with nothing registered
            // and the target left unchanged; no exception is thrown.
            if (original == null) { return; }
            if (copy == null) { return; }
            // Registration comes before any member is copied, so each CloneRef, CloneRefList and
            // CloneStringRefDictionary call below runs with this source-to-copy pair already
            // recorded in e.
            e.RegisterClone(source, copy);
            // The bool and float fields are value copies; strings such as Behavior, Id and Name
            // are assigned by reference, which is enough because .NET strings are immutable.
            copy.BlockInteractions = original.BlockInteractions;
            copy.TimeScale = original.TimeScale;
            copy.AutoPlay = original.AutoPlay;
            // Selected goes through CloneRef on its own, separately from the Frames list that
            // CloneRefList handles further down.
            copy.Selected = e.CloneRef<global::RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>(original.Selected);
            copy.Circled = original.Circled;
            copy.Reversed = original.Reversed;
            copy.UpdateInvisible = original.UpdateInvisible;
            copy.AllowStartPaused = original.AllowStartPaused;
            copy.Expanded = original.Expanded;
            copy.Visible = original.Visible;
            copy.Locked = original.Locked;
            copy.Behavior = original.Behavior;
            copy.BehaviorOptions = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.BehaviorOptions>(original.BehaviorOptions);
            copy.NativeDataModel = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(original.NativeDataModel);
            copy.EnableBehavior = original.EnableBehavior;
            copy.MetaData = e.CloneRef<global::RenriNex.Objects.Models.ObjectsMetaData>(original.MetaData);
            copy.Id = original.Id;
            copy.Name = original.Name;
            // Frames and Components use CloneRefList and ComponentsGroups uses
            // CloneStringRefDictionary, so the copy gets whatever e returns for each collection.
            copy.Frames = e.CloneRefList<global::RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>(original.Frames);
            copy.StaticTime = original.StaticTime;
            copy.Object = e.CloneRef<global::RenriNex.Objects.Models.Abstracts.BasicSceneObject>(original.Object);
            copy.Components = e.CloneRefList<global::RenriNex.Objects.Models.Components.ObjectComponent>(original.Components);
            copy.ComponentsGroups = e.CloneStringRefDictionary<global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>(original.ComponentsGroups);
        }
        /// <summary>
        /// Writes the 23 values in header order; Deserialize has to consume them in the same
        /// sequence with matching calls, such as Write for a string paired with ReadString.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            // A direct cast: a value of another type throws InvalidCastException, and a null value
            // passes the cast but fails at the first property read.
            var animation = (AlphaAnimation)value;
            e.Write(animation.BlockInteractions);
            e.Write(animation.TimeScale);
            e.Write(animation.AutoPlay);
            // Object-valued fields use WriteRef, lists use WriteRefList and the string-keyed
            // dictionary uses WriteStringRefDictionary; plain values and strings use Write.
            e.WriteRef<global::RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>(animation.Selected);
            e.Write(animation.Circled);
            e.Write(animation.Reversed);
            e.Write(animation.UpdateInvisible);
            e.Write(animation.AllowStartPaused);
            e.Write(animation.Expanded);
            e.Write(animation.Visible);
            e.Write(animation.Locked);
            e.Write(animation.Behavior);
            e.WriteRef<global::RenriNex.Objects.Models.Abstracts.BehaviorOptions>(animation.BehaviorOptions);
            e.WriteRef<global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(animation.NativeDataModel);
            e.Write(animation.EnableBehavior);
            e.WriteRef<global::RenriNex.Objects.Models.ObjectsMetaData>(animation.MetaData);
            e.Write(animation.Id);
            e.Write(animation.Name);
            e.WriteRefList<global::RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>(animation.Frames);
            e.Write(animation.StaticTime);
            e.WriteRef<global::RenriNex.Objects.Models.Abstracts.BasicSceneObject>(animation.Object);
            e.WriteRefList<global::RenriNex.Objects.Models.Components.ObjectComponent>(animation.Components);
            e.WriteStringRefDictionary<global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>(animation.ComponentsGroups);
        }
        /// <summary>
        /// Fills the given instance in place rather than returning one, so the caller must supply
        /// an AlphaAnimation.
        /// </summary>
        public void Deserialize(object value, SerializeReader e)
        {
            // The same cast rules as Serialize apply: another type throws InvalidCastException,
            // and null fails at the first assignment.
            var animation = (AlphaAnimation)value;
            // Each Read<bool> and Read<float> must line up with the Write call for that field in
            // Serialize; reading one field out of turn shifts every later field.
            animation.BlockInteractions = e.Read<bool>();
            animation.TimeScale = e.Read<float>();
            animation.AutoPlay = e.Read<bool>();
            animation.Selected = e.ReadRef<global::RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>();
            animation.Circled = e.Read<bool>();
            animation.Reversed = e.Read<bool>();
            animation.UpdateInvisible = e.Read<bool>();
            animation.AllowStartPaused = e.Read<bool>();
            animation.Expanded = e.Read<bool>();
            animation.Visible = e.Read<bool>();
            animation.Locked = e.Read<bool>();
            // The three string fields use ReadString, matching the Write calls for Behavior, Id
            // and Name in Serialize.
            animation.Behavior = e.ReadString();
            animation.BehaviorOptions = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
            animation.NativeDataModel = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
            animation.EnableBehavior = e.Read<bool>();
            animation.MetaData = e.ReadRef<global::RenriNex.Objects.Models.ObjectsMetaData>();
            animation.Id = e.ReadString();
            animation.Name = e.ReadString();
            animation.Frames = e.ReadRefList<global::RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>();
            animation.StaticTime = e.Read<bool>();
            animation.Object = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.BasicSceneObject>();
            animation.Components = e.ReadRefList<global::RenriNex.Objects.Models.Components.ObjectComponent>();
            // ComponentsGroups is the last read, matching the last write in Serialize.
            animation.ComponentsGroups = e.ReadStringRefDictionary<global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
        }
    }
}
