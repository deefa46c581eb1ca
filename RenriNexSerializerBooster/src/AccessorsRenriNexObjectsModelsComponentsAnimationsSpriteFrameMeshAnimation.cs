/*
 * Builds the name-keyed accessor table for a SpriteFrameMeshAnimation with the ReflectionAccessors
 * base, pairing each of 26 keys with a private getter and setter. The table holds the same 23 keys
 * as AlphaAnimation, plus FrameResourceFolder, FrameIndex and FrameDuration, which are inserted
 * after ComponentsGroups. Every method narrows its object argument with `as`, so a null instance
 * or one of another type throws NullReferenceException at the property access. Setters cast the
 * boxed value directly to the property type, so callers must supply values of exactly that type,
 * or a subtype for reference types.
 */
namespace RenriNex.SerializerBooster
{
    using System.Collections.Generic;
    using RenriNex.Engine.StaticReflection;
    using RenriNex.Objects.Models;
    using RenriNex.Objects.Models.Abstracts;
    using RenriNex.Objects.Models.Components;
    using RenriNex.Objects.Models.Components.Animations;
    using RenriNex.Objects.Models.Components.ParticlesModifiers;
    using RenriNex.Objects.Models.Components.Physics;
    using RenriNex.Objects.Models.Events;
    using RenriNex.Objects.Models.Resources;
    using System;

    /// <summary>
    ///     Optimized serializer accessor for <see cref="SpriteFrameMeshAnimation" />.
    /// </summary>
    public class AccessorsRenriNexObjectsModelsComponentsAnimationsSpriteFrameMeshAnimation : ReflectionAccessors
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="AccessorsRenriNexObjectsModelsComponentsAnimationsSpriteFrameMeshAnimation" /> class.
        /// </summary>
        public AccessorsRenriNexObjectsModelsComponentsAnimationsSpriteFrameMeshAnimation()
        {
            // Keys are plain strings, so the compiler checks only that each paired method exists
            // and matches the delegate signature, not that the string matches the
            // SpriteFrameMeshAnimation property.
            this.AddAccessor("Frames", this.GetFrames, this.SetFrames);
            this.AddAccessor("StaticTime", this.GetStaticTime, this.SetStaticTime);
            this.AddAccessor("Object", this.GetObject, this.SetObject);
            this.AddAccessor("Components", this.GetComponents, this.SetComponents);
            this.AddAccessor("ComponentsGroups", this.GetComponentsGroups, this.SetComponentsGroups);
            // These three keys are specific to this table; FrameIndex is the only int-typed entry
            // in this table.
            this.AddAccessor("FrameResourceFolder", this.GetFrameResourceFolder, this.SetFrameResourceFolder);
            this.AddAccessor("FrameIndex", this.GetFrameIndex, this.SetFrameIndex);
            this.AddAccessor("FrameDuration", this.GetFrameDuration, this.SetFrameDuration);
            this.AddAccessor("BlockInteractions", this.GetBlockInteractions, this.SetBlockInteractions);
            this.AddAccessor("TimeScale", this.GetTimeScale, this.SetTimeScale);
            this.AddAccessor("AutoPlay", this.GetAutoPlay, this.SetAutoPlay);
            this.AddAccessor("Selected", this.GetSelected, this.SetSelected);
            this.AddAccessor("Circled", this.GetCircled, this.SetCircled);
            this.AddAccessor("Reversed", this.GetReversed, this.SetReversed);
            this.AddAccessor("UpdateInvisible", this.GetUpdateInvisible, this.SetUpdateInvisible);
            this.AddAccessor("AllowStartPaused", this.GetAllowStartPaused, this.SetAllowStartPaused);
            this.AddAccessor("Expanded", this.GetExpanded, this.SetExpanded);
            this.AddAccessor("Visible", this.GetVisible, this.SetVisible);
            this.AddAccessor("Locked", this.GetLocked, this.SetLocked);
            this.AddAccessor("Behavior", this.GetBehavior, this.SetBehavior);
            this.AddAccessor("BehaviorOptions", this.GetBehaviorOptions, this.SetBehaviorOptions);
            this.AddAccessor("NativeDataModel", this.GetNativeDataModel, this.SetNativeDataModel);
            this.AddAccessor("EnableBehavior", this.GetEnableBehavior, this.SetEnableBehavior);
            this.AddAccessor("MetaData", this.GetMetaData, this.SetMetaData);
            this.AddAccessor("Id", this.GetId, this.SetId);
            this.AddAccessor("Name", this.GetName, this.SetName);
        }

        /// <summary>
        /// Returns whatever the Frames property returns, as a List&lt;BasicAnimationFrame&gt;,
        /// without wrapping it.
        /// </summary>
        private object GetFrames(object instance)
        {
            return (instance as SpriteFrameMeshAnimation).Frames;
        }

