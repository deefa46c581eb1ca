/*
 * Gives a ReflectionAccessors registry name-based read and write access to sixteen SoundComponent
 * properties without looking members up at run time. The constructor pairs each name with a getter
 * and a setter delegate. Every delegate first narrows the untyped instance with 'as
 * SoundComponent'. Inherited members are then reached through a cast to ObjectComponent,
 * BasicSceneObject or BasicObject. Getters hand back the value as object, boxing value types.
 * Setters convert the incoming object to the property's declared type with a direct cast, so the
 * caller must supply a value of exactly that type, or null for reference types.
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

    public class AccessorsRenriNexObjectsModelsComponentsSoundComponent : ReflectionAccessors
    {
        public AccessorsRenriNexObjectsModelsComponentsSoundComponent()
        {
            // The string key is the only link between a name and its delegates; it matches the
            // property the delegates touch, and adding a property here needs a new key plus a
            // getter and setter pair.
            this.AddAccessor("Object", this.GetObject, this.SetObject);
            this.AddAccessor("Components", this.GetComponents, this.SetComponents);
            this.AddAccessor("ComponentsGroups", this.GetComponentsGroups, this.SetComponentsGroups);
            this.AddAccessor("SoundEffect", this.GetSoundEffect, this.SetSoundEffect);
            this.AddAccessor("SoundChanel", this.GetSoundChanel, this.SetSoundChanel);
            this.AddAccessor("AutoPlay", this.GetAutoPlay, this.SetAutoPlay);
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
        /// Passing anything other than a SoundComponent leaves 'as' with null, so the .Object
        /// access throws NullReferenceException; no getter or setter here checks the instance
        /// first.
        /// </summary>
        private object GetObject(object instance)
        {
            return ((ObjectComponent)(instance as SoundComponent)).Object;
        }

        /// <summary>
        /// A null value is assigned as null; a value of another type throws InvalidCastException
        /// and leaves Object unchanged.
        /// </summary>
        private void SetObject(object instance, object value)
        {
            ((ObjectComponent)(instance as SoundComponent)).Object = (BasicSceneObject)value;
        }

        private object GetComponents(object instance)
        {
            return ((BasicSceneObject)(instance as SoundComponent)).Components;
        }

        /// <summary>
        /// Only a List&lt;ObjectComponent&gt; or a subclass passes the cast;
        /// List&lt;SoundComponent&gt; throws InvalidCastException since List&lt;T&gt; is not
        /// covariant.
        /// </summary>
        private void SetComponents(object instance, object value)
        {
            ((BasicSceneObject)(instance as SoundComponent)).Components = (List<ObjectComponent>)value;
        }

        private object GetComponentsGroups(object instance)
        {
            return ((BasicSceneObject)(instance as SoundComponent)).ComponentsGroups;
        }

        /// <summary>
        /// The cast requires a Dictionary&lt;string, ComponentsGroup&gt; with exactly those type
        /// arguments; a dictionary keyed or valued by other types throws InvalidCastException.
        /// </summary>
        private void SetComponentsGroups(object instance, object value)
        {
            ((BasicSceneObject)(instance as SoundComponent)).ComponentsGroups = (Dictionary<string, ComponentsGroup>)value;
        }

        /// <summary>
        /// SoundEffect, SoundChanel and AutoPlay are read from SoundComponent directly, without the
        /// base-type casts used for inherited members.
        /// </summary>
        private object GetSoundEffect(object instance)
        {
            return (instance as SoundComponent).SoundEffect;
        }

        private void SetSoundEffect(object instance, object value)
        {
            (instance as SoundComponent).SoundEffect = (ResourceSoundEffect)value;
        }

        private object GetSoundChanel(object instance)
        {
            return (instance as SoundComponent).SoundChanel;
        }

        /// <summary>
        /// The direct cast accepts only a value whose runtime type converts to SoundChanel; any
        /// other value throws InvalidCastException before the assignment.
        /// </summary>
        private void SetSoundChanel(object instance, object value)
        {
            (instance as SoundComponent).SoundChanel = (SoundChanel)value;
        }

        /// <summary>
        /// AutoPlay is a bool, so each call returns a freshly boxed object; compare results with
        /// Equals, not by reference.
        /// </summary>
        private object GetAutoPlay(object instance)
        {
            return (instance as SoundComponent).AutoPlay;
        }

        /// <summary>
        /// Unboxing needs a boxed bool exactly: null throws NullReferenceException, and a boxed
        /// integer such as 0 throws InvalidCastException, not false.
        /// </summary>
        private void SetAutoPlay(object instance, object value)
        {
            (instance as SoundComponent).AutoPlay = (bool)value;
        }

        /// <summary>
        /// The cast to ObjectComponent binds Expanded as that type declares or inherits it, so a
        /// same-named member on SoundComponent itself would be bypassed.
        /// </summary>
        private object GetExpanded(object instance)
        {
            return ((ObjectComponent)(instance as SoundComponent)).Expanded;
        }

        private void SetExpanded(object instance, object value)
        {
            ((ObjectComponent)(instance as SoundComponent)).Expanded = (bool)value;
        }

        private object GetVisible(object instance)
        {
            return ((ObjectComponent)(instance as SoundComponent)).Visible;
        }

        private void SetVisible(object instance, object value)
        {
            ((ObjectComponent)(instance as SoundComponent)).Visible = (bool)value;
        }

        private object GetLocked(object instance)
        {
            return ((ObjectComponent)(instance as SoundComponent)).Locked;
        }

        private void SetLocked(object instance, object value)
        {
            ((ObjectComponent)(instance as SoundComponent)).Locked = (bool)value;
        }

        /// <summary>
        /// Behavior is a string reached through BasicSceneObject and is returned as-is, null
        /// included.
        /// </summary>
        private object GetBehavior(object instance)
        {
            return ((BasicSceneObject)(instance as SoundComponent)).Behavior;
        }

        /// <summary>
        /// A null value is assigned as null; a non-string value throws InvalidCastException.
        /// </summary>
        private void SetBehavior(object instance, object value)
        {
            ((BasicSceneObject)(instance as SoundComponent)).Behavior = (string)value;
        }

        private object GetBehaviorOptions(object instance)
        {
            return ((BasicSceneObject)(instance as SoundComponent)).BehaviorOptions;
        }

        private void SetBehaviorOptions(object instance, object value)
        {
            ((BasicSceneObject)(instance as SoundComponent)).BehaviorOptions = (BehaviorOptions)value;
        }

        private object GetNativeDataModel(object instance)
        {
            return ((BasicSceneObject)(instance as SoundComponent)).NativeDataModel;
        }

        /// <summary>
        /// The value must be an ObjectNativeDataModel or derived from it; null is stored as null.
        /// </summary>
        private void SetNativeDataModel(object instance, object value)
        {
            ((BasicSceneObject)(instance as SoundComponent)).NativeDataModel = (ObjectNativeDataModel)value;
        }

        private object GetEnableBehavior(object instance)
        {
            return ((BasicSceneObject)(instance as SoundComponent)).EnableBehavior;
        }

        private void SetEnableBehavior(object instance, object value)
        {
            ((BasicSceneObject)(instance as SoundComponent)).EnableBehavior = (bool)value;
        }

        /// <summary>
        /// MetaData, Id and Name come from BasicObject, the third base type this class casts
        /// through.
        /// </summary>
        private object GetMetaData(object instance)
        {
            return ((BasicObject)(instance as SoundComponent)).MetaData;
        }

        private void SetMetaData(object instance, object value)
        {
            ((BasicObject)(instance as SoundComponent)).MetaData = (ObjectsMetaData)value;
        }

        private object GetId(object instance)
        {
            return ((BasicObject)(instance as SoundComponent)).Id;
        }

        private void SetId(object instance, object value)
        {
            ((BasicObject)(instance as SoundComponent)).Id = (string)value;
        }

        /// <summary>
        /// Name is returned as a string reference with no boxing, null included.
        /// </summary>
        private object GetName(object instance)
        {
            return ((BasicObject)(instance as SoundComponent)).Name;
        }

        /// <summary>
        /// The last registered setter; like SetId, it stores null or a string and throws
        /// InvalidCastException for any other type.
        /// </summary>
        private void SetName(object instance, object value)
        {
            ((BasicObject)(instance as SoundComponent)).Name = (string)value;
        }
    }
}
