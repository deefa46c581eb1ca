/*
 * Maps each saved property name of MeshImageComponent to a getter and setter pair, so the
 * serializer can read and write those properties without runtime reflection. The constructor
 * passes every pair to AddAccessor from ReflectionAccessors, and all later access goes through
 * those registered delegates. Each getter casts the untyped instance with "as" and returns the
 * property, boxing bool values. Each setter casts the value to the property's exact type before
 * assigning it, so the caller has to supply correctly typed values.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Components;
using System.Collections.Generic;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Resources.Mesh;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Gives the serializer reflection-free access to the saved properties of MeshImageComponent,
    /// including its mesh image resource.
    /// </summary>
    public class AccessorsRenriNexObjectsModelsComponentsMeshImageComponent
        : ReflectionAccessors
    {
        /// <summary>
        /// The keys must match the property names, and their order follows the pattern shared by
        /// the other component accessors, with Image as the only specific entry.
        /// </summary>
        public AccessorsRenriNexObjectsModelsComponentsMeshImageComponent()
        {
            // Each call hands over method groups, which C# turns into delegates bound to this
            // accessor instance, so the registered getters and setters need no further setup.
            AddAccessor("Object", GetObject, SetObject);
            AddAccessor("Components", GetComponents, SetComponents);
            AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
            // Image holds a reference to a resource object, so whatever is saved or loaded through
            // it depends on how the serializer treats ResourceMeshImage.
            AddAccessor("Image", GetImage, SetImage);
            // After the component-specific Image entry, the shared properties continue in the same
            // order as in the other component accessors, ending with Id and Name.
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
        /// "as" turns a mismatched instance into null, which then throws NullReferenceException.
        /// </summary>
        object GetObject(object instance)
        {
            return (instance as MeshImageComponent).Object;
        }

        /// <summary>
        /// The instance goes through "as" while the value gets a direct cast, so the wrong kind of
        /// value fails with InvalidCastException rather than being silently stored.
        /// </summary>
        void SetObject(object instance, object value)
        {
            (instance as MeshImageComponent).Object = (BasicSceneObject)value;
        }

        object GetComponents(object instance)
        {
            return (instance as MeshImageComponent).Components;
        }

        /// <summary>
        /// The cast needs exactly a List&lt;ObjectComponent&gt;; an array or a list of another
        /// element type throws InvalidCastException, while null is assigned as it is.
        /// </summary>
        void SetComponents(object instance, object value)
        {
            (instance as MeshImageComponent).Components = (List<ObjectComponent>)value;
        }

        object GetComponentsGroups(object instance)
        {
            return (instance as MeshImageComponent).ComponentsGroups;
        }

        /// <summary>
        /// The value has to be a Dictionary keyed by string with ComponentsGroup values; a
        /// dictionary with other key or value types fails the cast.
        /// </summary>
        void SetComponentsGroups(object instance, object value)
        {
            (instance as MeshImageComponent).ComponentsGroups = (Dictionary<string, ComponentsGroup>)value;
        }

        object GetImage(object instance)
        {
            return (instance as MeshImageComponent).Image;
        }

        /// <summary>
        /// The cast accepts null, so a component can be loaded with no image assigned. Any other
        /// type throws InvalidCastException.
        /// </summary>
        void SetImage(object instance, object value)
        {
            (instance as MeshImageComponent).Image = (ResourceMeshImage)value;
        }

        object GetExpanded(object instance)
        {
            // The bool is boxed on return, so a caller must unbox it as bool exactly.
            return (instance as MeshImageComponent).Expanded;
        }

        /// <summary>
        /// A null value throws NullReferenceException when unboxed to bool.
        /// </summary>
        void SetExpanded(object instance, object value)
        {
            (instance as MeshImageComponent).Expanded = (bool)value;
        }

        object GetVisible(object instance)
        {
            return (instance as MeshImageComponent).Visible;
        }

        void SetVisible(object instance, object value)
        {
            (instance as MeshImageComponent).Visible = (bool)value;
        }

        object GetLocked(object instance)
        {
            return (instance as MeshImageComponent).Locked;
        }

        void SetLocked(object instance, object value)
        {
            (instance as MeshImageComponent).Locked = (bool)value;
        }

        object GetBehavior(object instance)
        {
            return (instance as MeshImageComponent).Behavior;
        }

        /// <summary>
        /// The string cast accepts null, so Behavior can be cleared by loading null; a value of any
        /// non-string type throws InvalidCastException.
        /// </summary>
        void SetBehavior(object instance, object value)
        {
            (instance as MeshImageComponent).Behavior = (string)value;
        }

        object GetBehaviorOptions(object instance)
        {
            return (instance as MeshImageComponent).BehaviorOptions;
        }

        void SetBehaviorOptions(object instance, object value)
        {
            (instance as MeshImageComponent).BehaviorOptions = (BehaviorOptions)value;
        }

        object GetNativeDataModel(object instance)
        {
            return (instance as MeshImageComponent).NativeDataModel;
        }

        void SetNativeDataModel(object instance, object value)
        {
            (instance as MeshImageComponent).NativeDataModel = (ObjectNativeDataModel)value;
        }

        object GetEnableBehavior(object instance)
        {
            return (instance as MeshImageComponent).EnableBehavior;
        }

        /// <summary>
        /// As with every bool setter here, a boxed int such as 1 does not unbox to bool and throws
        /// InvalidCastException, so numeric flags must be converted first.
        /// </summary>
        void SetEnableBehavior(object instance, object value)
        {
            (instance as MeshImageComponent).EnableBehavior = (bool)value;
        }

        object GetMetaData(object instance)
        {
            return (instance as MeshImageComponent).MetaData;
        }

        void SetMetaData(object instance, object value)
        {
            (instance as MeshImageComponent).MetaData = (ObjectsMetaData)value;
        }

        object GetId(object instance)
        {
            return (instance as MeshImageComponent).Id;
        }

        /// <summary>
        /// The Id string is assigned exactly as given, with no format or uniqueness check in this
        /// accessor.
        /// </summary>
        void SetId(object instance, object value)
        {
            (instance as MeshImageComponent).Id = (string)value;
        }

        object GetName(object instance)
        {
            return (instance as MeshImageComponent).Name;
        }

        /// <summary>
        /// Name follows the same string rule as Id and Behavior: null is accepted and stored as it
        /// is.
        /// </summary>
        void SetName(object instance, object value)
        {
            (instance as MeshImageComponent).Name = (string)value;
        }
    }
}
