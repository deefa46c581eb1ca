/*
 * Maps thirty-eight Prefab property names to getter and setter delegates. Together they give
 * string-keyed read and write access to a Prefab's hierarchy links, component collections,
 * anchoring and blending flags, rendering and physics settings, behavior data, metadata and
 * identity. The constructor registers every pair with the ReflectionAccessors base, so nothing
 * else needs calling before use. Each getter returns its property as object, which boxes value
 * types. Each setter casts the incoming object to the exact declared type, so callers must already
 * supply that type. Nested values such as Transform are handed over whole, and the ObjectTransform
 * accessor class exposes their own properties.
 */
using System.Collections.Generic;
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;


namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsPrefab : ReflectionAccessors
    {
        #region Constructors
        /// <summary>
        /// Registration runs once per accessor instance. Keys equal the Prefab property names
        /// exactly, including case and spellings such as Childs and HighLighted, so lookups must
        /// use these same strings.
        /// </summary>
        public AccessorsRenriNexObjectsModelsPrefab() {
            AddAccessor("Parent", GetParent, SetParent);
            AddAccessor("Childs", GetChilds, SetChilds);
            AddAccessor("Components", GetComponents, SetComponents);
            AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
            AddAccessor("PrefabSceneName", GetPrefabSceneName, SetPrefabSceneName);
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
        #endregion
    

        #region Accessors
        /// <summary>
        /// Parent is typed VisualObject, so the setter accepts any VisualObject or subtype, not
        /// only a Prefab. Null is handed to the property unchanged.
        /// </summary>
        private object GetParent(object instance) => (instance as Prefab).Parent;
        private void SetParent(object instance, object value) => (instance as Prefab).Parent = (VisualObject) value;
        private object GetChilds(object instance) => (instance as Prefab).Childs;
        /// <summary>
        /// The cast does not copy the list. Generic lists are not covariant, so a
        /// List&lt;Prefab&gt; throws InvalidCastException even though Prefab values could be stored
        /// in it.
        /// </summary>
        private void SetChilds(object instance, object value) => (instance as Prefab).Childs = (List<VisualObject>) value;
        private object GetComponents(object instance) => (instance as Prefab).Components;
        /// <summary>
        /// The same rule applies here: only a List&lt;ObjectComponent&gt; or a subclass of it gets
        /// past the cast.
        /// </summary>
        private void SetComponents(object instance, object value) => (instance as Prefab).Components = (List<ObjectComponent>) value;
        private object GetComponentsGroups(object instance) => (instance as Prefab).ComponentsGroups;
        /// <summary>
        /// The value must be a Dictionary&lt;String, ComponentsGroup&gt; or a subclass of it.
        /// Another IDictionary class, or a dictionary with other type arguments, throws
        /// InvalidCastException.
        /// </summary>
        private void SetComponentsGroups(object instance, object value) => (instance as Prefab).ComponentsGroups = (Dictionary<String, ComponentsGroup>) value;
        private object GetPrefabSceneName(object instance) => (instance as Prefab).PrefabSceneName;
        private void SetPrefabSceneName(object instance, object value) => (instance as Prefab).PrefabSceneName = (String) value;
        private object GetTags(object instance) => (instance as Prefab).Tags;
        /// <summary>
        /// An object[] filled with strings still throws InvalidCastException here, since its
        /// runtime type is not String[].
        /// </summary>
        private void SetTags(object instance, object value) => (instance as Prefab).Tags = (String[]) value;
        private object GetExpanded(object instance) => (instance as Prefab).Expanded;
        /// <summary>
        /// Expanded and every Boolean flag below unbox a Boolean. True or false works, null throws
        /// NullReferenceException, and a boxed int such as 1 throws InvalidCastException.
        /// </summary>
        private void SetExpanded(object instance, object value) => (instance as Prefab).Expanded = (Boolean) value;
        private object GetAnchorSafeZone(object instance) => (instance as Prefab).AnchorSafeZone;
        private void SetAnchorSafeZone(object instance, object value) => (instance as Prefab).AnchorSafeZone = (Boolean) value;
        private object GetAnchorLeft(object instance) => (instance as Prefab).AnchorLeft;
        private void SetAnchorLeft(object instance, object value) => (instance as Prefab).AnchorLeft = (Boolean) value;
        private object GetAnchorTop(object instance) => (instance as Prefab).AnchorTop;
        private void SetAnchorTop(object instance, object value) => (instance as Prefab).AnchorTop = (Boolean) value;
        private object GetAnchorRight(object instance) => (instance as Prefab).AnchorRight;
        private void SetAnchorRight(object instance, object value) => (instance as Prefab).AnchorRight = (Boolean) value;
        private object GetAnchorBottom(object instance) => (instance as Prefab).AnchorBottom;
        private void SetAnchorBottom(object instance, object value) => (instance as Prefab).AnchorBottom = (Boolean) value;
        private object GetAdditiveBlend(object instance) => (instance as Prefab).AdditiveBlend;
        private void SetAdditiveBlend(object instance, object value) => (instance as Prefab).AdditiveBlend = (Boolean) value;
        private object GetBlend(object instance) => (instance as Prefab).Blend;
        private void SetBlend(object instance, object value) => (instance as Prefab).Blend = (ObjectBlendMode) value;
        private object GetOptimizeTransform(object instance) => (instance as Prefab).OptimizeTransform;
        private void SetOptimizeTransform(object instance, object value) => (instance as Prefab).OptimizeTransform = (Boolean) value;
        private object GetUserInteractions(object instance) => (instance as Prefab).UserInteractions;
        private void SetUserInteractions(object instance, object value) => (instance as Prefab).UserInteractions = (Boolean) value;
        private object GetChildsVisibility(object instance) => (instance as Prefab).ChildsVisibility;
        private void SetChildsVisibility(object instance, object value) => (instance as Prefab).ChildsVisibility = (ChildsVisibility) value;
        private object GetLayer(object instance) => (instance as Prefab).Layer;
        private void SetLayer(object instance, object value) => (instance as Prefab).Layer = (Layer) value;
        private object GetRotationY(object instance) => (instance as Prefab).RotationY;
        /// <summary>
        /// RotationY and RotationX are Single, so a boxed 45.0 double or 45 int throws
        /// InvalidCastException. The value has to be boxed as 45f.
        /// </summary>
        private void SetRotationY(object instance, object value) => (instance as Prefab).RotationY = (Single) value;
        private object GetRotationX(object instance) => (instance as Prefab).RotationX;
        private void SetRotationX(object instance, object value) => (instance as Prefab).RotationX = (Single) value;
        private object GetColor(object instance) => (instance as Prefab).Color;
        /// <summary>
        /// A cast from object never applies user-defined conversions, so Color and HighLightColor
        /// need a value that is already a Color.
        /// </summary>
        private void SetColor(object instance, object value) => (instance as Prefab).Color = (Color) value;
        private object GetVisible(object instance) => (instance as Prefab).Visible;
        private void SetVisible(object instance, object value) => (instance as Prefab).Visible = (Boolean) value;
        private object GetLocked(object instance) => (instance as Prefab).Locked;
        private void SetLocked(object instance, object value) => (instance as Prefab).Locked = (Boolean) value;
        private object GetStaticRendering(object instance) => (instance as Prefab).StaticRendering;
        private void SetStaticRendering(object instance, object value) => (instance as Prefab).StaticRendering = (Boolean) value;
        private object GetTransform(object instance) => (instance as Prefab).Transform;
        /// <summary>
        /// Transform replaces the whole ObjectTransform object at once. Single transform fields are
        /// read and written through the ObjectTransform accessor class.
        /// </summary>
        private void SetTransform(object instance, object value) => (instance as Prefab).Transform = (ObjectTransform) value;
        private object GetEnabled(object instance) => (instance as Prefab).Enabled;
        private void SetEnabled(object instance, object value) => (instance as Prefab).Enabled = (Boolean) value;
        private object GetHighLighted(object instance) => (instance as Prefab).HighLighted;
        private void SetHighLighted(object instance, object value) => (instance as Prefab).HighLighted = (Boolean) value;
        private object GetHighLightColor(object instance) => (instance as Prefab).HighLightColor;
        private void SetHighLightColor(object instance, object value) => (instance as Prefab).HighLightColor = (Color) value;
        private object GetStencilMask(object instance) => (instance as Prefab).StencilMask;
        /// <summary>
        /// StencilMask is a Byte. A boxed int 255 throws InvalidCastException even though 255 fits
        /// in a byte, because unboxing requires a boxed Byte such as (byte)255.
        /// </summary>
        private void SetStencilMask(object instance, object value) => (instance as Prefab).StencilMask = (Byte) value;
        private object GetDynamicBody(object instance) => (instance as Prefab).DynamicBody;
        private void SetDynamicBody(object instance, object value) => (instance as Prefab).DynamicBody = (Boolean) value;
        private object GetFixedRotation(object instance) => (instance as Prefab).FixedRotation;
        private void SetFixedRotation(object instance, object value) => (instance as Prefab).FixedRotation = (Boolean) value;
        private object GetBehavior(object instance) => (instance as Prefab).Behavior;
        private void SetBehavior(object instance, object value) => (instance as Prefab).Behavior = (String) value;
        private object GetBehaviorOptions(object instance) => (instance as Prefab).BehaviorOptions;
        private void SetBehaviorOptions(object instance, object value) => (instance as Prefab).BehaviorOptions = (BehaviorOptions) value;
        private object GetNativeDataModel(object instance) => (instance as Prefab).NativeDataModel;
        private void SetNativeDataModel(object instance, object value) => (instance as Prefab).NativeDataModel = (ObjectNativeDataModel) value;
        private object GetEnableBehavior(object instance) => (instance as Prefab).EnableBehavior;
        private void SetEnableBehavior(object instance, object value) => (instance as Prefab).EnableBehavior = (Boolean) value;
        private object GetMetaData(object instance) => (instance as Prefab).MetaData;
        private void SetMetaData(object instance, object value) => (instance as Prefab).MetaData = (ObjectsMetaData) value;
        private object GetId(object instance) => (instance as Prefab).Id;
        /// <summary>
        /// Id and Name accept null, since casting null to String yields null. No uniqueness or
        /// format check happens here.
        /// </summary>
        private void SetId(object instance, object value) => (instance as Prefab).Id = (String) value;
        private object GetName(object instance) => (instance as Prefab).Name;
        private void SetName(object instance, object value) => (instance as Prefab).Name = (String) value;
        #endregion
    }
}