        /// <summary>
        /// List&lt;T&gt; is not covariant, so the cast accepts only a
        /// List&lt;BasicAnimationFrame&gt; or a subclass of it. A list declared with a derived
        /// element type, or any other IEnumerable, throws InvalidCastException. A null value passes
        /// through to the property.
        /// </summary>
        private void SetFrames(object instance, object value)
        {
            (instance as SpriteFrameMeshAnimation).Frames = (List<BasicAnimationFrame>)value;
        }

        private object GetStaticTime(object instance)
        {
            return (instance as SpriteFrameMeshAnimation).StaticTime;
        }

        /// <summary>
        /// The (bool) unbox accepts only a boxed bool. A null value throws NullReferenceException,
        /// and a boxed int such as 1 throws InvalidCastException.
        /// </summary>
        private void SetStaticTime(object instance, object value)
        {
            (instance as SpriteFrameMeshAnimation).StaticTime = (bool)value;
        }

        private object GetObject(object instance)
        {
            return (instance as SpriteFrameMeshAnimation).Object;
        }

        /// <summary>
        /// The (BasicSceneObject) cast accepts any subclass and forwards null unchanged.
        /// </summary>
        private void SetObject(object instance, object value)
        {
            (instance as SpriteFrameMeshAnimation).Object = (BasicSceneObject)value;
        }

        private object GetComponents(object instance)
        {
            return (instance as SpriteFrameMeshAnimation).Components;
        }

        /// <summary>
        /// Only List&lt;ObjectComponent&gt; or a subclass passes; a List of a derived component
        /// type throws because generic lists are invariant.
        /// </summary>
        private void SetComponents(object instance, object value)
        {
            (instance as SpriteFrameMeshAnimation).Components = (List<ObjectComponent>)value;
        }

        private object GetComponentsGroups(object instance)
        {
            return (instance as SpriteFrameMeshAnimation).ComponentsGroups;
        }

        /// <summary>
        /// The cast requires a Dictionary&lt;string, ComponentsGroup&gt; or a subclass. Another
        /// IDictionary implementation, or a dictionary with a different key or value type, throws
        /// InvalidCastException.
        /// </summary>
        private void SetComponentsGroups(object instance, object value)
        {
            (instance as SpriteFrameMeshAnimation).ComponentsGroups = (Dictionary<string, ComponentsGroup>)value;
        }

        private object GetFrameResourceFolder(object instance)
        {
            return (instance as SpriteFrameMeshAnimation).FrameResourceFolder;
        }

        /// <summary>
        /// A null value is forwarded to FrameResourceFolder, while a non-ResourceFolder throws.
        /// </summary>
        private void SetFrameResourceFolder(object instance, object value)
        {
            (instance as SpriteFrameMeshAnimation).FrameResourceFolder = (ResourceFolder)value;
        }

        /// <summary>
        /// FrameIndex is returned as a boxed int.
        /// </summary>
        private object GetFrameIndex(object instance)
        {
            return (instance as SpriteFrameMeshAnimation).FrameIndex;
        }

        /// <summary>
        /// Unboxing with (int) needs a boxed int exactly. A boxed long such as 3L or a short throws
        /// InvalidCastException even when the number fits. No range check against Frames.Count is
        /// made here.
        /// </summary>
        private void SetFrameIndex(object instance, object value)
        {
            (instance as SpriteFrameMeshAnimation).FrameIndex = (int)value;
        }

        private object GetFrameDuration(object instance)
        {
            return (instance as SpriteFrameMeshAnimation).FrameDuration;
        }

        /// <summary>
        /// FrameDuration must arrive as a boxed float. For example, 0.1f succeeds but 0.1 (a
        /// double) throws InvalidCastException.
        /// </summary>
        private void SetFrameDuration(object instance, object value)
        {
            (instance as SpriteFrameMeshAnimation).FrameDuration = (float)value;
        }

        private object GetBlockInteractions(object instance)
        {
            return (instance as SpriteFrameMeshAnimation).BlockInteractions;
        }

        private void SetBlockInteractions(object instance, object value)
        {
            (instance as SpriteFrameMeshAnimation).BlockInteractions = (bool)value;
        }

        private object GetTimeScale(object instance)
        {
            return (instance as SpriteFrameMeshAnimation).TimeScale;
        }

        /// <summary>
        /// Same float unboxing rule as FrameDuration. No bound is applied here, so zero or negative
        /// scales are passed on as given.
        /// </summary>
        private void SetTimeScale(object instance, object value)
        {
            (instance as SpriteFrameMeshAnimation).TimeScale = (float)value;
        }

        private object GetAutoPlay(object instance)
        {
            return (instance as SpriteFrameMeshAnimation).AutoPlay;
        }

        private void SetAutoPlay(object instance, object value)
        {
            (instance as SpriteFrameMeshAnimation).AutoPlay = (bool)value;
        }

        private object GetSelected(object instance)
        {
            return (instance as SpriteFrameMeshAnimation).Selected;
        }

