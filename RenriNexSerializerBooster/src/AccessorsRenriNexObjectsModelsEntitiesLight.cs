/*
 * Lets callers read and write the properties of a Light by string name, with the instance and the
 * value both passed as untyped objects. The constructor hands one getter and one setter delegate
 * per property name to the ReflectionAccessors base through AddAccessor. Each delegate is a
 * private method that converts the instance with `as Light` and then reads or assigns exactly one
 * property. Setters also convert the incoming value with an explicit cast to the property's type.
 * The class holds no fields of its own, so any lookup state lives in the base after construction.
 */
namespace RenriNex.SerializerBooster {
    using RenriNex.Engine.StaticReflection;
    using RenriNex.Mathematics;
    using RenriNex.Objects.Models;
    using RenriNex.Objects.Models.Abstracts;
    using RenriNex.Objects.Models.Components;
    using RenriNex.Objects.Models.Entities;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Each accessor pair reaches its property through ordinary compiled member access rather than
    /// through reflection, and the base receives those delegates. Any object of type Light, or of a
    /// class derived from it, works as the instance, because `as Light` accepts subclasses.
    /// </summary>
    public class AccessorsRenriNexObjectsModelsEntitiesLight : ReflectionAccessors {
        
        /// <summary>
        /// All registration happens here, one AddAccessor call per property, so an accessor is
        /// usable only once this constructor has finished. To add a property, write a private
        /// Get/Set pair below and register it with a matching name string.
        /// </summary>
        public AccessorsRenriNexObjectsModelsEntitiesLight() {
            // The string is the lookup key. The Func reads the property from an instance, and the
            // Action writes a value into it. Each key here is spelled exactly like the Light
            // property that its delegates touch.
            base.AddAccessor("Parent", new System.Func<object, object>(this.GetParent), new System.Action<object, object>(this.SetParent));
            // The collection-typed entries (Childs, Components, ComponentsGroups) hand over whole
            // collection objects in both directions rather than single elements.
            base.AddAccessor("Childs", new System.Func<object, object>(this.GetChilds), new System.Action<object, object>(this.SetChilds));
            base.AddAccessor("Components", new System.Func<object, object>(this.GetComponents), new System.Action<object, object>(this.SetComponents));
            base.AddAccessor("ComponentsGroups", new System.Func<object, object>(this.GetComponentsGroups), new System.Action<object, object>(this.SetComponentsGroups));
            // Intensity, Radius, RotationY and RotationX are set through float casts, so values
            // for these keys must arrive boxed as float.
            base.AddAccessor("Intensity", new System.Func<object, object>(this.GetIntensity), new System.Action<object, object>(this.SetIntensity));
            base.AddAccessor("Radius", new System.Func<object, object>(this.GetRadius), new System.Action<object, object>(this.SetRadius));
            base.AddAccessor("Tags", new System.Func<object, object>(this.GetTags), new System.Action<object, object>(this.SetTags));
            base.AddAccessor("Expanded", new System.Func<object, object>(this.GetExpanded), new System.Action<object, object>(this.SetExpanded));
            base.AddAccessor("AnchorSafeZone", new System.Func<object, object>(this.GetAnchorSafeZone), new System.Action<object, object>(this.SetAnchorSafeZone));
            base.AddAccessor("AnchorLeft", new System.Func<object, object>(this.GetAnchorLeft), new System.Action<object, object>(this.SetAnchorLeft));
            base.AddAccessor("AnchorTop", new System.Func<object, object>(this.GetAnchorTop), new System.Action<object, object>(this.SetAnchorTop));
            base.AddAccessor("AnchorRight", new System.Func<object, object>(this.GetAnchorRight), new System.Action<object, object>(this.SetAnchorRight));
            base.AddAccessor("AnchorBottom", new System.Func<object, object>(this.GetAnchorBottom), new System.Action<object, object>(this.SetAnchorBottom));
            base.AddAccessor("AdditiveBlend", new System.Func<object, object>(this.GetAdditiveBlend), new System.Action<object, object>(this.SetAdditiveBlend));
            base.AddAccessor("Blend", new System.Func<object, object>(this.GetBlend), new System.Action<object, object>(this.SetBlend));
            base.AddAccessor("OptimizeTransform", new System.Func<object, object>(this.GetOptimizeTransform), new System.Action<object, object>(this.SetOptimizeTransform));
            base.AddAccessor("UserInteractions", new System.Func<object, object>(this.GetUserInteractions), new System.Action<object, object>(this.SetUserInteractions));
            base.AddAccessor("ChildsVisibility", new System.Func<object, object>(this.GetChildsVisibility), new System.Action<object, object>(this.SetChildsVisibility));
            base.AddAccessor("Layer", new System.Func<object, object>(this.GetLayer), new System.Action<object, object>(this.SetLayer));
            base.AddAccessor("RotationY", new System.Func<object, object>(this.GetRotationY), new System.Action<object, object>(this.SetRotationY));
            base.AddAccessor("RotationX", new System.Func<object, object>(this.GetRotationX), new System.Action<object, object>(this.SetRotationX));
            base.AddAccessor("Color", new System.Func<object, object>(this.GetColor), new System.Action<object, object>(this.SetColor));
            base.AddAccessor("Visible", new System.Func<object, object>(this.GetVisible), new System.Action<object, object>(this.SetVisible));
            base.AddAccessor("Locked", new System.Func<object, object>(this.GetLocked), new System.Action<object, object>(this.SetLocked));
            base.AddAccessor("StaticRendering", new System.Func<object, object>(this.GetStaticRendering), new System.Action<object, object>(this.SetStaticRendering));
            base.AddAccessor("Transform", new System.Func<object, object>(this.GetTransform), new System.Action<object, object>(this.SetTransform));
            base.AddAccessor("Enabled", new System.Func<object, object>(this.GetEnabled), new System.Action<object, object>(this.SetEnabled));
            base.AddAccessor("HighLighted", new System.Func<object, object>(this.GetHighLighted), new System.Action<object, object>(this.SetHighLighted));
            base.AddAccessor("HighLightColor", new System.Func<object, object>(this.GetHighLightColor), new System.Action<object, object>(this.SetHighLightColor));
            // StencilMask is the only key whose setter unboxes a byte, which makes it the
            // strictest about the type of the incoming value.
            base.AddAccessor("StencilMask", new System.Func<object, object>(this.GetStencilMask), new System.Action<object, object>(this.SetStencilMask));
            base.AddAccessor("DynamicBody", new System.Func<object, object>(this.GetDynamicBody), new System.Action<object, object>(this.SetDynamicBody));
            base.AddAccessor("FixedRotation", new System.Func<object, object>(this.GetFixedRotation), new System.Action<object, object>(this.SetFixedRotation));
            base.AddAccessor("Behavior", new System.Func<object, object>(this.GetBehavior), new System.Action<object, object>(this.SetBehavior));
            base.AddAccessor("BehaviorOptions", new System.Func<object, object>(this.GetBehaviorOptions), new System.Action<object, object>(this.SetBehaviorOptions));
            base.AddAccessor("NativeDataModel", new System.Func<object, object>(this.GetNativeDataModel), new System.Action<object, object>(this.SetNativeDataModel));
            base.AddAccessor("EnableBehavior", new System.Func<object, object>(this.GetEnableBehavior), new System.Action<object, object>(this.SetEnableBehavior));
            base.AddAccessor("MetaData", new System.Func<object, object>(this.GetMetaData), new System.Action<object, object>(this.SetMetaData));
            base.AddAccessor("Id", new System.Func<object, object>(this.GetId), new System.Action<object, object>(this.SetId));
            // Name is the last registration, so every accessor pair below is in place when the
            // constructor returns.
            base.AddAccessor("Name", new System.Func<object, object>(this.GetName), new System.Action<object, object>(this.SetName));
        }
        
