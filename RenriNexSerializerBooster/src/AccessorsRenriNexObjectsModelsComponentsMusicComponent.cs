/*
 * Lets a ReflectionAccessors registry read and write fourteen MusicComponent properties by name
 * through direct member access. The constructor registers one getter and setter delegate per
 * property name. Each getter takes an untyped instance and narrows it with 'as MusicComponent'.
 * For inherited members it then casts to ObjectComponent, BasicSceneObject or BasicObject to reach
 * the member through that type, and it returns the value as object. Each setter narrows the
 * instance the same way and casts the incoming value to the property's declared type before
 * assigning it.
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

    public class AccessorsRenriNexObjectsModelsComponentsMusicComponent : ReflectionAccessors
    {
        public AccessorsRenriNexObjectsModelsComponentsMusicComponent()
        {
            // Each key is paired with the getter and setter for the property of the same name, so
            // a lookup by that name reaches that member; if a key and its delegates were
            // mismatched, a lookup would silently read or write a different property.
            this.AddAccessor("Object", this.GetObject, this.SetObject);
            this.AddAccessor("Components", this.GetComponents, this.SetComponents);
            this.AddAccessor("ComponentsGroups", this.GetComponentsGroups, this.SetComponentsGroups);
            this.AddAccessor("SoundTrack", this.GetSoundTrack, this.SetSoundTrack);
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
        /// An instance that is not a MusicComponent becomes null under 'as', so the member access
        /// throws NullReferenceException instead of InvalidCastException; every getter and setter
        /// in this class behaves this way.
        /// </summary>
        private object GetObject(object instance)
        {
            // Casting to ObjectComponent binds the lookup to Object as seen on that type, so a
            // same-named member declared on MusicComponent itself would not be the one read.
            return ((ObjectComponent)(instance as MusicComponent)).Object;
        }

        /// <summary>
        /// The value is cast directly, so null is assigned as null, while any object not assignable
        /// to BasicSceneObject throws InvalidCastException before the assignment happens.
        /// </summary>
        private void SetObject(object instance, object value)
        {
            ((ObjectComponent)(instance as MusicComponent)).Object = (BasicSceneObject)value;
        }

        private object GetComponents(object instance)
        {
            return ((BasicSceneObject)(instance as MusicComponent)).Components;
        }

        /// <summary>
        /// The value must be a List&lt;ObjectComponent&gt; or a subclass of it; a list with another
        /// element type, such as List&lt;MusicComponent&gt;, throws InvalidCastException because
        /// generic lists are not covariant.
        /// </summary>
        private void SetComponents(object instance, object value)
        {
            ((BasicSceneObject)(instance as MusicComponent)).Components = (List<ObjectComponent>)value;
        }

        private object GetComponentsGroups(object instance)
        {
            return ((BasicSceneObject)(instance as MusicComponent)).ComponentsGroups;
        }

        /// <summary>
        /// As with Components, the dictionary's type arguments must match exactly: string keys and
        /// ComponentsGroup values.
        /// </summary>
        private void SetComponentsGroups(object instance, object value)
        {
            ((BasicSceneObject)(instance as MusicComponent)).ComponentsGroups = (Dictionary<string, ComponentsGroup>)value;
        }

        /// <summary>
        /// SoundTrack is read straight off MusicComponent with no base-type cast, unlike the
        /// inherited members around it.
        /// </summary>
        private object GetSoundTrack(object instance)
        {
            return (instance as MusicComponent).SoundTrack;
        }

        private void SetSoundTrack(object instance, object value)
        {
            (instance as MusicComponent).SoundTrack = (ResourceSoundTrack)value;
        }

        /// <summary>
        /// The bool is boxed into an object on every call, so callers should compare the result
        /// with Equals or unbox it; comparing two results by reference does not work.
        /// </summary>
        private object GetExpanded(object instance)
        {
            return ((ObjectComponent)(instance as MusicComponent)).Expanded;
        }

        /// <summary>
        /// Unboxing with (bool) accepts only a boxed bool: a null value throws
        /// NullReferenceException and a boxed int such as 1 throws InvalidCastException. The
        /// Visible, Locked and EnableBehavior setters below behave the same way.
        /// </summary>
        private void SetExpanded(object instance, object value)
        {
            ((ObjectComponent)(instance as MusicComponent)).Expanded = (bool)value;
        }

        private object GetVisible(object instance)
        {
            return ((ObjectComponent)(instance as MusicComponent)).Visible;
        }

        private void SetVisible(object instance, object value)
        {
            ((ObjectComponent)(instance as MusicComponent)).Visible = (bool)value;
        }

        private object GetLocked(object instance)
        {
            return ((ObjectComponent)(instance as MusicComponent)).Locked;
        }

        private void SetLocked(object instance, object value)
        {
            ((ObjectComponent)(instance as MusicComponent)).Locked = (bool)value;
        }

        private object GetBehavior(object instance)
        {
            return ((BasicSceneObject)(instance as MusicComponent)).Behavior;
        }

        /// <summary>
        /// Because string is a reference type, a null value is stored as null rather than rejected.
        /// </summary>
        private void SetBehavior(object instance, object value)
        {
            ((BasicSceneObject)(instance as MusicComponent)).Behavior = (string)value;
        }

        private object GetBehaviorOptions(object instance)
        {
            return ((BasicSceneObject)(instance as MusicComponent)).BehaviorOptions;
        }

        private void SetBehaviorOptions(object instance, object value)
        {
            ((BasicSceneObject)(instance as MusicComponent)).BehaviorOptions = (BehaviorOptions)value;
        }

        private object GetNativeDataModel(object instance)
        {
            return ((BasicSceneObject)(instance as MusicComponent)).NativeDataModel;
        }

        private void SetNativeDataModel(object instance, object value)
        {
            ((BasicSceneObject)(instance as MusicComponent)).NativeDataModel = (ObjectNativeDataModel)value;
        }

        private object GetEnableBehavior(object instance)
        {
            return ((BasicSceneObject)(instance as MusicComponent)).EnableBehavior;
        }

        private void SetEnableBehavior(object instance, object value)
        {
            ((BasicSceneObject)(instance as MusicComponent)).EnableBehavior = (bool)value;
        }

        /// <summary>
        /// MetaData, Id and Name are reached through BasicObject, the third base type this class
        /// casts to.
        /// </summary>
        private object GetMetaData(object instance)
        {
            return ((BasicObject)(instance as MusicComponent)).MetaData;
        }

        private void SetMetaData(object instance, object value)
        {
            ((BasicObject)(instance as MusicComponent)).MetaData = (ObjectsMetaData)value;
        }

        private object GetId(object instance)
        {
            return ((BasicObject)(instance as MusicComponent)).Id;
        }

        private void SetId(object instance, object value)
        {
            ((BasicObject)(instance as MusicComponent)).Id = (string)value;
        }

        private object GetName(object instance)
        {
            return ((BasicObject)(instance as MusicComponent)).Name;
        }

        /// <summary>
        /// The last registered setter; like SetId, it accepts null or a string and throws
        /// InvalidCastException for anything else.
        /// </summary>
        private void SetName(object instance, object value)
        {
            ((BasicObject)(instance as MusicComponent)).Name = (string)value;
        }
    }
}
