/*
 * Maps fifteen SpriteImage property names to getter and setter delegates in a ReflectionAccessors
 * registry, so a caller can read and write those properties by string key through direct member
 * access. The constructor registers every pair. Each delegate turns the untyped instance into a
 * SpriteImage with 'as'. It then reads or assigns the property, going through ObjectComponent,
 * BasicSceneObject or BasicObject for members reached via those types. Values leave a getter as
 * object and enter a setter as object, and the setter casts them back to the declared type before
 * assigning.
 */
namespace RenriNex.SerializerBooster
{
    using System;
    using System.Collections.Generic;
    using RenriNex.Engine.StaticReflection;
    using RenriNex.Objects.Models;
    using RenriNex.Objects.Models.Abstracts;
    using RenriNex.Objects.Models.Components;
    using RenriNex.Objects.Models.Entities;
    using RenriNex.Objects.Models.Resources;

    public class AccessorsRenriNexObjectsModelsComponentsSpriteImage : ReflectionAccessors
    {
        public AccessorsRenriNexObjectsModelsComponentsSpriteImage()
        {
            // Each key names the property its two delegates access; a key and its delegates must
            // stay in step, or a lookup by that name would reach a different member.
            this.AddAccessor("Object", this.GetObject, this.SetObject);
            this.AddAccessor("Components", this.GetComponents, this.SetComponents);
            this.AddAccessor("ComponentsGroups", this.GetComponentsGroups, this.SetComponentsGroups);
            this.AddAccessor("RenderTarget", this.GetRenderTarget, this.SetRenderTarget);
            this.AddAccessor("Image", this.GetImage, this.SetImage);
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
        /// A non-SpriteImage instance turns into null under 'as', so this access throws
        /// NullReferenceException; all getters and setters here share that behavior.
        /// </summary>
        private object GetObject(object instance)
        {
            return ((ObjectComponent)(instance as SpriteImage)).Object;
        }

        /// <summary>
        /// Object must be a BasicSceneObject or null; any other value fails the cast with
        /// InvalidCastException before anything is assigned.
        /// </summary>
        private void SetObject(object instance, object value)
        {
            ((ObjectComponent)(instance as SpriteImage)).Object = (BasicSceneObject)value;
        }

        private object GetComponents(object instance)
        {
            return ((BasicSceneObject)(instance as SpriteImage)).Components;
        }

        /// <summary>
        /// The value must be a List&lt;ObjectComponent&gt; or a subclass; a list of another element
        /// type, such as List&lt;SpriteImage&gt;, throws InvalidCastException because List&lt;T&gt;
        /// is not covariant.
        /// </summary>
        private void SetComponents(object instance, object value)
        {
            ((BasicSceneObject)(instance as SpriteImage)).Components = (List<ObjectComponent>)value;
        }

        private object GetComponentsGroups(object instance)
        {
            return ((BasicSceneObject)(instance as SpriteImage)).ComponentsGroups;
        }

        private void SetComponentsGroups(object instance, object value)
        {
            ((BasicSceneObject)(instance as SpriteImage)).ComponentsGroups = (Dictionary<string, ComponentsGroup>)value;
        }

        /// <summary>
        /// RenderTarget and Image belong to SpriteImage itself and are read without any base-type
        /// cast.
        /// </summary>
        private object GetRenderTarget(object instance)
        {
            return (instance as SpriteImage).RenderTarget;
        }

        /// <summary>
        /// RenderTarget is typed Camera, so only a Camera, a subclass of it, or null passes the
        /// cast.
        /// </summary>
        private void SetRenderTarget(object instance, object value)
        {
            (instance as SpriteImage).RenderTarget = (Camera)value;
        }

        private object GetImage(object instance)
        {
            return (instance as SpriteImage).Image;
        }

        /// <summary>
        /// A value that is not a ResourceImage throws InvalidCastException; null clears Image to
        /// null.
        /// </summary>
        private void SetImage(object instance, object value)
        {
            (instance as SpriteImage).Image = (ResourceImage)value;
        }

        private object GetExpanded(object instance)
        {
            return ((ObjectComponent)(instance as SpriteImage)).Expanded;
        }

        /// <summary>
        /// Unboxing with (bool) accepts only a boxed bool: null throws NullReferenceException and a
        /// boxed int such as 1 throws InvalidCastException. SetVisible, SetLocked and
        /// SetEnableBehavior do the same.
        /// </summary>
        private void SetExpanded(object instance, object value)
        {
            ((ObjectComponent)(instance as SpriteImage)).Expanded = (bool)value;
        }

        private object GetVisible(object instance)
        {
            return ((ObjectComponent)(instance as SpriteImage)).Visible;
        }

        /// <summary>
        /// The cast to ObjectComponent binds Visible as seen on that type, so a same-named member
        /// declared on SpriteImage would not be set.
        /// </summary>
        private void SetVisible(object instance, object value)
        {
            ((ObjectComponent)(instance as SpriteImage)).Visible = (bool)value;
        }

        private object GetLocked(object instance)
        {
            return ((ObjectComponent)(instance as SpriteImage)).Locked;
        }

        private void SetLocked(object instance, object value)
        {
            ((ObjectComponent)(instance as SpriteImage)).Locked = (bool)value;
        }

        private object GetBehavior(object instance)
        {
            return ((BasicSceneObject)(instance as SpriteImage)).Behavior;
        }

        /// <summary>
        /// Because string is a reference type, null is stored as null; any non-string throws
        /// InvalidCastException.
        /// </summary>
        private void SetBehavior(object instance, object value)
        {
            ((BasicSceneObject)(instance as SpriteImage)).Behavior = (string)value;
        }

        private object GetBehaviorOptions(object instance)
        {
            return ((BasicSceneObject)(instance as SpriteImage)).BehaviorOptions;
        }

        /// <summary>
        /// The value must be a BehaviorOptions or derived from it; null is assigned as null.
        /// </summary>
        private void SetBehaviorOptions(object instance, object value)
        {
            ((BasicSceneObject)(instance as SpriteImage)).BehaviorOptions = (BehaviorOptions)value;
        }

        private object GetNativeDataModel(object instance)
        {
            return ((BasicSceneObject)(instance as SpriteImage)).NativeDataModel;
        }

        private void SetNativeDataModel(object instance, object value)
        {
            ((BasicSceneObject)(instance as SpriteImage)).NativeDataModel = (ObjectNativeDataModel)value;
        }

        private object GetEnableBehavior(object instance)
        {
            return ((BasicSceneObject)(instance as SpriteImage)).EnableBehavior;
        }

        private void SetEnableBehavior(object instance, object value)
        {
            ((BasicSceneObject)(instance as SpriteImage)).EnableBehavior = (bool)value;
        }

        private object GetMetaData(object instance)
        {
            return ((BasicObject)(instance as SpriteImage)).MetaData;
        }

        /// <summary>
        /// MetaData is reached through BasicObject, the same base type used for Id and Name; the
        /// value must be an ObjectsMetaData or null.
        /// </summary>
        private void SetMetaData(object instance, object value)
        {
            ((BasicObject)(instance as SpriteImage)).MetaData = (ObjectsMetaData)value;
        }

        private object GetId(object instance)
        {
            return ((BasicObject)(instance as SpriteImage)).Id;
        }

        /// <summary>
        /// Id takes a string or null; any other type fails the cast with InvalidCastException.
        /// </summary>
        private void SetId(object instance, object value)
        {
            ((BasicObject)(instance as SpriteImage)).Id = (string)value;
        }

        private object GetName(object instance)
        {
            return ((BasicObject)(instance as SpriteImage)).Name;
        }

        /// <summary>
        /// The final registered setter follows the same rule as SetId: a string or null is
        /// assigned, and anything else throws InvalidCastException before assignment.
        /// </summary>
        private void SetName(object instance, object value)
        {
            ((BasicObject)(instance as SpriteImage)).Name = (string)value;
        }
    }
}