        /// <summary>
        /// If instance is null or not a Light, `as` yields null and reading Parent throws a
        /// NullReferenceException rather than an InvalidCastException.
        /// </summary>
        private object GetParent(object instance) {
            return (instance as Light).Parent;
        }
        
        /// <summary>
        /// A reference-type cast, so a null value is assigned as null. An object that is not a
        /// VisualObject or a subclass of it throws InvalidCastException.
        /// </summary>
        private void SetParent(object instance, object value) {
            (instance as Light).Parent = ((VisualObject)(value));
        }
        
        /// <summary>
        /// Returns whatever object the Childs property returns, typed only as object, so callers
        /// must cast it back to List&lt;VisualObject&gt;.
        /// </summary>
        private object GetChilds(object instance) {
            return (instance as Light).Childs;
        }
        
        /// <summary>
        /// The cast needs an actual List&lt;VisualObject&gt;. For example, a List&lt;object&gt; or
        /// a VisualObject[] holding the same items throws InvalidCastException, because explicit
        /// casts do not convert between collection types.
        /// </summary>
        private void SetChilds(object instance, object value) {
            (instance as Light).Childs = ((List<VisualObject>)(value));
        }
        
        private object GetComponents(object instance) {
            return (instance as Light).Components;
        }
        
        private void SetComponents(object instance, object value) {
            (instance as Light).Components = ((List<ObjectComponent>)(value));
        }
        
