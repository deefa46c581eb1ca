/*
 * Maps sixteen HsvCorrection properties to string names, so that code holding only object
 * references can read or assign them without run-time reflection. The constructor hands every
 * name, with its getter and setter, to AddAccessor from ReflectionAccessors. Each getter casts the
 * instance with as and returns the property as object. Each setter casts both the instance and the
 * value before it assigns. Callers must pass an HsvCorrection and a value whose run-time type is
 * exactly the property's type.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Components;
using System.Collections.Generic;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// The class declares no fields of its own, and every method works only on the instance passed
    /// to it, so one accessor object can serve any number of HsvCorrection instances.
    /// </summary>
    public class AccessorsRenriNexObjectsModelsComponentsHsvCorrection
        : ReflectionAccessors
    {
        /// <summary>
        /// H, S and V are the only keys here beyond the thirteen that the DebugComponent table also
        /// registers. The rest use the same names in the same order.
        /// </summary>
        public AccessorsRenriNexObjectsModelsComponentsHsvCorrection()
        {
            AddAccessor("Object", GetObject, SetObject);
            AddAccessor("Components", GetComponents, SetComponents);
            AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
            AddAccessor("H", GetH, SetH);
            AddAccessor("S", GetS, SetS);
            AddAccessor("V", GetV, SetV);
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
        /// If instance is not an HsvCorrection, as yields null, so the property read throws
        /// NullReferenceException instead of an InvalidCastException that names the type.
        /// </summary>
        object GetObject(object instance)
        {
            return (instance as HsvCorrection).Object;
        }

        /// <summary>
        /// The explicit cast lets null through, because this is a reference type. Any object that
        /// is not a BasicSceneObject, or derived from one, throws InvalidCastException.
        /// </summary>
        void SetObject(object instance, object value)
        {
            (instance as HsvCorrection).Object = (BasicSceneObject)value;
        }

        object GetComponents(object instance)
        {
            return (instance as HsvCorrection).Components;
        }

        void SetComponents(object instance, object value)
        {
            (instance as HsvCorrection).Components = (List<ObjectComponent>)value;
        }

        object GetComponentsGroups(object instance)
        {
            return (instance as HsvCorrection).ComponentsGroups;
        }

        void SetComponentsGroups(object instance, object value)
        {
            (instance as HsvCorrection).ComponentsGroups = (Dictionary<string, ComponentsGroup>)value;
        }

        object GetH(object instance)
        {
            return (instance as HsvCorrection).H;
        }

        /// <summary>
        /// Unboxing needs the exact type. A boxed 0.5f works, but a boxed double 0.5 or a boxed int
        /// 1 throws InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        void SetH(object instance, object value)
        {
            (instance as HsvCorrection).H = (float)value;
        }

        object GetS(object instance)
        {
            return (instance as HsvCorrection).S;
        }

        void SetS(object instance, object value)
        {
            (instance as HsvCorrection).S = (float)value;
        }

        object GetV(object instance)
        {
            return (instance as HsvCorrection).V;
        }

        void SetV(object instance, object value)
        {
            (instance as HsvCorrection).V = (float)value;
        }

        object GetExpanded(object instance)
        {
            return (instance as HsvCorrection).Expanded;
        }

        /// <summary>
        /// The same unboxing rule applies with bool: a boxed true is assigned, while the string
        /// "true" throws InvalidCastException.
        /// </summary>
        void SetExpanded(object instance, object value)
        {
            (instance as HsvCorrection).Expanded = (bool)value;
        }

        object GetVisible(object instance)
        {
            return (instance as HsvCorrection).Visible;
        }

        void SetVisible(object instance, object value)
        {
            (instance as HsvCorrection).Visible = (bool)value;
        }

        object GetLocked(object instance)
        {
            return (instance as HsvCorrection).Locked;
        }

        void SetLocked(object instance, object value)
        {
            (instance as HsvCorrection).Locked = (bool)value;
        }

        object GetBehavior(object instance)
        {
            return (instance as HsvCorrection).Behavior;
        }

        /// <summary>
        /// Null is accepted and stored, because string is a reference type. A boxed number throws
        /// InvalidCastException instead of being turned into text.
        /// </summary>
        void SetBehavior(object instance, object value)
        {
            (instance as HsvCorrection).Behavior = (string)value;
        }

        object GetBehaviorOptions(object instance)
        {
            return (instance as HsvCorrection).BehaviorOptions;
        }

        void SetBehaviorOptions(object instance, object value)
        {
            (instance as HsvCorrection).BehaviorOptions = (BehaviorOptions)value;
        }

        object GetNativeDataModel(object instance)
        {
            return (instance as HsvCorrection).NativeDataModel;
        }

        void SetNativeDataModel(object instance, object value)
        {
            (instance as HsvCorrection).NativeDataModel = (ObjectNativeDataModel)value;
        }

        object GetEnableBehavior(object instance)
        {
            return (instance as HsvCorrection).EnableBehavior;
        }

        void SetEnableBehavior(object instance, object value)
        {
            (instance as HsvCorrection).EnableBehavior = (bool)value;
        }

        object GetMetaData(object instance)
        {
            return (instance as HsvCorrection).MetaData;
        }

        void SetMetaData(object instance, object value)
        {
            (instance as HsvCorrection).MetaData = (ObjectsMetaData)value;
        }

        object GetId(object instance)
        {
            return (instance as HsvCorrection).Id;
        }

        /// <summary>
        /// This method assigns Id as given, with no check that it is non-empty or unique among
        /// components.
        /// </summary>
        void SetId(object instance, object value)
        {
            (instance as HsvCorrection).Id = (string)value;
        }

        object GetName(object instance)
        {
            return (instance as HsvCorrection).Name;
        }

        void SetName(object instance, object value)
        {
            (instance as HsvCorrection).Name = (string)value;
        }
    }
}
