/*
 * Gives name-keyed, untyped access to the 27 properties of a FrameAnimation. The constructor pairs
 * each property name with a private getter and setter. Each of these begins with 'instance as
 * FrameAnimation' and then touches exactly one property. Getters return the value typed as object,
 * so bool, int and float properties come back boxed. Setters cast the incoming object to the
 * property's declared type, so each setter is a type check as well as an assignment. The class
 * holds no fields, so nothing is shared between calls.
 */
using System.Collections.Generic;
using RenriNex.Objects.Models.Components;
using RenriNex.Script;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Resources;
using RenriNex;
using RenriNex.Engine.StaticReflection;
using Microsoft.Xna.Framework;

namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsComponentsAnimationsFrameAnimation : ReflectionAccessors
    {
        /// <summary>
        /// The 27 keys follow the same order as the color animation accessors. Four extra keys,
        /// FrameAnimationResource, FrameIndex, OffsetX and OffsetY, come right after
        /// ComponentsGroups.
        /// </summary>
        public AccessorsRenriNexObjectsModelsComponentsAnimationsFrameAnimation() : base()
        {
            // Each key matches the name of the property its pair touches. The lookup string is the
            // only thing tying a caller to the pair.
            AddAccessor("Frames", GetFrames, SetFrames);
    
            AddAccessor("StaticTime", GetStaticTime, SetStaticTime);
    
            AddAccessor("Object", GetObject, SetObject);
    
            AddAccessor("Components", GetComponents, SetComponents);
    
            AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
    
            AddAccessor("FrameAnimationResource", GetFrameAnimationResource, SetFrameAnimationResource);
    
            AddAccessor("FrameIndex", GetFrameIndex, SetFrameIndex);
    
            AddAccessor("OffsetX", GetOffsetX, SetOffsetX);
    
            AddAccessor("OffsetY", GetOffsetY, SetOffsetY);
    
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
        /// The getter makes no copy. Whatever the Frames property returns is handed back as object.
        /// </summary>
        private object GetFrames(object instance)
        {
            return (instance as FrameAnimation).Frames;
        }
    
        /// <summary>
        /// The value must be exactly a List&lt;BasicAnimationFrame&gt; or null. A list with any
        /// other element type, even a subtype, throws InvalidCastException, because List&lt;T&gt;
        /// is not covariant.
        /// </summary>
        private void SetFrames(object instance, object value)
        {
            (instance as FrameAnimation).Frames = (List<BasicAnimationFrame>)value;
        }
    
        private object GetStaticTime(object instance)
        {
            return (instance as FrameAnimation).StaticTime;
        }
    
        private void SetStaticTime(object instance, object value)
        {
            (instance as FrameAnimation).StaticTime = (bool)value;
        }
    
        private object GetObject(object instance)
        {
            return (instance as FrameAnimation).Object;
        }
    
        /// <summary>
        /// Object takes a BasicSceneObject or null. An instance of a subclass passes the cast and
        /// is stored as it is.
        /// </summary>
        private void SetObject(object instance, object value)
        {
            (instance as FrameAnimation).Object = (BasicSceneObject)value;
        }
    
        private object GetComponents(object instance)
        {
            return (instance as FrameAnimation).Components;
        }
    
        private void SetComponents(object instance, object value)
        {
            (instance as FrameAnimation).Components = (List<ObjectComponent>)value;
        }
    
        private object GetComponentsGroups(object instance)
        {
            return (instance as FrameAnimation).ComponentsGroups;
        }
    
        /// <summary>
        /// Only a Dictionary&lt;string, ComponentsGroup&gt; or null passes. Another IDictionary
        /// class, or a Dictionary with different type arguments, throws InvalidCastException.
        /// </summary>
        private void SetComponentsGroups(object instance, object value)
        {
            (instance as FrameAnimation).ComponentsGroups = (Dictionary<string, ComponentsGroup>)value;
        }
    
        private object GetFrameAnimationResource(object instance)
        {
            return (instance as FrameAnimation).FrameAnimationResource;
        }
    
        /// <summary>
        /// A null value passes the reference cast and clears FrameAnimationResource. Any object
        /// that is not a ResourceFrameAnimation throws.
        /// </summary>
        private void SetFrameAnimationResource(object instance, object value)
        {
            (instance as FrameAnimation).FrameAnimationResource = (ResourceFrameAnimation)value;
        }
    
        /// <summary>
        /// FrameIndex comes back as a boxed int, so callers must unbox it as int, not long or
        /// float.
        /// </summary>
        private object GetFrameIndex(object instance)
        {
            return (instance as FrameAnimation).FrameIndex;
        }
    
        /// <summary>
        /// FrameIndex needs a boxed int. A boxed 3 sets 3, but a boxed 3L throws
        /// InvalidCastException, because unboxing never widens or narrows. No range check happens
        /// here, so a negative index goes straight to the property.
        /// </summary>
        private void SetFrameIndex(object instance, object value)
        {
            (instance as FrameAnimation).FrameIndex = (int)value;
        }
    
        private object GetOffsetX(object instance)
        {
            return (instance as FrameAnimation).OffsetX;
        }
    
        /// <summary>
        /// OffsetX and OffsetY unbox as float. A double such as 0.5 must be turned into 0.5f before
        /// the call, or the setter throws.
        /// </summary>
        private void SetOffsetX(object instance, object value)
        {
            (instance as FrameAnimation).OffsetX = (float)value;
        }
    
        private object GetOffsetY(object instance)
        {
            return (instance as FrameAnimation).OffsetY;
        }
    
        private void SetOffsetY(object instance, object value)
        {
            (instance as FrameAnimation).OffsetY = (float)value;
        }
    
        private object GetBlockInteractions(object instance)
        {
            return (instance as FrameAnimation).BlockInteractions;
        }
    
        private void SetBlockInteractions(object instance, object value)
        {
            (instance as FrameAnimation).BlockInteractions = (bool)value;
        }
    
        private object GetTimeScale(object instance)
        {
            return (instance as FrameAnimation).TimeScale;
        }
    
        /// <summary>
        /// TimeScale is assigned unchanged, and this setter does not filter zero, negative or NaN
        /// values.
        /// </summary>
        private void SetTimeScale(object instance, object value)
        {
            (instance as FrameAnimation).TimeScale = (float)value;
        }
    
        private object GetAutoPlay(object instance)
        {
            return (instance as FrameAnimation).AutoPlay;
        }
    
        /// <summary>
        /// AutoPlay, Circled, Reversed, UpdateInvisible and AllowStartPaused all unbox as bool. A
        /// null value throws NullReferenceException rather than setting false.
        /// </summary>
        private void SetAutoPlay(object instance, object value)
        {
            (instance as FrameAnimation).AutoPlay = (bool)value;
        }
    
        private object GetSelected(object instance)
        {
            return (instance as FrameAnimation).Selected;
        }
    
        /// <summary>
        /// Selected is a BasicAnimationFrame, not a bool like the keys around it. Passing true
        /// throws InvalidCastException, and passing null clears the selection.
        /// </summary>
        private void SetSelected(object instance, object value)
        {
            (instance as FrameAnimation).Selected = (BasicAnimationFrame)value;
        }
    
        private object GetCircled(object instance)
        {
            return (instance as FrameAnimation).Circled;
        }
    
        private void SetCircled(object instance, object value)
        {
            (instance as FrameAnimation).Circled = (bool)value;
        }
    
        private object GetReversed(object instance)
        {
            return (instance as FrameAnimation).Reversed;
        }
    
        private void SetReversed(object instance, object value)
        {
            (instance as FrameAnimation).Reversed = (bool)value;
        }
    
        private object GetUpdateInvisible(object instance)
        {
            return (instance as FrameAnimation).UpdateInvisible;
        }
    
        private void SetUpdateInvisible(object instance, object value)
        {
            (instance as FrameAnimation).UpdateInvisible = (bool)value;
        }
    
        private object GetAllowStartPaused(object instance)
        {
            return (instance as FrameAnimation).AllowStartPaused;
        }
    
        private void SetAllowStartPaused(object instance, object value)
        {
            (instance as FrameAnimation).AllowStartPaused = (bool)value;
        }
    
        private object GetExpanded(object instance)
        {
            return (instance as FrameAnimation).Expanded;
        }
    
        /// <summary>
        /// Expanded, Visible and Locked follow the same bool rule: the value must be exactly a
        /// boxed bool.
        /// </summary>
        private void SetExpanded(object instance, object value)
        {
            (instance as FrameAnimation).Expanded = (bool)value;
        }
    
        private object GetVisible(object instance)
        {
            return (instance as FrameAnimation).Visible;
        }
    
        private void SetVisible(object instance, object value)
        {
            (instance as FrameAnimation).Visible = (bool)value;
        }
    
        private object GetLocked(object instance)
        {
            return (instance as FrameAnimation).Locked;
        }
    
        private void SetLocked(object instance, object value)
        {
            (instance as FrameAnimation).Locked = (bool)value;
        }
    
        private object GetBehavior(object instance)
        {
            return (instance as FrameAnimation).Behavior;
        }
    
        /// <summary>
        /// Behavior is a plain string, and null passes the cast. EnableBehavior is a separate bool
        /// key, so setting one does not set the other here.
        /// </summary>
        private void SetBehavior(object instance, object value)
        {
            (instance as FrameAnimation).Behavior = (string)value;
        }
    
        private object GetBehaviorOptions(object instance)
        {
            return (instance as FrameAnimation).BehaviorOptions;
        }
    
        /// <summary>
        /// BehaviorOptions needs a BehaviorOptions instance or null. Any other object throws
        /// InvalidCastException.
        /// </summary>
        private void SetBehaviorOptions(object instance, object value)
        {
            (instance as FrameAnimation).BehaviorOptions = (BehaviorOptions)value;
        }
    
        private object GetNativeDataModel(object instance)
        {
            return (instance as FrameAnimation).NativeDataModel;
        }
    
        /// <summary>
        /// NativeDataModel takes an ObjectNativeDataModel or null. The setter does no conversion
        /// beyond the cast.
        /// </summary>
        private void SetNativeDataModel(object instance, object value)
        {
            (instance as FrameAnimation).NativeDataModel = (ObjectNativeDataModel)value;
        }
    
        private object GetEnableBehavior(object instance)
        {
            return (instance as FrameAnimation).EnableBehavior;
        }
    
        private void SetEnableBehavior(object instance, object value)
        {
            (instance as FrameAnimation).EnableBehavior = (bool)value;
        }
    
        private object GetMetaData(object instance)
        {
            return (instance as FrameAnimation).MetaData;
        }
    
        /// <summary>
        /// MetaData takes an ObjectsMetaData or null, with the same cast as the event frame
        /// accessors.
        /// </summary>
        private void SetMetaData(object instance, object value)
        {
            (instance as FrameAnimation).MetaData = (ObjectsMetaData)value;
        }
    
        private object GetId(object instance)
        {
            return (instance as FrameAnimation).Id;
        }
    
        /// <summary>
        /// Id and Name accept a string or null. A non-string value throws instead of being
        /// converted to text.
        /// </summary>
        private void SetId(object instance, object value)
        {
            (instance as FrameAnimation).Id = (string)value;
        }
    
        private object GetName(object instance)
        {
            return (instance as FrameAnimation).Name;
        }
    
        private void SetName(object instance, object value)
        {
            (instance as FrameAnimation).Name = (string)value;
        }
    
    }
}