        /// <summary>
        /// The result is the Dictionary&lt;string, ComponentsGroup&gt; stored on the Light,
        /// returned as object.
        /// </summary>
        private object GetComponentsGroups(object instance) {
            return (instance as Light).ComponentsGroups;
        }
        
        /// <summary>
        /// Only a Dictionary&lt;string, ComponentsGroup&gt; (or null) passes this cast. Other
        /// dictionary key or value types fail.
        /// </summary>
        private void SetComponentsGroups(object instance, object value) {
            (instance as Light).ComponentsGroups = ((Dictionary<string, ComponentsGroup>)(value));
        }
        
        /// <summary>
        /// The float set through this key comes back boxed in a new object on each call, so two
        /// reads compare unequal with reference equality even when the value has not changed.
        /// </summary>
        private object GetIntensity(object instance) {
            return (instance as Light).Intensity;
        }
        
        /// <summary>
        /// Unboxing requires the exact boxed type. A boxed float 2.5f succeeds, but a boxed double
        /// 2.5 or a boxed int 2 throws InvalidCastException, and a null value throws
        /// NullReferenceException.
        /// </summary>
        private void SetIntensity(object instance, object value) {
            (instance as Light).Intensity = ((float)(value));
        }
        
        private object GetRadius(object instance) {
            return (instance as Light).Radius;
        }
        
        private void SetRadius(object instance, object value) {
            (instance as Light).Radius = ((float)(value));
        }
        
        private object GetTags(object instance) {
            return (instance as Light).Tags;
        }
        
        /// <summary>
        /// Accepts a string[] or null. An object[] that happens to contain only strings still fails
        /// the cast.
        /// </summary>
        private void SetTags(object instance, object value) {
            (instance as Light).Tags = ((string[])(value));
        }
        
        private object GetExpanded(object instance) {
            return (instance as Light).Expanded;
        }
        
        /// <summary>
        /// The bool unbox throws NullReferenceException for a null value and InvalidCastException
        /// for any boxed non-bool, including the string "true".
        /// </summary>
        private void SetExpanded(object instance, object value) {
            (instance as Light).Expanded = ((bool)(value));
        }
        
        private object GetAnchorSafeZone(object instance) {
            return (instance as Light).AnchorSafeZone;
        }
        
        private void SetAnchorSafeZone(object instance, object value) {
            (instance as Light).AnchorSafeZone = ((bool)(value));
        }
        
        private object GetAnchorLeft(object instance) {
            return (instance as Light).AnchorLeft;
        }
        
        private void SetAnchorLeft(object instance, object value) {
            (instance as Light).AnchorLeft = ((bool)(value));
        }
        
