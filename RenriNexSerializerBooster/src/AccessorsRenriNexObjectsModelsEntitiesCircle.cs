/*
 * Maps 38 property names of a Circle to delegates that read or write that property on an instance
 * typed only as object. The constructor passes each name, getter and setter to AddAccessor, which
 * is inherited from ReflectionAccessors. A caller holding just a name string and an object can
 * then get or set the member through direct property access. Each getter converts the instance
 * with `as Circle` and returns the property as object. Each setter does the same and casts the
 * incoming value to the property's declared type.
 */
using RenriNex.Engine.StaticReflection;
using System;
using System.Collections.Generic;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// This class only works with Circle or a type derived from it. For any other instance, `as
    /// Circle` yields null and the following member access throws NullReferenceException. A null
    /// instance fails the same way.
    /// </summary>
    public class AccessorsRenriNexObjectsModelsEntitiesCircle : ReflectionAccessors
    {
        /// <summary>
        /// Each string matches the Circle property that its delegate pair touches, and all the
        /// names shown are distinct. A new Circle property needs a line here plus a Get and Set
        /// method below, or it cannot be reached by name through this class.
        /// </summary>
        public AccessorsRenriNexObjectsModelsEntitiesCircle() {
            AddAccessor("Parent", GetParent, SetParent);
            AddAccessor("Childs", GetChilds, SetChilds);
            AddAccessor("Components", GetComponents, SetComponents);
            AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
            AddAccessor("Radius", GetRadius, SetRadius);
            AddAccessor("Tags", GetTags, SetTags);
            AddAccessor("Expanded", GetExpanded, SetExpanded);
            AddAccessor("AnchorSafeZone", GetAnchorSafeZone, SetAnchorSafeZone);
            AddAccessor("AnchorLeft", GetAnchorLeft, SetAnchorLeft);
            AddAccessor("AnchorTop", GetAnchorTop, SetAnchorTop);
            AddAccessor("AnchorRight", GetAnchorRight, SetAnchorRight);
            AddAccessor("AnchorBottom", GetAnchorBottom, SetAnchorBottom);
            AddAccessor("AdditiveBlend", GetAdditiveBlend, SetAdditiveBlend);
            AddAccessor("Blend", GetBlend, SetBlend);
            AddAccessor("OptimizeTransform", GetOptimizeTransform, SetOptimizeTransform);
            AddAccessor("UserInteractions", GetUserInteractions, SetUserInteractions);
            AddAccessor("ChildsVisibility", GetChildsVisibility, SetChildsVisibility);
            AddAccessor("Layer", GetLayer, SetLayer);
            AddAccessor("RotationY", GetRotationY, SetRotationY);
            AddAccessor("RotationX", GetRotationX, SetRotationX);
            AddAccessor("Color", GetColor, SetColor);
            AddAccessor("Visible", GetVisible, SetVisible);
            AddAccessor("Locked", GetLocked, SetLocked);
            AddAccessor("StaticRendering", GetStaticRendering, SetStaticRendering);
            AddAccessor("Transform", GetTransform, SetTransform);
            AddAccessor("Enabled", GetEnabled, SetEnabled);
            AddAccessor("HighLighted", GetHighLighted, SetHighLighted);
            AddAccessor("HighLightColor", GetHighLightColor, SetHighLightColor);
            AddAccessor("StencilMask", GetStencilMask, SetStencilMask);
            AddAccessor("DynamicBody", GetDynamicBody, SetDynamicBody);
            AddAccessor("FixedRotation", GetFixedRotation, SetFixedRotation);
            AddAccessor("Behavior", GetBehavior, SetBehavior);
            AddAccessor("BehaviorOptions", GetBehaviorOptions, SetBehaviorOptions);
            AddAccessor("NativeDataModel", GetNativeDataModel, SetNativeDataModel);
            AddAccessor("EnableBehavior", GetEnableBehavior, SetEnableBehavior);
            AddAccessor("MetaData", GetMetaData, SetMetaData);
            AddAccessor("Id", GetId, SetId);
            AddAccessor("Name", GetName, SetName);
        }
        /// <summary>
        /// Each getter returns the property's value as object. Value-type properties such as
        /// Radius, Visible or StencilMask are therefore boxed into a new object on every call.
        /// </summary>
        private object GetParent(object instance) {
            return (instance as Circle).Parent;
        }
        /// <summary>
        /// The explicit cast accepts null, which sets Parent to null, and any VisualObject or
        /// subclass. Anything else throws InvalidCastException before the setter runs, so Parent
        /// keeps its old value.
        /// </summary>
        private void SetParent(object instance, object value) {
            (instance as Circle).Parent = (VisualObject)value;
        }
        /// <summary>
        /// A List is a reference type, so the caller receives the list object the property
        /// returned. Adding or removing items through that reference changes the list the Circle
        /// holds.
        /// </summary>
        private object GetChilds(object instance) {
            return (instance as Circle).Childs;
        }
        /// <summary>
        /// The value must be a List&lt;VisualObject&gt; or a subclass of it. A List&lt;Circle&gt;
        /// or a VisualObject[] throws InvalidCastException even though every item is a
        /// VisualObject, because List&lt;T&gt; is not covariant.
        /// </summary>
        private void SetChilds(object instance, object value) {
            (instance as Circle).Childs = (List<VisualObject>)value;
        }
        private object GetComponents(object instance) {
            return (instance as Circle).Components;
        }
        private void SetComponents(object instance, object value) {
            (instance as Circle).Components = (List<ObjectComponent>)value;
        }
        private object GetComponentsGroups(object instance) {
            return (instance as Circle).ComponentsGroups;
        }
        /// <summary>
        /// The same exact-type rule applies here. A Dictionary&lt;string, object&gt; holding
        /// ComponentsGroup values fails the cast, so the value must be built as
        /// Dictionary&lt;string, ComponentsGroup&gt;.
        /// </summary>
        private void SetComponentsGroups(object instance, object value) {
            (instance as Circle).ComponentsGroups = (Dictionary<string, ComponentsGroup>)value;
        }
        private object GetRadius(object instance) {
            return (instance as Circle).Radius;
        }
        /// <summary>
        /// Unboxing requires a boxed float. Passing 2.5f works, but a boxed double 2.5 or int 2
        /// throws InvalidCastException, and null throws NullReferenceException, because an unboxing
        /// cast performs no numeric conversion. SetRotationX and SetRotationY follow the same rule.
        /// </summary>
        private void SetRadius(object instance, object value) {
            (instance as Circle).Radius = (float)value;
        }
        private object GetTags(object instance) {
            return (instance as Circle).Tags;
        }
        /// <summary>
        /// This setter requires a string array. A List&lt;string&gt; of tags is rejected with
        /// InvalidCastException, while null passes and sets Tags to null.
        /// </summary>
        private void SetTags(object instance, object value) {
            (instance as Circle).Tags = (String[])value;
        }
        private object GetExpanded(object instance) {
            return (instance as Circle).Expanded;
        }
        /// <summary>
        /// Like every bool setter in this class, it needs a boxed bool. A null value throws
        /// NullReferenceException rather than being treated as false.
        /// </summary>
        private void SetExpanded(object instance, object value) {
            (instance as Circle).Expanded = (bool)value;
        }
        private object GetAnchorSafeZone(object instance) {
            return (instance as Circle).AnchorSafeZone;
        }
        private void SetAnchorSafeZone(object instance, object value) {
            (instance as Circle).AnchorSafeZone = (bool)value;
        }
        private object GetAnchorLeft(object instance) {
            return (instance as Circle).AnchorLeft;
        }
        private void SetAnchorLeft(object instance, object value) {
            (instance as Circle).AnchorLeft = (bool)value;
        }
        private object GetAnchorTop(object instance) {
            return (instance as Circle).AnchorTop;
        }
        private void SetAnchorTop(object instance, object value) {
            (instance as Circle).AnchorTop = (bool)value;
        }
        private object GetAnchorRight(object instance) {
            return (instance as Circle).AnchorRight;
        }
        private void SetAnchorRight(object instance, object value) {
            (instance as Circle).AnchorRight = (bool)value;
        }
        private object GetAnchorBottom(object instance) {
            return (instance as Circle).AnchorBottom;
        }
        private void SetAnchorBottom(object instance, object value) {
            (instance as Circle).AnchorBottom = (bool)value;
        }
        private object GetAdditiveBlend(object instance) {
            return (instance as Circle).AdditiveBlend;
        }
        private void SetAdditiveBlend(object instance, object value) {
            (instance as Circle).AdditiveBlend = (bool)value;
        }
        private object GetBlend(object instance) {
            return (instance as Circle).Blend;
        }
        private void SetBlend(object instance, object value) {
            (instance as Circle).Blend = (ObjectBlendMode)value;
        }
        private object GetOptimizeTransform(object instance) {
            return (instance as Circle).OptimizeTransform;
        }
        private void SetOptimizeTransform(object instance, object value) {
            (instance as Circle).OptimizeTransform = (bool)value;
        }
        private object GetUserInteractions(object instance) {
            return (instance as Circle).UserInteractions;
        }
        private void SetUserInteractions(object instance, object value) {
            (instance as Circle).UserInteractions = (bool)value;
        }
        private object GetChildsVisibility(object instance) {
            return (instance as Circle).ChildsVisibility;
        }
        private void SetChildsVisibility(object instance, object value) {
            (instance as Circle).ChildsVisibility = (ChildsVisibility)value;
        }
        private object GetLayer(object instance) {
            return (instance as Circle).Layer;
        }
        private void SetLayer(object instance, object value) {
            (instance as Circle).Layer = (Layer)value;
        }
        private object GetRotationY(object instance) {
            return (instance as Circle).RotationY;
        }
        private void SetRotationY(object instance, object value) {
            (instance as Circle).RotationY = (float)value;
        }
        private object GetRotationX(object instance) {
            return (instance as Circle).RotationX;
        }
        private void SetRotationX(object instance, object value) {
            (instance as Circle).RotationX = (float)value;
        }
        private object GetColor(object instance) {
            return (instance as Circle).Color;
        }
        /// <summary>
        /// HighLightColor is cast to the same Color type. A value read from GetColor can therefore
        /// be passed unchanged to SetHighLightColor, and the reverse also works.
        /// </summary>
        private void SetColor(object instance, object value) {
            (instance as Circle).Color = (Color)value;
        }
        private object GetVisible(object instance) {
            return (instance as Circle).Visible;
        }
        private void SetVisible(object instance, object value) {
            (instance as Circle).Visible = (bool)value;
        }
        private object GetLocked(object instance) {
            return (instance as Circle).Locked;
        }
        private void SetLocked(object instance, object value) {
            (instance as Circle).Locked = (bool)value;
        }
        private object GetStaticRendering(object instance) {
            return (instance as Circle).StaticRendering;
        }
        private void SetStaticRendering(object instance, object value) {
            (instance as Circle).StaticRendering = (bool)value;
        }
        private object GetTransform(object instance) {
            return (instance as Circle).Transform;
        }
        /// <summary>
        /// As with the other reference-typed setters, a value of the wrong type throws
        /// InvalidCastException before the property setter is called. A failed set leaves Transform
        /// unchanged.
        /// </summary>
        private void SetTransform(object instance, object value) {
            (instance as Circle).Transform = (ObjectTransform)value;
        }
        private object GetEnabled(object instance) {
            return (instance as Circle).Enabled;
        }
        private void SetEnabled(object instance, object value) {
            (instance as Circle).Enabled = (bool)value;
        }
        private object GetHighLighted(object instance) {
            return (instance as Circle).HighLighted;
        }
        private void SetHighLighted(object instance, object value) {
            (instance as Circle).HighLighted = (bool)value;
        }
        private object GetHighLightColor(object instance) {
            return (instance as Circle).HighLightColor;
        }
        private void SetHighLightColor(object instance, object value) {
            (instance as Circle).HighLightColor = (Color)value;
        }
        private object GetStencilMask(object instance) {
            return (instance as Circle).StencilMask;
        }
        /// <summary>
        /// A boxed byte is required. The literal 3 is boxed as int and throws InvalidCastException
        /// even though it fits in 0 to 255; pass (byte)3 instead.
        /// </summary>
        private void SetStencilMask(object instance, object value) {
            (instance as Circle).StencilMask = (byte)value;
        }
        private object GetDynamicBody(object instance) {
            return (instance as Circle).DynamicBody;
        }
        private void SetDynamicBody(object instance, object value) {
            (instance as Circle).DynamicBody = (bool)value;
        }
        private object GetFixedRotation(object instance) {
            return (instance as Circle).FixedRotation;
        }
        private void SetFixedRotation(object instance, object value) {
            (instance as Circle).FixedRotation = (bool)value;
        }
        private object GetBehavior(object instance) {
            return (instance as Circle).Behavior;
        }
        /// <summary>
        /// Null is accepted and sets Behavior to null. A non-string such as a boxed number throws
        /// InvalidCastException instead of being turned into text.
        /// </summary>
        private void SetBehavior(object instance, object value) {
            (instance as Circle).Behavior = (string)value;
        }
        private object GetBehaviorOptions(object instance) {
            return (instance as Circle).BehaviorOptions;
        }
        private void SetBehaviorOptions(object instance, object value) {
            (instance as Circle).BehaviorOptions = (BehaviorOptions)value;
        }
        /// <summary>
        /// NativeDataModel, BehaviorOptions and MetaData are each read and written as whole
        /// objects. These accessors never reach inside them, so nested values are only reached
        /// through whatever object the getter returns.
        /// </summary>
        private object GetNativeDataModel(object instance) {
            return (instance as Circle).NativeDataModel;
        }
        private void SetNativeDataModel(object instance, object value) {
            (instance as Circle).NativeDataModel = (ObjectNativeDataModel)value;
        }
        private object GetEnableBehavior(object instance) {
            return (instance as Circle).EnableBehavior;
        }
        /// <summary>
        /// Boolean and bool are the same type, so this setter accepts exactly what the other bool
        /// setters accept.
        /// </summary>
        private void SetEnableBehavior(object instance, object value) {
            (instance as Circle).EnableBehavior = (Boolean)value;
        }
        private object GetMetaData(object instance) {
            return (instance as Circle).MetaData;
        }
        private void SetMetaData(object instance, object value) {
            (instance as Circle).MetaData = (ObjectsMetaData)value;
        }
        private object GetId(object instance) {
            return (instance as Circle).Id;
        }
        /// <summary>
        /// Id follows the string rule used by Behavior and Name: null passes through, and any
        /// non-string throws InvalidCastException.
        /// </summary>
        private void SetId(object instance, object value) {
            (instance as Circle).Id = (string)value;
        }
        private object GetName(object instance) {
            return (instance as Circle).Name;
        }
        /// <summary>
        /// Name is the last name registered in the constructor. Its setter behaves like SetId and
        /// SetBehavior.
        /// </summary>
        private void SetName(object instance, object value) {
            (instance as Circle).Name = (string)value;
        }
    }
}
