/*
 * Builds a table of getter and setter delegates for the Skeleton entity, keyed by property name.
 * Code that holds only an object reference and a property name can then read or write Skeleton
 * properties without runtime reflection. All the work happens in the constructor, which makes one
 * AddAccessor call per property and passes the property name as a string together with two
 * lambdas. Each getter downcasts the incoming instance with `as Skeleton` and reads the property;
 * each setter does the same and assigns the incoming value after an explicit cast to the
 * property's declared type.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Entities;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Instances declare no fields of their own. The registered entries are the only state this
    /// type adds, and they exist only once the constructor has run.
    /// </summary>
    public class AccessorsRenriNexObjectsModelsEntitiesSkeleton : ReflectionAccessors
    {
        /// <summary>
        /// Registers 72 accessors, one per listed property, and no name appears twice. The string
        /// keys match the property names exactly, including spellings such as Childs and
        /// HighLighted, so a caller asking by name must supply that same text. A Skeleton property
        /// that should be reachable by name needs a matching call added to this list.
        /// </summary>
        public AccessorsRenriNexObjectsModelsEntitiesSkeleton()
        {
            // Shows the pattern every line below follows. If instance is null or not a Skeleton,
            // `as` yields null, and the member access then throws NullReferenceException inside
            // the lambda rather than InvalidCastException. For a Boolean property, when value
            // arrives as object the cast is an unboxing, so it succeeds only for a boxed bool; a
            // null value throws as well.
            this.AddAccessor("CacheTransform", (instance) => (instance as Skeleton).CacheTransform, (instance, value) => (instance as Skeleton).CacheTransform = (Boolean)value);
            // Collection setters need the exact generic type. A List of some type derived from
            // DragReceiver fails with InvalidCastException, because List is not covariant. A null
            // value passes the cast and is assigned as is, and a non-null list is assigned by
            // reference, not copied element by element.
            this.AddAccessor("DragReceiversData", (instance) => (instance as Skeleton).DragReceiversData, (instance, value) => (instance as Skeleton).DragReceiversData = (System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>)value);
            // Parent and Childs are written by separate accessors, and each lambda assigns only
            // its own property. Nothing in this file ties a parent's Childs list to the Parent of
            // those children.
            this.AddAccessor("Parent", (instance) => (instance as Skeleton).Parent, (instance, value) => (instance as Skeleton).Parent = (RenriNex.Objects.Models.Abstracts.VisualObject)value);
            this.AddAccessor("Childs", (instance) => (instance as Skeleton).Childs, (instance, value) => (instance as Skeleton).Childs = (System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>)value);
            this.AddAccessor("Components", (instance) => (instance as Skeleton).Components, (instance, value) => (instance as Skeleton).Components = (System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>)value);
            this.AddAccessor("ComponentsGroups", (instance) => (instance as Skeleton).ComponentsGroups, (instance, value) => (instance as Skeleton).ComponentsGroups = (System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value);
            // String setters accept null, because a reference cast of null succeeds; any value
            // that is not a string throws InvalidCastException.
            this.AddAccessor("IdleAnimation", (instance) => (instance as Skeleton).IdleAnimation, (instance, value) => (instance as Skeleton).IdleAnimation = (String)value);
            this.AddAccessor("Skin", (instance) => (instance as Skeleton).Skin, (instance, value) => (instance as Skeleton).Skin = (String)value);
            this.AddAccessor("RiseTransformOnUpdateState", (instance) => (instance as Skeleton).RiseTransformOnUpdateState, (instance, value) => (instance as Skeleton).RiseTransformOnUpdateState = (Boolean)value);
            this.AddAccessor("EventsMode", (instance) => (instance as Skeleton).EventsMode, (instance, value) => (instance as Skeleton).EventsMode = (SkeletonEventsMode)value);
            this.AddAccessor("SkeletonResource", (instance) => (instance as Skeleton).SkeletonResource, (instance, value) => (instance as Skeleton).SkeletonResource = (RenriNex.Objects.Models.Resources.ResourceSkeletonAnimation)value);
            this.AddAccessor("UseBoundsForSelection", (instance) => (instance as Skeleton).UseBoundsForSelection, (instance, value) => (instance as Skeleton).UseBoundsForSelection = (Boolean)value);
            this.AddAccessor("VolumeInterpolation", (instance) => (instance as Skeleton).VolumeInterpolation, (instance, value) => (instance as Skeleton).VolumeInterpolation = (VolumeInterpolation)value);
            // Single setters need a boxed float. A boxed double 1.5 or a boxed int 2 throws
            // InvalidCastException on unboxing, while a boxed 1.5f is assigned. Numeric input from
            // any other source must be converted to Single before it reaches the setter.
            this.AddAccessor("StableVolume", (instance) => (instance as Skeleton).StableVolume, (instance, value) => (instance as Skeleton).StableVolume = (Single)value);
            this.AddAccessor("SoundRadius", (instance) => (instance as Skeleton).SoundRadius, (instance, value) => (instance as Skeleton).SoundRadius = (Single)value);
            this.AddAccessor("SoundRadiusOffsetY", (instance) => (instance as Skeleton).SoundRadiusOffsetY, (instance, value) => (instance as Skeleton).SoundRadiusOffsetY = (Single)value);
            this.AddAccessor("ColliderValue", (instance) => (instance as Skeleton).ColliderValue, (instance, value) => (instance as Skeleton).ColliderValue = (RenriNex.Objects.Models.Collider)value);
            this.AddAccessor("IgnoreLighting", (instance) => (instance as Skeleton).IgnoreLighting, (instance, value) => (instance as Skeleton).IgnoreLighting = (Boolean)value);
            this.AddAccessor("DragMode", (instance) => (instance as Skeleton).DragMode, (instance, value) => (instance as Skeleton).DragMode = (RenriNex.Objects.Models.Abstracts.DragMode)value);
            // The eight event properties from Move to LeaveReceiver share the type
            // RenriNex.Objects.Models.Events.Event. Each has its own key, so setting Drag through
            // its accessor leaves DragStart and DragEnd untouched.
            this.AddAccessor("Move", (instance) => (instance as Skeleton).Move, (instance, value) => (instance as Skeleton).Move = (RenriNex.Objects.Models.Events.Event)value);
            this.AddAccessor("Down", (instance) => (instance as Skeleton).Down, (instance, value) => (instance as Skeleton).Down = (RenriNex.Objects.Models.Events.Event)value);
            this.AddAccessor("Up", (instance) => (instance as Skeleton).Up, (instance, value) => (instance as Skeleton).Up = (RenriNex.Objects.Models.Events.Event)value);
            this.AddAccessor("Drag", (instance) => (instance as Skeleton).Drag, (instance, value) => (instance as Skeleton).Drag = (RenriNex.Objects.Models.Events.Event)value);
            this.AddAccessor("DragStart", (instance) => (instance as Skeleton).DragStart, (instance, value) => (instance as Skeleton).DragStart = (RenriNex.Objects.Models.Events.Event)value);
            this.AddAccessor("DragEnd", (instance) => (instance as Skeleton).DragEnd, (instance, value) => (instance as Skeleton).DragEnd = (RenriNex.Objects.Models.Events.Event)value);
            this.AddAccessor("EnterReceiver", (instance) => (instance as Skeleton).EnterReceiver, (instance, value) => (instance as Skeleton).EnterReceiver = (RenriNex.Objects.Models.Events.Event)value);
            this.AddAccessor("LeaveReceiver", (instance) => (instance as Skeleton).LeaveReceiver, (instance, value) => (instance as Skeleton).LeaveReceiver = (RenriNex.Objects.Models.Events.Event)value);
            this.AddAccessor("DragRestriction", (instance) => (instance as Skeleton).DragRestriction, (instance, value) => (instance as Skeleton).DragRestriction = (Boolean)value);
            // The drag bounds are four independent floats. These lambdas do not check that
            // DragFromX is below DragToX, or later that MinDragScale is below MaxDragScale, and
            // pass on whatever values they receive.
            this.AddAccessor("DragFromX", (instance) => (instance as Skeleton).DragFromX, (instance, value) => (instance as Skeleton).DragFromX = (Single)value);
            this.AddAccessor("DragFromY", (instance) => (instance as Skeleton).DragFromY, (instance, value) => (instance as Skeleton).DragFromY = (Single)value);
            this.AddAccessor("DragToX", (instance) => (instance as Skeleton).DragToX, (instance, value) => (instance as Skeleton).DragToX = (Single)value);
            this.AddAccessor("DragToY", (instance) => (instance as Skeleton).DragToY, (instance, value) => (instance as Skeleton).DragToY = (Single)value);
            this.AddAccessor("Draggable", (instance) => (instance as Skeleton).Draggable, (instance, value) => (instance as Skeleton).Draggable = (Boolean)value);
            this.AddAccessor("AllowDragRotation", (instance) => (instance as Skeleton).AllowDragRotation, (instance, value) => (instance as Skeleton).AllowDragRotation = (Boolean)value);
            this.AddAccessor("AllowDragScale", (instance) => (instance as Skeleton).AllowDragScale, (instance, value) => (instance as Skeleton).AllowDragScale = (Boolean)value);
            this.AddAccessor("MinDragScale", (instance) => (instance as Skeleton).MinDragScale, (instance, value) => (instance as Skeleton).MinDragScale = (Single)value);
            this.AddAccessor("MaxDragScale", (instance) => (instance as Skeleton).MaxDragScale, (instance, value) => (instance as Skeleton).MaxDragScale = (Single)value);
            this.AddAccessor("BackAfterDrag", (instance) => (instance as Skeleton).BackAfterDrag, (instance, value) => (instance as Skeleton).BackAfterDrag = (Boolean)value);
            this.AddAccessor("PassThrough", (instance) => (instance as Skeleton).PassThrough, (instance, value) => (instance as Skeleton).PassThrough = (Boolean)value);
            // Tags is a string array, so the cast rejects an object[] even when every element is a
            // string. For example, new object[] { "a" } throws InvalidCastException, while new
            // string[] { "a" } is assigned by reference.
            this.AddAccessor("Tags", (instance) => (instance as Skeleton).Tags, (instance, value) => (instance as Skeleton).Tags = (System.String[])value);
            this.AddAccessor("Expanded", (instance) => (instance as Skeleton).Expanded, (instance, value) => (instance as Skeleton).Expanded = (Boolean)value);
            this.AddAccessor("AnchorSafeZone", (instance) => (instance as Skeleton).AnchorSafeZone, (instance, value) => (instance as Skeleton).AnchorSafeZone = (Boolean)value);
            this.AddAccessor("AnchorLeft", (instance) => (instance as Skeleton).AnchorLeft, (instance, value) => (instance as Skeleton).AnchorLeft = (Boolean)value);
            this.AddAccessor("AnchorTop", (instance) => (instance as Skeleton).AnchorTop, (instance, value) => (instance as Skeleton).AnchorTop = (Boolean)value);
            this.AddAccessor("AnchorRight", (instance) => (instance as Skeleton).AnchorRight, (instance, value) => (instance as Skeleton).AnchorRight = (Boolean)value);
            this.AddAccessor("AnchorBottom", (instance) => (instance as Skeleton).AnchorBottom, (instance, value) => (instance as Skeleton).AnchorBottom = (Boolean)value);
            this.AddAccessor("AdditiveBlend", (instance) => (instance as Skeleton).AdditiveBlend, (instance, value) => (instance as Skeleton).AdditiveBlend = (Boolean)value);
            this.AddAccessor("Blend", (instance) => (instance as Skeleton).Blend, (instance, value) => (instance as Skeleton).Blend = (RenriNex.Objects.Models.Abstracts.ObjectBlendMode)value);
            this.AddAccessor("OptimizeTransform", (instance) => (instance as Skeleton).OptimizeTransform, (instance, value) => (instance as Skeleton).OptimizeTransform = (Boolean)value);
            this.AddAccessor("UserInteractions", (instance) => (instance as Skeleton).UserInteractions, (instance, value) => (instance as Skeleton).UserInteractions = (Boolean)value);
            this.AddAccessor("ChildsVisibility", (instance) => (instance as Skeleton).ChildsVisibility, (instance, value) => (instance as Skeleton).ChildsVisibility = (RenriNex.Objects.Models.Abstracts.ChildsVisibility)value);
            this.AddAccessor("Layer", (instance) => (instance as Skeleton).Layer, (instance, value) => (instance as Skeleton).Layer = (RenriNex.Objects.Models.Layer)value);
            this.AddAccessor("RotationY", (instance) => (instance as Skeleton).RotationY, (instance, value) => (instance as Skeleton).RotationY = (Single)value);
            this.AddAccessor("RotationX", (instance) => (instance as Skeleton).RotationX, (instance, value) => (instance as Skeleton).RotationX = (Single)value);
            this.AddAccessor("Color", (instance) => (instance as Skeleton).Color, (instance, value) => (instance as Skeleton).Color = (RenriNex.Mathematics.Color)value);
            this.AddAccessor("Visible", (instance) => (instance as Skeleton).Visible, (instance, value) => (instance as Skeleton).Visible = (Boolean)value);
            this.AddAccessor("Locked", (instance) => (instance as Skeleton).Locked, (instance, value) => (instance as Skeleton).Locked = (Boolean)value);
            this.AddAccessor("StaticRendering", (instance) => (instance as Skeleton).StaticRendering, (instance, value) => (instance as Skeleton).StaticRendering = (Boolean)value);
            this.AddAccessor("Transform", (instance) => (instance as Skeleton).Transform, (instance, value) => (instance as Skeleton).Transform = (RenriNex.Objects.Models.ObjectTransform)value);
            this.AddAccessor("Enabled", (instance) => (instance as Skeleton).Enabled, (instance, value) => (instance as Skeleton).Enabled = (Boolean)value);
            this.AddAccessor("HighLighted", (instance) => (instance as Skeleton).HighLighted, (instance, value) => (instance as Skeleton).HighLighted = (Boolean)value);
            this.AddAccessor("HighLightColor", (instance) => (instance as Skeleton).HighLightColor, (instance, value) => (instance as Skeleton).HighLightColor = (RenriNex.Mathematics.Color)value);
            // StencilMask is a Byte, so a boxed int such as 255 fails the unboxing cast even
            // though the number fits; the value must already be a boxed byte.
            this.AddAccessor("StencilMask", (instance) => (instance as Skeleton).StencilMask, (instance, value) => (instance as Skeleton).StencilMask = (Byte)value);
            this.AddAccessor("DynamicBody", (instance) => (instance as Skeleton).DynamicBody, (instance, value) => (instance as Skeleton).DynamicBody = (Boolean)value);
            this.AddAccessor("FixedRotation", (instance) => (instance as Skeleton).FixedRotation, (instance, value) => (instance as Skeleton).FixedRotation = (Boolean)value);
            this.AddAccessor("Behavior", (instance) => (instance as Skeleton).Behavior, (instance, value) => (instance as Skeleton).Behavior = (String)value);
            this.AddAccessor("BehaviorOptions", (instance) => (instance as Skeleton).BehaviorOptions, (instance, value) => (instance as Skeleton).BehaviorOptions = (RenriNex.Objects.Models.Abstracts.BehaviorOptions)value);
            this.AddAccessor("NativeDataModel", (instance) => (instance as Skeleton).NativeDataModel, (instance, value) => (instance as Skeleton).NativeDataModel = (RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value);
            this.AddAccessor("EnableBehavior", (instance) => (instance as Skeleton).EnableBehavior, (instance, value) => (instance as Skeleton).EnableBehavior = (Boolean)value);
            this.AddAccessor("MetaData", (instance) => (instance as Skeleton).MetaData, (instance, value) => (instance as Skeleton).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value);
            // Id and Name are plain string properties here. The lambda performs no format,
            // emptiness or uniqueness check, so an empty or repeated Id is passed straight to the
            // property.
            this.AddAccessor("Id", (instance) => (instance as Skeleton).Id, (instance, value) => (instance as Skeleton).Id = (System.String)value);
            this.AddAccessor("Name", (instance) => (instance as Skeleton).Name, (instance, value) => (instance as Skeleton).Name = (System.String)value);
        }
    }
}
