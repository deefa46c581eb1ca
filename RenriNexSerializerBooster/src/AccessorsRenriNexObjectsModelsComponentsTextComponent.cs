/*
 * Lets the StaticReflection layer read and write each public property of a TextComponent by string
 * name. The constructor registers one name per property, each paired with a getter and a setter.
 * Each getter downcasts the untyped instance with `as` and returns the property as object, boxing
 * value types. Each setter casts the incoming object back to the property's declared type before
 * assigning. Both halves assume the instance really is a TextComponent: any other object makes
 * `as` yield null, and the member access then throws NullReferenceException.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsComponentsTextComponent : ReflectionAccessors
    {
        /// <summary>
        /// Registers fourteen accessors. Each string key is typed out by hand to match its
        /// property, so the compiler checks the getter and setter bodies after a property rename
        /// but never checks the key.
        /// </summary>
        public AccessorsRenriNexObjectsModelsComponentsTextComponent ()
        {
            AddAccessor ("Object", GetObject, SetObject);
            AddAccessor ("Components", GetComponents, SetComponents);
            AddAccessor ("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
            AddAccessor ("Text", GetText, SetText);
            AddAccessor ("Expanded", GetExpanded, SetExpanded);
            AddAccessor ("Visible", GetVisible, SetVisible);
            AddAccessor ("Locked", GetLocked, SetLocked);
            AddAccessor ("Behavior", GetBehavior, SetBehavior);
            AddAccessor ("BehaviorOptions", GetBehaviorOptions, SetBehaviorOptions);
            AddAccessor ("NativeDataModel", GetNativeDataModel, SetNativeDataModel);
            AddAccessor ("EnableBehavior", GetEnableBehavior, SetEnableBehavior);
            AddAccessor ("MetaData", GetMetaData, SetMetaData);
            AddAccessor ("Id", GetId, SetId);
            AddAccessor ("Name", GetName, SetName);
        }

        private object GetObject (object instance)
        {
            // Value-type properties such as Expanded come back boxed, so every call to those
            // getters allocates a fresh object; reference-typed ones pass null through unchanged.
            return (instance as TextComponent).Object;
        }

        /// <summary>
        /// A null value is stored as null, since BasicSceneObject is a reference type. An object of
        /// an unrelated type throws InvalidCastException before anything is assigned.
        /// </summary>
        private void SetObject (object instance, object value)
        {
            (instance as TextComponent).Object = (BasicSceneObject)value;
        }

        private object GetComponents (object instance)
        {
            return (instance as TextComponent).Components;
        }

        /// <summary>
        /// Generic lists are invariant, so a List&lt;TextComponent&gt; passed here fails the cast
        /// with InvalidCastException even though its elements are components. Only a
        /// List&lt;ObjectComponent&gt; or a subclass of it is accepted.
        /// </summary>
        private void SetComponents (object instance, object value)
        {
            (instance as TextComponent).Components = (System.Collections.Generic.List<ObjectComponent>)value;
        }

        private object GetComponentsGroups (object instance)
        {
            return (instance as TextComponent).ComponentsGroups;
        }

        /// <summary>
        /// Only a Dictionary&lt;string, ComponentsGroup&gt; or a subclass passes. A dictionary
        /// keyed by any other type, or a general IDictionary, throws InvalidCastException.
        /// </summary>
        private void SetComponentsGroups (object instance, object value)
        {
            (instance as TextComponent).ComponentsGroups = (System.Collections.Generic.Dictionary<string, ComponentsGroup>)value;
        }

        private object GetText (object instance)
        {
            return (instance as TextComponent).Text;
        }

        private void SetText (object instance, object value)
        {
            (instance as TextComponent).Text = (ResourceText)value;
        }

        private object GetExpanded (object instance)
        {
            return (instance as TextComponent).Expanded;
        }

        /// <summary>
        /// Unboxing to bool needs an actual boxed bool. A null value throws NullReferenceException,
        /// and a boxed int such as 1 throws InvalidCastException instead of becoming true.
        /// </summary>
        private void SetExpanded (object instance, object value)
        {
            (instance as TextComponent).Expanded = (System.Boolean)value;
        }

        private object GetVisible (object instance)
        {
            return (instance as TextComponent).Visible;
        }

        private void SetVisible (object instance, object value)
        {
            (instance as TextComponent).Visible = (System.Boolean)value;
        }

        private object GetLocked (object instance)
        {
            return (instance as TextComponent).Locked;
        }

        private void SetLocked (object instance, object value)
        {
            (instance as TextComponent).Locked = (System.Boolean)value;
        }

        private object GetBehavior (object instance)
        {
            return (instance as TextComponent).Behavior;
        }

        /// <summary>
        /// Only a string or null is accepted. Other objects are not converted with ToString and
        /// throw InvalidCastException.
        /// </summary>
        private void SetBehavior (object instance, object value)
        {
            (instance as TextComponent).Behavior = (System.String)value;
        }

        private object GetBehaviorOptions (object instance)
        {
            return (instance as TextComponent).BehaviorOptions;
        }

        private void SetBehaviorOptions (object instance, object value)
        {
            (instance as TextComponent).BehaviorOptions = (BehaviorOptions)value;
        }

        private object GetNativeDataModel (object instance)
        {
            return (instance as TextComponent).NativeDataModel;
        }

        private void SetNativeDataModel (object instance, object value)
        {
            (instance as TextComponent).NativeDataModel = (ObjectNativeDataModel)value;
        }

        private object GetEnableBehavior (object instance)
        {
            return (instance as TextComponent).EnableBehavior;
        }

        private void SetEnableBehavior (object instance, object value)
        {
            (instance as TextComponent).EnableBehavior = (System.Boolean)value;
        }

        private object GetMetaData (object instance)
        {
            return (instance as TextComponent).MetaData;
        }

        private void SetMetaData (object instance, object value)
        {
            (instance as TextComponent).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;
        }

        private object GetId (object instance)
        {
            return (instance as TextComponent).Id;
        }

        /// <summary>
        /// The string is assigned as given, with no check here for null, empty or repeated ids.
        /// </summary>
        private void SetId (object instance, object value)
        {
            (instance as TextComponent).Id = (System.String)value;
        }

        private object GetName (object instance)
        {
            return (instance as TextComponent).Name;
        }

        /// <summary>
        /// Like every setter in this class, this writes straight to the property and returns
        /// nothing, so a failed cast is the only sign of bad input.
        /// </summary>
        private void SetName (object instance, object value)
        {
            (instance as TextComponent).Name = (System.String)value;
        }
    }
}
