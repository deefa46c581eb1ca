/*
 * Gives a serializer read and write access, by property name, to the properties of
 * TransformAnimation through object-typed delegates. The constructor registers 28 keys, and each
 * key is paired with a getter and a setter. Each getter casts the untyped instance to
 * TransformAnimation with as and returns the property as object. Each setter also casts value to
 * that property's declared type before assigning it. The class keeps no state of its own, so every
 * call acts only on the instance passed in.
 */
using System;
using System.Collections.Generic;

using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Components.Animations;

namespace RenriNex.SerializerBooster {
    /// <summary>
    /// The class derives from ReflectionAccessors, whose AddAccessor receives the name-and-delegate
    /// pairs built here; no fields are declared, so one instance can serve any number of
    /// TransformAnimation objects.
    /// </summary>
    public class AccessorsRenriNexObjectsModelsComponentsAnimationsTransformAnimation : ReflectionAccessors {
        /// <summary>
        /// Each AddAccessor call binds a string key to two private methods below. The compiler
        /// checks the method signatures but not the key text, so a key that differs from its
        /// property name still builds.
        /// </summary>
        public AccessorsRenriNexObjectsModelsComponentsAnimationsTransformAnimation() {
            AddAccessor("Frames", GetFrames, SetFrames);
            AddAccessor("StaticTime", GetStaticTime, SetStaticTime);
            AddAccessor("Object", GetObject, SetObject);
            AddAccessor("Components", GetComponents, SetComponents);
            AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
            AddAccessor("AutoRotate", GetAutoRotate, SetAutoRotate);
            AddAccessor("Path", GetPath, SetPath);
            AddAccessor("IgnoreZ", GetIgnoreZ, SetIgnoreZ);
            AddAccessor("Absolute", GetAbsolute, SetAbsolute);
            AddAccessor("BackToFirstFrame", GetBackToFirstFrame, SetBackToFirstFrame);
            AddAccessor("BlockInteractions", GetBlockInteractions, SetBlockInteractions);
            AddAccessor("TimeScale", GetTimeScale, SetTimeScale);
            AddAccessor("AutoPlay", GetAutoPlay, SetAutoPlay);
            AddAccessor("Selected", GetSelected, SetSelected);
            AddAccessor("Circled", GetCircled, SetCircled);
            AddAccessor("Reversed", GetReversed, SetReversed);
            AddAccessor("UpdateInvisible", GetUpdateInvisible, SetUpdateInvisible);
            AddAccessor("AllowStartPaused", GetAllowStartPaused, SetAllowStartPaused);
            AddAccessor("Expanded", GetExpanded, SetExpanded);
            AddAccessor("Visible", GetVisible, SetVisible);
            AddAccessor("Locked", GetLocked, SetLocked);
            AddAccessor("Behavior", GetBehavior, SetBehavior);
            AddAccessor("BehaviorOptions", GetBehaviorOptions, SetBehaviorOptions);
            AddAccessor("NativeDataModel", GetNativeDataModel, SetNativeDataModel);
            AddAccessor("EnableBehavior", GetEnableBehavior, SetEnableBehavior);
            AddAccessor("MetaData", GetMetaData, SetMetaData);
            AddAccessor("Id", GetId, SetId);
            AddAccessor("Name", GetName, SetName);
        }
        /// <summary>
        /// Every getter uses as. When instance is null or is not a TransformAnimation, the cast
        /// yields null, so reading the property throws NullReferenceException rather than
        /// InvalidCastException.
        /// </summary>
        private object GetFrames(object instance) {
            return (instance as TransformAnimation).Frames;
        }
        /// <summary>
        /// The cast accepts null or a List&lt;BasicAnimationFrame&gt;. A list of any other element
        /// type throws InvalidCastException, because List&lt;T&gt; is invariant.
        /// </summary>
        private void SetFrames(object instance, object value) {
            (instance as TransformAnimation).Frames = (List<BasicAnimationFrame>)value;
        }
        /// <summary>
        /// Getters of bool or float properties return the value boxed, so the caller receives an
        /// object holding a copy taken at the time of the call.
        /// </summary>
        private object GetStaticTime(object instance) {
            return (instance as TransformAnimation).StaticTime;
        }
        /// <summary>
        /// Bool setters unbox, so value must be a boxed bool. A null value throws
        /// NullReferenceException, and a boxed int such as 1 throws InvalidCastException because
        /// unboxing needs the exact type.
        /// </summary>
        private void SetStaticTime(object instance, object value) {
            (instance as TransformAnimation).StaticTime = (bool)value;
        }
        private object GetObject(object instance) {
            return (instance as TransformAnimation).Object;
        }
        /// <summary>
        /// Reference-type setters accept null and store it. A value of an unrelated type throws
        /// InvalidCastException, and the property is left unchanged.
        /// </summary>
        private void SetObject(object instance, object value) {
            (instance as TransformAnimation).Object = (RenriNex.Objects.Models.Abstracts.BasicSceneObject)value;
        }
        private object GetComponents(object instance) {
            return (instance as TransformAnimation).Components;
        }
        /// <summary>
        /// This setter has the same invariance as Frames, so only null or a
        /// List&lt;ObjectComponent&gt; passes the cast.
        /// </summary>
        private void SetComponents(object instance, object value) {
            (instance as TransformAnimation).Components = (List<RenriNex.Objects.Models.Components.ObjectComponent>)value;
        }
        private object GetComponentsGroups(object instance) {
            return (instance as TransformAnimation).ComponentsGroups;
        }
        /// <summary>
        /// String here is the same type as string, so both the key type and the value type must
        /// match exactly. A dictionary with any other key or value type throws
        /// InvalidCastException.
        /// </summary>
        private void SetComponentsGroups(object instance, object value) {
            (instance as TransformAnimation).ComponentsGroups = (Dictionary<String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value;
        }
        private object GetAutoRotate(object instance) {
            return (instance as TransformAnimation).AutoRotate;
        }
        private void SetAutoRotate(object instance, object value) {
            (instance as TransformAnimation).AutoRotate = (bool)value;
        }
        private object GetPath(object instance) {
            return (instance as TransformAnimation).Path;
        }
        /// <summary>
        /// Path carries a Spline, not text. Passing a string throws InvalidCastException.
        /// </summary>
        private void SetPath(object instance, object value) {
            (instance as TransformAnimation).Path = (RenriNex.Objects.Models.Entities.Spline)value;
        }
        private object GetIgnoreZ(object instance) {
            return (instance as TransformAnimation).IgnoreZ;
        }
        private void SetIgnoreZ(object instance, object value) {
            (instance as TransformAnimation).IgnoreZ = (bool)value;
        }
        private object GetAbsolute(object instance) {
            return (instance as TransformAnimation).Absolute;
        }
        private void SetAbsolute(object instance, object value) {
            (instance as TransformAnimation).Absolute = (bool)value;
        }
        private object GetBackToFirstFrame(object instance) {
            return (instance as TransformAnimation).BackToFirstFrame;
        }
        private void SetBackToFirstFrame(object instance, object value) {
            (instance as TransformAnimation).BackToFirstFrame = (bool)value;
        }
        private object GetBlockInteractions(object instance) {
            return (instance as TransformAnimation).BlockInteractions;
        }
        private void SetBlockInteractions(object instance, object value) {
            (instance as TransformAnimation).BlockInteractions = (bool)value;
        }
        private object GetTimeScale(object instance) {
            return (instance as TransformAnimation).TimeScale;
        }
        /// <summary>
        /// TimeScale is the only float in this class. A boxed double such as 1.0 or a boxed int
        /// such as 2 throws InvalidCastException, so callers must box a float such as 1f.
        /// </summary>
        private void SetTimeScale(object instance, object value) {
            (instance as TransformAnimation).TimeScale = (float)value;
        }
        private object GetAutoPlay(object instance) {
            return (instance as TransformAnimation).AutoPlay;
        }
        private void SetAutoPlay(object instance, object value) {
            (instance as TransformAnimation).AutoPlay = (bool)value;
        }
        private object GetSelected(object instance) {
            return (instance as TransformAnimation).Selected;
        }
        /// <summary>
        /// Unlike the bool flags around it, Selected holds a single BasicAnimationFrame, and null
        /// passes the cast.
        /// </summary>
        private void SetSelected(object instance, object value) {
            (instance as TransformAnimation).Selected = (BasicAnimationFrame)value;
        }
        private object GetCircled(object instance) {
            return (instance as TransformAnimation).Circled;
        }
        private void SetCircled(object instance, object value) {
            (instance as TransformAnimation).Circled = (bool)value;
        }
        private object GetReversed(object instance) {
            return (instance as TransformAnimation).Reversed;
        }
        private void SetReversed(object instance, object value) {
            (instance as TransformAnimation).Reversed = (bool)value;
        }
        private object GetUpdateInvisible(object instance) {
            return (instance as TransformAnimation).UpdateInvisible;
        }
        private void SetUpdateInvisible(object instance, object value) {
            (instance as TransformAnimation).UpdateInvisible = (bool)value;
        }
        private object GetAllowStartPaused(object instance) {
            return (instance as TransformAnimation).AllowStartPaused;
        }
        private void SetAllowStartPaused(object instance, object value) {
            (instance as TransformAnimation).AllowStartPaused = (bool)value;
        }
        private object GetExpanded(object instance) {
            return (instance as TransformAnimation).Expanded;
        }
        private void SetExpanded(object instance, object value) {
            (instance as TransformAnimation).Expanded = (bool)value;
        }
        private object GetVisible(object instance) {
            return (instance as TransformAnimation).Visible;
        }
        private void SetVisible(object instance, object value) {
            (instance as TransformAnimation).Visible = (bool)value;
        }
        private object GetLocked(object instance) {
            return (instance as TransformAnimation).Locked;
        }
        private void SetLocked(object instance, object value) {
            (instance as TransformAnimation).Locked = (bool)value;
        }
        private object GetBehavior(object instance) {
            return (instance as TransformAnimation).Behavior;
        }
        /// <summary>
        /// Behavior is a plain string, so any string or null passes the cast unchanged.
        /// </summary>
        private void SetBehavior(object instance, object value) {
            (instance as TransformAnimation).Behavior = (string)value;
        }
        private object GetBehaviorOptions(object instance) {
            return (instance as TransformAnimation).BehaviorOptions;
        }
        private void SetBehaviorOptions(object instance, object value) {
            (instance as TransformAnimation).BehaviorOptions = (RenriNex.Objects.Models.Abstracts.BehaviorOptions)value;
        }
        private object GetNativeDataModel(object instance) {
            return (instance as TransformAnimation).NativeDataModel;
        }
        private void SetNativeDataModel(object instance, object value) {
            (instance as TransformAnimation).NativeDataModel = (RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value;
        }
        private object GetEnableBehavior(object instance) {
            return (instance as TransformAnimation).EnableBehavior;
        }
        private void SetEnableBehavior(object instance, object value) {
            (instance as TransformAnimation).EnableBehavior = (bool)value;
        }
        private object GetMetaData(object instance) {
            return (instance as TransformAnimation).MetaData;
        }
        private void SetMetaData(object instance, object value) {
            (instance as TransformAnimation).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;
        }
        private object GetId(object instance) {
            return (instance as TransformAnimation).Id;
        }
        /// <summary>
        /// The Id and Name setters accept any string or null, and this code checks neither format
        /// nor uniqueness.
        /// </summary>
        private void SetId(object instance, object value) {
            (instance as TransformAnimation).Id = (string)value;
        }
        private object GetName(object instance) {
            return (instance as TransformAnimation).Name;
        }
        private void SetName(object instance, object value) {
            (instance as TransformAnimation).Name = (string)value;
        }
    }
}
