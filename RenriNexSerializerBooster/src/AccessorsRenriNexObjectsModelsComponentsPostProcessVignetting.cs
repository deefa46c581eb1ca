/*
 * Lets code holding only object references read and assign nineteen PostProcessVignetting
 * properties by string name. These are three vignetting radii, three vignetting colors, and the
 * thirteen properties also registered for the other two components. The constructor passes each
 * name with its getter and setter to AddAccessor from ReflectionAccessors. Getters cast the
 * instance with as and return the property as object. Setters cast the incoming value to the
 * property's type before they assign. A wrong instance or value type therefore fails with an
 * exception at the call instead of being converted.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Components;
using System.Collections.Generic;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Mathematics;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// The class declares no fields, so it holds no per-instance state. Each call works only on the
    /// object handed to it.
    /// </summary>
    public class AccessorsRenriNexObjectsModelsComponentsPostProcessVignetting
        : ReflectionAccessors
    {
        /// <summary>
        /// Of the nineteen keys, only the six Vignetting ones are missing from the HsvCorrection
        /// table. The other thirteen use the same names and the same setter casts there.
        /// </summary>
        public AccessorsRenriNexObjectsModelsComponentsPostProcessVignetting()
        {
            AddAccessor("Object", GetObject, SetObject);
            AddAccessor("Components", GetComponents, SetComponents);
            AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
            AddAccessor("VignettingR0", GetVignettingR0, SetVignettingR0);
            AddAccessor("VignettingR1", GetVignettingR1, SetVignettingR1);
            AddAccessor("VignettingR2", GetVignettingR2, SetVignettingR2);
            AddAccessor("VignettingColor0", GetVignettingColor0, SetVignettingColor0);
            AddAccessor("VignettingColor1", GetVignettingColor1, SetVignettingColor1);
            AddAccessor("VignettingColor2", GetVignettingColor2, SetVignettingColor2);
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
        /// When instance is not a PostProcessVignetting, as gives null and the property read throws
        /// NullReferenceException.
        /// </summary>
        object GetObject(object instance)
        {
            return (instance as PostProcessVignetting).Object;
        }

        /// <summary>
        /// Null passes the reference cast and is stored. An object of an unrelated type throws
        /// InvalidCastException before anything is assigned.
        /// </summary>
        void SetObject(object instance, object value)
        {
            (instance as PostProcessVignetting).Object = (BasicSceneObject)value;
        }

        object GetComponents(object instance)
        {
            return (instance as PostProcessVignetting).Components;
        }

        void SetComponents(object instance, object value)
        {
            (instance as PostProcessVignetting).Components = (List<ObjectComponent>)value;
        }

        object GetComponentsGroups(object instance)
        {
            return (instance as PostProcessVignetting).ComponentsGroups;
        }

        void SetComponentsGroups(object instance, object value)
        {
            (instance as PostProcessVignetting).ComponentsGroups = (Dictionary<string, ComponentsGroup>)value;
        }

        object GetVignettingR0(object instance)
        {
            return (instance as PostProcessVignetting).VignettingR0;
        }

        /// <summary>
        /// The value must be a boxed float. A radius boxed as double, for example 0.75, throws
        /// InvalidCastException, so convert it to float before calling.
        /// </summary>
        void SetVignettingR0(object instance, object value)
        {
            (instance as PostProcessVignetting).VignettingR0 = (float)value;
        }

        object GetVignettingR1(object instance)
        {
            return (instance as PostProcessVignetting).VignettingR1;
        }

        /// <summary>
        /// This method does not order R0, R1 and R2 against each other or limit their range. Any
        /// float, including a negative value or NaN, reaches the property as given.
        /// </summary>
        void SetVignettingR1(object instance, object value)
        {
            (instance as PostProcessVignetting).VignettingR1 = (float)value;
        }

        object GetVignettingR2(object instance)
        {
            return (instance as PostProcessVignetting).VignettingR2;
        }

        void SetVignettingR2(object instance, object value)
        {
            (instance as PostProcessVignetting).VignettingR2 = (float)value;
        }

        object GetVignettingColor0(object instance)
        {
            return (instance as PostProcessVignetting).VignettingColor0;
        }

        /// <summary>
        /// A cast from object only unboxes or reference-converts and never runs a user-defined
        /// conversion, so the value must already be a Color. A hex string or a packed integer
        /// throws InvalidCastException.
        /// </summary>
        void SetVignettingColor0(object instance, object value)
        {
            (instance as PostProcessVignetting).VignettingColor0 = (Color)value;
        }

        object GetVignettingColor1(object instance)
        {
            return (instance as PostProcessVignetting).VignettingColor1;
        }

        /// <summary>
        /// The same rule as SetVignettingColor0 applies: only a value that already is a Color gets
        /// through the cast.
        /// </summary>
        void SetVignettingColor1(object instance, object value)
        {
            (instance as PostProcessVignetting).VignettingColor1 = (Color)value;
        }

        object GetVignettingColor2(object instance)
        {
            return (instance as PostProcessVignetting).VignettingColor2;
        }

        void SetVignettingColor2(object instance, object value)
        {
            (instance as PostProcessVignetting).VignettingColor2 = (Color)value;
        }

        object GetExpanded(object instance)
        {
            return (instance as PostProcessVignetting).Expanded;
        }

        /// <summary>
        /// Unboxing to bool throws NullReferenceException for null and InvalidCastException for the
        /// string "false".
        /// </summary>
        void SetExpanded(object instance, object value)
        {
            (instance as PostProcessVignetting).Expanded = (bool)value;
        }

        object GetVisible(object instance)
        {
            return (instance as PostProcessVignetting).Visible;
        }

        void SetVisible(object instance, object value)
        {
            (instance as PostProcessVignetting).Visible = (bool)value;
        }

        object GetLocked(object instance)
        {
            return (instance as PostProcessVignetting).Locked;
        }

        void SetLocked(object instance, object value)
        {
            (instance as PostProcessVignetting).Locked = (bool)value;
        }

        object GetBehavior(object instance)
        {
            return (instance as PostProcessVignetting).Behavior;
        }

        /// <summary>
        /// A null Behavior is accepted and stored, since string is a reference type.
        /// </summary>
        void SetBehavior(object instance, object value)
        {
            (instance as PostProcessVignetting).Behavior = (string)value;
        }

        object GetBehaviorOptions(object instance)
        {
            return (instance as PostProcessVignetting).BehaviorOptions;
        }

        void SetBehaviorOptions(object instance, object value)
        {
            (instance as PostProcessVignetting).BehaviorOptions = (BehaviorOptions)value;
        }

        object GetNativeDataModel(object instance)
        {
            return (instance as PostProcessVignetting).NativeDataModel;
        }

        void SetNativeDataModel(object instance, object value)
        {
            (instance as PostProcessVignetting).NativeDataModel = (ObjectNativeDataModel)value;
        }

        object GetEnableBehavior(object instance)
        {
            return (instance as PostProcessVignetting).EnableBehavior;
        }

        void SetEnableBehavior(object instance, object value)
        {
            (instance as PostProcessVignetting).EnableBehavior = (bool)value;
        }

        object GetMetaData(object instance)
        {
            return (instance as PostProcessVignetting).MetaData;
        }

        /// <summary>
        /// Null MetaData is stored as given. This method does not create a replacement object.
        /// </summary>
        void SetMetaData(object instance, object value)
        {
            (instance as PostProcessVignetting).MetaData = (ObjectsMetaData)value;
        }

        object GetId(object instance)
        {
            return (instance as PostProcessVignetting).Id;
        }

        void SetId(object instance, object value)
        {
            (instance as PostProcessVignetting).Id = (string)value;
        }

        object GetName(object instance)
        {
            return (instance as PostProcessVignetting).Name;
        }

        /// <summary>
        /// This is the last registered pair. Like every setter in this class, it does one cast and
        /// one assignment and adds no validation of its own.
        /// </summary>
        void SetName(object instance, object value)
        {
            (instance as PostProcessVignetting).Name = (string)value;
        }
    }
}