        private object GetAnchorTop(object instance) {
            return (instance as Light).AnchorTop;
        }
        
        private void SetAnchorTop(object instance, object value) {
            (instance as Light).AnchorTop = ((bool)(value));
        }
        
        private object GetAnchorRight(object instance) {
            return (instance as Light).AnchorRight;
        }
        
        private void SetAnchorRight(object instance, object value) {
            (instance as Light).AnchorRight = ((bool)(value));
        }
        
        private object GetAnchorBottom(object instance) {
            return (instance as Light).AnchorBottom;
        }
        
        private void SetAnchorBottom(object instance, object value) {
            (instance as Light).AnchorBottom = ((bool)(value));
        }
        
        private object GetAdditiveBlend(object instance) {
            return (instance as Light).AdditiveBlend;
        }
        
        private void SetAdditiveBlend(object instance, object value) {
            (instance as Light).AdditiveBlend = ((bool)(value));
        }
        
        private object GetBlend(object instance) {
            return (instance as Light).Blend;
        }
        
        /// <summary>
        /// The value must already be an ObjectBlendMode object. No parsing or numeric conversion
        /// happens here.
        /// </summary>
        private void SetBlend(object instance, object value) {
            (instance as Light).Blend = ((ObjectBlendMode)(value));
        }
        
        private object GetOptimizeTransform(object instance) {
            return (instance as Light).OptimizeTransform;
        }
        
        private void SetOptimizeTransform(object instance, object value) {
            (instance as Light).OptimizeTransform = ((bool)(value));
        }
        
        private object GetUserInteractions(object instance) {
            return (instance as Light).UserInteractions;
        }
        
        private void SetUserInteractions(object instance, object value) {
            (instance as Light).UserInteractions = ((bool)(value));
        }
        
        private object GetChildsVisibility(object instance) {
            return (instance as Light).ChildsVisibility;
        }
        
        /// <summary>
        /// The cast uses the ChildsVisibility type, which shares its name with the property it
        /// fills.
        /// </summary>
        private void SetChildsVisibility(object instance, object value) {
            (instance as Light).ChildsVisibility = ((ChildsVisibility)(value));
        }
        
        private object GetLayer(object instance) {
            return (instance as Light).Layer;
        }
        
        private void SetLayer(object instance, object value) {
            (instance as Light).Layer = ((Layer)(value));
        }
        
        private object GetRotationY(object instance) {
            return (instance as Light).RotationY;
        }
        
        /// <summary>
        /// Same float rule as Intensity. A boxed float 90f works, but a boxed int 90 does not.
        /// </summary>
        private void SetRotationY(object instance, object value) {
            (instance as Light).RotationY = ((float)(value));
        }
        
        private object GetRotationX(object instance) {
            return (instance as Light).RotationX;
        }
        
        private void SetRotationX(object instance, object value) {
            (instance as Light).RotationX = ((float)(value));
        }
        
        private object GetColor(object instance) {
            return (instance as Light).Color;
        }
        
        /// <summary>
        /// The value must be a Color from the imported namespaces, or a type castable to it.
        /// </summary>
        private void SetColor(object instance, object value) {
            (instance as Light).Color = ((Color)(value));
        }
        
        private object GetVisible(object instance) {
            return (instance as Light).Visible;
        }
        
        private void SetVisible(object instance, object value) {
            (instance as Light).Visible = ((bool)(value));
        }
        
        private object GetLocked(object instance) {
            return (instance as Light).Locked;
        }
        
        private void SetLocked(object instance, object value) {
            (instance as Light).Locked = ((bool)(value));
        }
        
        private object GetStaticRendering(object instance) {
            return (instance as Light).StaticRendering;
        }
        
        private void SetStaticRendering(object instance, object value) {
            (instance as Light).StaticRendering = ((bool)(value));
        }
        
        private object GetTransform(object instance) {
            return (instance as Light).Transform;
        }
        
        /// <summary>
        /// The whole ObjectTransform is replaced by the one passed in, so callers set it as a
        /// single object rather than field by field.
        /// </summary>
        private void SetTransform(object instance, object value) {
            (instance as Light).Transform = ((ObjectTransform)(value));
        }
        