        /// <summary>
        /// Selected is typed BasicAnimationFrame and is set on its own. This method does not check
        /// that the frame belongs to Frames.
        /// </summary>
        private void SetSelected(object instance, object value)
        {
            (instance as SpriteFrameMeshAnimation).Selected = (BasicAnimationFrame)value;
        }

        private object GetCircled(object instance)
        {
            return (instance as SpriteFrameMeshAnimation).Circled;
        }

        private void SetCircled(object instance, object value)
        {
            (instance as SpriteFrameMeshAnimation).Circled = (bool)value;
        }

        private object GetReversed(object instance)
        {
            return (instance as SpriteFrameMeshAnimation).Reversed;
        }

        /// <summary>
        /// Reversed, like the other bool flags in this table, needs a boxed bool and throws on
        /// null.
        /// </summary>
        private void SetReversed(object instance, object value)
        {
            (instance as SpriteFrameMeshAnimation).Reversed = (bool)value;
        }

        private object GetUpdateInvisible(object instance)
        {
            return (instance as SpriteFrameMeshAnimation).UpdateInvisible;
        }

        private void SetUpdateInvisible(object instance, object value)
        {
            (instance as SpriteFrameMeshAnimation).UpdateInvisible = (bool)value;
        }

        private object GetAllowStartPaused(object instance)
        {
            return (instance as SpriteFrameMeshAnimation).AllowStartPaused;
        }

        private void SetAllowStartPaused(object instance, object value)
        {
            (instance as SpriteFrameMeshAnimation).AllowStartPaused = (bool)value;
        }

        private object GetExpanded(object instance)
        {
            return (instance as SpriteFrameMeshAnimation).Expanded;
        }

        private void SetExpanded(object instance, object value)
        {
            (instance as SpriteFrameMeshAnimation).Expanded = (bool)value;
        }

        private object GetVisible(object instance)
        {
            return (instance as SpriteFrameMeshAnimation).Visible;
        }

        private void SetVisible(object instance, object value)
        {
            (instance as SpriteFrameMeshAnimation).Visible = (bool)value;
        }

        private object GetLocked(object instance)
        {
            return (instance as SpriteFrameMeshAnimation).Locked;
        }

        private void SetLocked(object instance, object value)
        {
            (instance as SpriteFrameMeshAnimation).Locked = (bool)value;
        }

        private object GetBehavior(object instance)
        {
            return (instance as SpriteFrameMeshAnimation).Behavior;
        }

        /// <summary>
        /// The string cast forwards null unchanged and throws InvalidCastException for any
        /// non-string.
        /// </summary>
        private void SetBehavior(object instance, object value)
        {
            (instance as SpriteFrameMeshAnimation).Behavior = (string)value;
        }

        private object GetBehaviorOptions(object instance)
        {
            return (instance as SpriteFrameMeshAnimation).BehaviorOptions;
        }

        /// <summary>
        /// BehaviorOptions accepts that type or a subclass. Null is passed through to the property.
        /// </summary>
        private void SetBehaviorOptions(object instance, object value)
        {
            (instance as SpriteFrameMeshAnimation).BehaviorOptions = (BehaviorOptions)value;
        }

        private object GetNativeDataModel(object instance)
        {
            return (instance as SpriteFrameMeshAnimation).NativeDataModel;
        }

        /// <summary>
        /// The ObjectNativeDataModel cast behaves the same way: null is forwarded and unrelated
        /// types throw.
        /// </summary>
        private void SetNativeDataModel(object instance, object value)
        {
            (instance as SpriteFrameMeshAnimation).NativeDataModel = (ObjectNativeDataModel)value;
        }

        private object GetEnableBehavior(object instance)
        {
            return (instance as SpriteFrameMeshAnimation).EnableBehavior;
        }

        private void SetEnableBehavior(object instance, object value)
        {
            (instance as SpriteFrameMeshAnimation).EnableBehavior = (bool)value;
        }

        private object GetMetaData(object instance)
        {
            return (instance as SpriteFrameMeshAnimation).MetaData;
        }

        /// <summary>
        /// MetaData must be an ObjectsMetaData or derived instance, or null.
        /// </summary>
        private void SetMetaData(object instance, object value)
        {
            (instance as SpriteFrameMeshAnimation).MetaData = (ObjectsMetaData)value;
        }

        private object GetId(object instance)
        {
            return (instance as SpriteFrameMeshAnimation).Id;
        }

        /// <summary>
        /// Id is assigned as given. This method makes no check for null, empty or duplicate
        /// identifiers.
        /// </summary>
        private void SetId(object instance, object value)
        {
            (instance as SpriteFrameMeshAnimation).Id = (string)value;
        }

        private object GetName(object instance)
        {
            return (instance as SpriteFrameMeshAnimation).Name;
        }

        /// <summary>
        /// Name follows the same string rule as Id and Behavior.
        /// </summary>
        private void SetName(object instance, object value)
        {
            (instance as SpriteFrameMeshAnimation).Name = (string)value;
        }
    }
}
