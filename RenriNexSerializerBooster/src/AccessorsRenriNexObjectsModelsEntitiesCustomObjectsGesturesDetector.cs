/*
 * Maps the property names of a GesturesDetector to getter and setter delegates, so code that holds
 * only an untyped object and a string name can read or write that property through direct property
 * access. The constructor registers each name with a matching pair through the inherited
 * AddAccessor. Every getter takes the instance as object and hands the property value back as
 * object. Every setter casts the incoming object to the property's declared type before assigning
 * it. The methods are private, so outside code reaches them only through the delegates the
 * constructor registers.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities.CustomObjects;
using RenriNex.Objects.Models.Events;
using System.Collections.Generic;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Each string passed to AddAccessor matches the property that its getter and setter touch, so
    /// renaming a property on GesturesDetector means changing the string, both methods and both
    /// property accesses together.
    /// </summary>
    public class AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGesturesDetector : ReflectionAccessors
    {
        /// <summary>
        /// Registers 51 name, getter and setter triples, one per line. Each getter has the shape
        /// object(object) and each setter has the shape void(object, object). The delegates are
        /// built from instance methods of this object, so they stay bound to it.
        /// </summary>
        public AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGesturesDetector()
        {
            // Parent and Sender are both cast to VisualObject in their setters, so either accepts
            // any VisualObject or null.
            AddAccessor("Parent", GetParent, SetParent);
            AddAccessor("Childs", GetChilds, SetChilds);
            AddAccessor("Components", GetComponents, SetComponents);
            AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
            AddAccessor("ColliderValue", GetColliderValue, SetColliderValue);
            AddAccessor("Sender", GetSender, SetSender);
            // Twelve event entries follow, a Start, Hold and End triple for each of Left, Top,
            // Bottom and Right. Every one of their setters casts to the same Event type.
            AddAccessor("StartMoveLeft", GetStartMoveLeft, SetStartMoveLeft);
            AddAccessor("HoldMoveLeft", GetHoldMoveLeft, SetHoldMoveLeft);
            AddAccessor("EndMoveLeft", GetEndMoveLeft, SetEndMoveLeft);
            AddAccessor("StartMoveTop", GetStartMoveTop, SetStartMoveTop);
            AddAccessor("HoldMoveTop", GetHoldMoveTop, SetHoldMoveTop);
            AddAccessor("EndMoveTop", GetEndMoveTop, SetEndMoveTop);
            AddAccessor("StartMoveBottom", GetStartMoveBottom, SetStartMoveBottom);
            AddAccessor("HoldMoveBottom", GetHoldMoveBottom, SetHoldMoveBottom);
            AddAccessor("EndMoveBottom", GetEndMoveBottom, SetEndMoveBottom);
            AddAccessor("StartMoveRight", GetStartMoveRight, SetStartMoveRight);
            AddAccessor("HoldMoveRight", GetHoldMoveRight, SetHoldMoveRight);
            AddAccessor("EndMoveRight", GetEndMoveRight, SetEndMoveRight);
            // From here on the setters unbox into value types such as bool, float and byte, so
            // their inputs must already be boxed as exactly that type.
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
        /// All getters in this class follow the same pattern as this one.
        /// </summary>
        private object GetParent(object instance)
        {
            // The as operator yields null when the instance is null or is not a GesturesDetector,
            // so the member access then throws NullReferenceException rather than
            // InvalidCastException.
            return (instance as GesturesDetector).Parent;
        }

        /// <summary>
        /// The instance is converted first and the value is cast second, but the null check on the
        /// instance only happens when the property setter is invoked. If both arguments are wrong,
        /// the InvalidCastException from the value cast surfaces first. A null value passes the
        /// reference cast and is assigned as null.
        /// </summary>
        private void SetParent(object instance, object value)
        {
            (instance as GesturesDetector).Parent = (VisualObject)value;
        }

        private object GetChilds(object instance)
        {
            // The list comes back typed as object, so a caller must cast it to List<VisualObject>
            // before using it as a list.
            return (instance as GesturesDetector).Childs;
        }

        /// <summary>
        /// The cast needs exactly List&lt;VisualObject&gt;. A List&lt;object&gt; or a
        /// VisualObject[] throws InvalidCastException, even if every element is a VisualObject.
        /// </summary>
        private void SetChilds(object instance, object value)
        {
            (instance as GesturesDetector).Childs = (List<VisualObject>)value;
        }

        private object GetComponents(object instance)
        {
            return (instance as GesturesDetector).Components;
        }

        /// <summary>
        /// The same exact-type rule holds for List&lt;ObjectComponent&gt;. A list declared over any
        /// other element type is rejected.
        /// </summary>
        private void SetComponents(object instance, object value)
        {
            (instance as GesturesDetector).Components = (List<ObjectComponent>)value;
        }

        private object GetComponentsGroups(object instance)
        {
            return (instance as GesturesDetector).ComponentsGroups;
        }

        /// <summary>
        /// Only a Dictionary&lt;string, ComponentsGroup&gt; passes. For example, a
        /// Dictionary&lt;string, object&gt; that holds ComponentsGroup values still throws
        /// InvalidCastException.
        /// </summary>
        private void SetComponentsGroups(object instance, object value)
        {
            (instance as GesturesDetector).ComponentsGroups = (Dictionary<string, ComponentsGroup>)value;
        }

        private object GetColliderValue(object instance)
        {
            return (instance as GesturesDetector).ColliderValue;
        }

        /// <summary>
        /// The value must already be a Collider. No conversion from another shape happens here.
        /// </summary>
        private void SetColliderValue(object instance, object value)
        {
            (instance as GesturesDetector).ColliderValue = (Collider)value;
        }

        private object GetSender(object instance)
        {
            return (instance as GesturesDetector).Sender;
        }

        private void SetSender(object instance, object value)
        {
            (instance as GesturesDetector).Sender = (VisualObject)value;
        }

        private object GetStartMoveLeft(object instance)
        {
            return (instance as GesturesDetector).StartMoveLeft;
        }

        /// <summary>
        /// This setter and the other eleven move-event setters take an Event object as is. They do
        /// not build one from a handler or a delegate.
        /// </summary>
        private void SetStartMoveLeft(object instance, object value)
        {
            (instance as GesturesDetector).StartMoveLeft = (Event)value;
        }

        private object GetHoldMoveLeft(object instance)
        {
            return (instance as GesturesDetector).HoldMoveLeft;
        }

        private void SetHoldMoveLeft(object instance, object value)
        {
            (instance as GesturesDetector).HoldMoveLeft = (Event)value;
        }

        private object GetEndMoveLeft(object instance)
        {
            return (instance as GesturesDetector).EndMoveLeft;
        }

        private void SetEndMoveLeft(object instance, object value)
        {
            (instance as GesturesDetector).EndMoveLeft = (Event)value;
        }

        private object GetStartMoveTop(object instance)
        {
            return (instance as GesturesDetector).StartMoveTop;
        }

        private void SetStartMoveTop(object instance, object value)
        {
            (instance as GesturesDetector).StartMoveTop = (Event)value;
        }

        private object GetHoldMoveTop(object instance)
        {
            return (instance as GesturesDetector).HoldMoveTop;
        }

        private void SetHoldMoveTop(object instance, object value)
        {
            (instance as GesturesDetector).HoldMoveTop = (Event)value;
        }

        private object GetEndMoveTop(object instance)
        {
            return (instance as GesturesDetector).EndMoveTop;
        }

        private void SetEndMoveTop(object instance, object value)
        {
            (instance as GesturesDetector).EndMoveTop = (Event)value;
        }

        private object GetStartMoveBottom(object instance)
        {
            return (instance as GesturesDetector).StartMoveBottom;
        }

        private void SetStartMoveBottom(object instance, object value)
        {
            (instance as GesturesDetector).StartMoveBottom = (Event)value;
        }

        private object GetHoldMoveBottom(object instance)
        {
            return (instance as GesturesDetector).HoldMoveBottom;
        }

        private void SetHoldMoveBottom(object instance, object value)
        {
            (instance as GesturesDetector).HoldMoveBottom = (Event)value;
        }

        private object GetEndMoveBottom(object instance)
        {
            return (instance as GesturesDetector).EndMoveBottom;
        }

        private void SetEndMoveBottom(object instance, object value)
        {
            (instance as GesturesDetector).EndMoveBottom = (Event)value;
        }

        private object GetStartMoveRight(object instance)
        {
            return (instance as GesturesDetector).StartMoveRight;
        }

        private void SetStartMoveRight(object instance, object value)
        {
            (instance as GesturesDetector).StartMoveRight = (Event)value;
        }

        private object GetHoldMoveRight(object instance)
        {
            return (instance as GesturesDetector).HoldMoveRight;
        }

        private void SetHoldMoveRight(object instance, object value)
        {
            (instance as GesturesDetector).HoldMoveRight = (Event)value;
        }

        private object GetEndMoveRight(object instance)
        {
            return (instance as GesturesDetector).EndMoveRight;
        }

        private void SetEndMoveRight(object instance, object value)
        {
            (instance as GesturesDetector).EndMoveRight = (Event)value;
        }

        private object GetTags(object instance)
        {
            return (instance as GesturesDetector).Tags;
        }

        /// <summary>
        /// The value must be a string[] or null. An object[] that holds only strings still throws
        /// InvalidCastException, because array covariance does not work in that direction.
        /// </summary>
        private void SetTags(object instance, object value)
        {
            (instance as GesturesDetector).Tags = (string[])value;
        }

        private object GetExpanded(object instance)
        {
            // The bool is boxed into a new object on each call, so comparing two results with ==
            // on object compares references, not values.
            return (instance as GesturesDetector).Expanded;
        }

        /// <summary>
        /// Unboxing requires a boxed bool exactly. Null throws NullReferenceException, and a boxed
        /// int 1 throws InvalidCastException instead of becoming true.
        /// </summary>
        private void SetExpanded(object instance, object value)
        {
            (instance as GesturesDetector).Expanded = (bool)value;
        }

        private object GetAnchorSafeZone(object instance)
        {
            return (instance as GesturesDetector).AnchorSafeZone;
        }

        /// <summary>
        /// AnchorSafeZone and the four Anchor setters below use the same bool unboxing, so each one
        /// rejects null and numeric input alike.
        /// </summary>
        private void SetAnchorSafeZone(object instance, object value)
        {
            (instance as GesturesDetector).AnchorSafeZone = (bool)value;
        }

        private object GetAnchorLeft(object instance)
        {
            return (instance as GesturesDetector).AnchorLeft;
        }

        private void SetAnchorLeft(object instance, object value)
        {
            (instance as GesturesDetector).AnchorLeft = (bool)value;
        }

        private object GetAnchorTop(object instance)
        {
            return (instance as GesturesDetector).AnchorTop;
        }

        private void SetAnchorTop(object instance, object value)
        {
            (instance as GesturesDetector).AnchorTop = (bool)value;
        }

        private object GetAnchorRight(object instance)
        {
            return (instance as GesturesDetector).AnchorRight;
        }

        private void SetAnchorRight(object instance, object value)
        {
            (instance as GesturesDetector).AnchorRight = (bool)value;
        }

        private object GetAnchorBottom(object instance)
        {
            return (instance as GesturesDetector).AnchorBottom;
        }

        private void SetAnchorBottom(object instance, object value)
        {
            (instance as GesturesDetector).AnchorBottom = (bool)value;
        }

        private object GetAdditiveBlend(object instance)
        {
            return (instance as GesturesDetector).AdditiveBlend;
        }

        private void SetAdditiveBlend(object instance, object value)
        {
            (instance as GesturesDetector).AdditiveBlend = (bool)value;
        }

        private object GetBlend(object instance)
        {
            return (instance as GesturesDetector).Blend;
        }

        /// <summary>
        /// The value must already be an ObjectBlendMode. No lookup by name or parsing from a string
        /// happens here.
        /// </summary>
        private void SetBlend(object instance, object value)
        {
            (instance as GesturesDetector).Blend = (ObjectBlendMode)value;
        }

        private object GetOptimizeTransform(object instance)
        {
            return (instance as GesturesDetector).OptimizeTransform;
        }

        private void SetOptimizeTransform(object instance, object value)
        {
            (instance as GesturesDetector).OptimizeTransform = (bool)value;
        }

        private object GetUserInteractions(object instance)
        {
            return (instance as GesturesDetector).UserInteractions;
        }

        private void SetUserInteractions(object instance, object value)
        {
            (instance as GesturesDetector).UserInteractions = (bool)value;
        }

        private object GetChildsVisibility(object instance)
        {
            return (instance as GesturesDetector).ChildsVisibility;
        }

        /// <summary>
        /// ChildsVisibility is both the property name and its type. The cast here names the type.
        /// </summary>
        private void SetChildsVisibility(object instance, object value)
        {
            (instance as GesturesDetector).ChildsVisibility = (ChildsVisibility)value;
        }

        private object GetLayer(object instance)
        {
            return (instance as GesturesDetector).Layer;
        }

        /// <summary>
        /// Layer follows the same pattern, with Layer as both the property name and the cast
        /// target.
        /// </summary>
        private void SetLayer(object instance, object value)
        {
            (instance as GesturesDetector).Layer = (Layer)value;
        }

        private object GetRotationY(object instance)
        {
            return (instance as GesturesDetector).RotationY;
        }

        /// <summary>
        /// Unboxing to float does not convert. A boxed double 90.0 or a boxed int 90 both throw
        /// InvalidCastException, so a caller must pass 90f.
        /// </summary>
        private void SetRotationY(object instance, object value)
        {
            (instance as GesturesDetector).RotationY = (float)value;
        }

        private object GetRotationX(object instance)
        {
            return (instance as GesturesDetector).RotationX;
        }

        /// <summary>
        /// Same float rule as RotationY. Values read from a parser as double must be narrowed to
        /// float before they are boxed.
        /// </summary>
        private void SetRotationX(object instance, object value)
        {
            (instance as GesturesDetector).RotationX = (float)value;
        }

        private object GetColor(object instance)
        {
            // Color is read and returned as object, so a caller has to cast it back to Color
            // before using its members.
            return (instance as GesturesDetector).Color;
        }

        /// <summary>
        /// Color comes from RenriNex.Mathematics. The value must already be a boxed Color,
        /// because no conversion from other color forms happens here.
        /// </summary>
        private void SetColor(object instance, object value)
        {
            (instance as GesturesDetector).Color = (Color)value;
        }

        private object GetVisible(object instance)
        {
            return (instance as GesturesDetector).Visible;
        }

        private void SetVisible(object instance, object value)
        {
            (instance as GesturesDetector).Visible = (bool)value;
        }

        private object GetLocked(object instance)
        {
            return (instance as GesturesDetector).Locked;
        }

        private void SetLocked(object instance, object value)
        {
            (instance as GesturesDetector).Locked = (bool)value;
        }

        private object GetStaticRendering(object instance)
        {
            return (instance as GesturesDetector).StaticRendering;
        }

        private void SetStaticRendering(object instance, object value)
        {
            (instance as GesturesDetector).StaticRendering = (bool)value;
        }

        private object GetTransform(object instance)
        {
            return (instance as GesturesDetector).Transform;
        }

        /// <summary>
        /// The value is assigned directly with the cast as its only check.
        /// </summary>
        private void SetTransform(object instance, object value)
        {
            (instance as GesturesDetector).Transform = (ObjectTransform)value;
        }

        private object GetEnabled(object instance)
        {
            return (instance as GesturesDetector).Enabled;
        }

        private void SetEnabled(object instance, object value)
        {
            (instance as GesturesDetector).Enabled = (bool)value;
        }

        private object GetHighLighted(object instance)
        {
            return (instance as GesturesDetector).HighLighted;
        }

        private void SetHighLighted(object instance, object value)
        {
            (instance as GesturesDetector).HighLighted = (bool)value;
        }

        private object GetHighLightColor(object instance)
        {
            return (instance as GesturesDetector).HighLightColor;
        }

        /// <summary>
        /// Uses the same Color type and cast as SetColor, so HighLightColor accepts exactly the
        /// inputs that Color accepts.
        /// </summary>
        private void SetHighLightColor(object instance, object value)
        {
            (instance as GesturesDetector).HighLightColor = (Color)value;
        }

        private object GetStencilMask(object instance)
        {
            return (instance as GesturesDetector).StencilMask;
        }

        /// <summary>
        /// The value must be a boxed byte. For example, a boxed int 255 throws
        /// InvalidCastException, while (byte)255 is accepted, so any range check to 0..255 has to
        /// happen before boxing.
        /// </summary>
        private void SetStencilMask(object instance, object value)
        {
            (instance as GesturesDetector).StencilMask = (byte)value;
        }

        private object GetDynamicBody(object instance)
        {
            return (instance as GesturesDetector).DynamicBody;
        }

        /// <summary>
        /// DynamicBody, FixedRotation and EnableBehavior unbox into bool the same way as Expanded.
        /// </summary>
        private void SetDynamicBody(object instance, object value)
        {
            (instance as GesturesDetector).DynamicBody = (bool)value;
        }

        private object GetFixedRotation(object instance)
        {
            return (instance as GesturesDetector).FixedRotation;
        }

        private void SetFixedRotation(object instance, object value)
        {
            (instance as GesturesDetector).FixedRotation = (bool)value;
        }

        private object GetBehavior(object instance)
        {
            return (instance as GesturesDetector).Behavior;
        }

        /// <summary>
        /// A non-string value is not converted through ToString. For example, a boxed int 5 throws
        /// InvalidCastException instead of becoming "5". A null value is assigned as null.
        /// </summary>
        private void SetBehavior(object instance, object value)
        {
            (instance as GesturesDetector).Behavior = (string)value;
        }

        private object GetBehaviorOptions(object instance)
        {
            return (instance as GesturesDetector).BehaviorOptions;
        }

        /// <summary>
        /// BehaviorOptions is cast with no check beyond its type, so the object passed in is
        /// assigned as it is.
        /// </summary>
        private void SetBehaviorOptions(object instance, object value)
        {
            (instance as GesturesDetector).BehaviorOptions = (BehaviorOptions)value;
        }

        private object GetNativeDataModel(object instance)
        {
            return (instance as GesturesDetector).NativeDataModel;
        }

        /// <summary>
        /// The value must already be an ObjectNativeDataModel. This setter does no mapping from any
        /// other model type.
        /// </summary>
        private void SetNativeDataModel(object instance, object value)
        {
            (instance as GesturesDetector).NativeDataModel = (ObjectNativeDataModel)value;
        }

        private object GetEnableBehavior(object instance)
        {
            return (instance as GesturesDetector).EnableBehavior;
        }

        private void SetEnableBehavior(object instance, object value)
        {
            (instance as GesturesDetector).EnableBehavior = (bool)value;
        }

        private object GetMetaData(object instance)
        {
            // Returns whatever the MetaData property yields, typed as object.
            return (instance as GesturesDetector).MetaData;
        }

        /// <summary>
        /// The fully qualified type name avoids clashing with the MetaData property name. It
        /// resolves to RenriNex.Objects.Models.ObjectsMetaData.
        /// </summary>
        private void SetMetaData(object instance, object value)
        {
            (instance as GesturesDetector).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;
        }

        private object GetId(object instance)
        {
            return (instance as GesturesDetector).Id;
        }

        /// <summary>
        /// Same string rule as SetBehavior: a null value is assigned as null, and any non-string
        /// throws InvalidCastException.
        /// </summary>
        private void SetId(object instance, object value)
        {
            (instance as GesturesDetector).Id = (string)value;
        }

        private object GetName(object instance)
        {
            return (instance as GesturesDetector).Name;
        }

        /// <summary>
        /// Last registered pair. It follows the same string cast as Id and Behavior, so a value
        /// that passes one of these three setters also passes the other two.
        /// </summary>
        private void SetName(object instance, object value)
        {
            (instance as GesturesDetector).Name = (string)value;
        }
    }
}