        private object GetEnabled(object instance) {
            return (instance as Light).Enabled;
        }
        
        private void SetEnabled(object instance, object value) {
            (instance as Light).Enabled = ((bool)(value));
        }
        
        private object GetHighLighted(object instance) {
            return (instance as Light).HighLighted;
        }
        
        private void SetHighLighted(object instance, object value) {
            (instance as Light).HighLighted = ((bool)(value));
        }
        
        private object GetHighLightColor(object instance) {
            return (instance as Light).HighLightColor;
        }
        
        private void SetHighLightColor(object instance, object value) {
            (instance as Light).HighLightColor = ((Color)(value));
        }
        
        /// <summary>
        /// Returns the byte set through this key, boxed as a byte.
        /// </summary>
        private object GetStencilMask(object instance) {
            return (instance as Light).StencilMask;
        }
        
        /// <summary>
        /// Unboxing to byte accepts only a boxed byte. For example, (object)(byte)255 succeeds,
        /// while (object)255, a boxed int, throws InvalidCastException even though 255 fits in a
        /// byte.
        /// </summary>
        private void SetStencilMask(object instance, object value) {
            (instance as Light).StencilMask = ((byte)(value));
        }
        
        private object GetDynamicBody(object instance) {
            return (instance as Light).DynamicBody;
        }
        
        private void SetDynamicBody(object instance, object value) {
            (instance as Light).DynamicBody = ((bool)(value));
        }
        
        private object GetFixedRotation(object instance) {
            return (instance as Light).FixedRotation;
        }
        
        private void SetFixedRotation(object instance, object value) {
            (instance as Light).FixedRotation = ((bool)(value));
        }
        
        private object GetBehavior(object instance) {
            return (instance as Light).Behavior;
        }
        
        /// <summary>
        /// A string cast, so null is accepted and any non-string object throws
        /// InvalidCastException.
        /// </summary>
        private void SetBehavior(object instance, object value) {
            (instance as Light).Behavior = ((string)(value));
        }
        
        private object GetBehaviorOptions(object instance) {
            return (instance as Light).BehaviorOptions;
        }
        
        /// <summary>
        /// Expects a BehaviorOptions object or null.
        /// </summary>
        private void SetBehaviorOptions(object instance, object value) {
            (instance as Light).BehaviorOptions = ((BehaviorOptions)(value));
        }
        
        private object GetNativeDataModel(object instance) {
            return (instance as Light).NativeDataModel;
        }
        
        /// <summary>
        /// Expects an ObjectNativeDataModel object or null.
        /// </summary>
        private void SetNativeDataModel(object instance, object value) {
            (instance as Light).NativeDataModel = ((ObjectNativeDataModel)(value));
        }
        
        private object GetEnableBehavior(object instance) {
            return (instance as Light).EnableBehavior;
        }
        
        private void SetEnableBehavior(object instance, object value) {
            (instance as Light).EnableBehavior = ((bool)(value));
        }
        
        private object GetMetaData(object instance) {
            return (instance as Light).MetaData;
        }
        
        /// <summary>
        /// Expects an ObjectsMetaData object or null.
        /// </summary>
        private void SetMetaData(object instance, object value) {
            (instance as Light).MetaData = ((ObjectsMetaData)(value));
        }
        
        private object GetId(object instance) {
            return (instance as Light).Id;
        }
        
        /// <summary>
        /// Same string rule as Behavior. Null passes the cast unchanged.
        /// </summary>
        private void SetId(object instance, object value) {
            (instance as Light).Id = ((string)(value));
        }
        
        private object GetName(object instance) {
            return (instance as Light).Name;
        }
        
        /// <summary>
        /// The last setter follows the same pattern: convert the instance with `as Light`, cast the
        /// value to string, and assign it.
        /// </summary>
        private void SetName(object instance, object value) {
            (instance as Light).Name = ((string)(value));
        }
    }
}
