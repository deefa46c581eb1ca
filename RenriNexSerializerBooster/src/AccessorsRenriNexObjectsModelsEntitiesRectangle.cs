/*
 * Exposes the properties of a RenriNex Rectangle as pairs of untyped delegates, so code that holds
 * only an object and a property name can read or write a property by direct property access
 * instead of reflection calls. The constructor passes each name, together with its getter and
 * setter, to AddAccessor from the ReflectionAccessors base. Each getter casts the instance to
 * Rectangle and returns the property as object. Each setter casts both the instance and the
 * incoming value before it assigns. All type checking happens at these casts, so a wrong instance,
 * or a value boxed as the wrong type, fails with an exception at call time rather than at compile
 * time.
 */
using RenriNex.Engine.StaticReflection;
using System;
using System.Collections.Generic;
using System.Linq;
namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// The class declares no fields of its own; its state is whatever the base class keeps from the
    /// AddAccessor calls. Every accessor method is private, so outside code reaches them only
    /// through the delegates registered in the constructor.
    /// </summary>
    public class AccessorsRenriNexObjectsModelsEntitiesRectangle : ReflectionAccessors
    {
        /// <summary>
        /// Registers 43 name, getter and setter triples, one AddAccessor call per property. An
        /// instance is ready to use as soon as this returns, because no other setup step exists in
        /// the class.
        /// </summary>
        public AccessorsRenriNexObjectsModelsEntitiesRectangle()
        {
            // The names are plain string literals rather than nameof. Renaming a Rectangle
            // property breaks the matching getter and setter at compile time but leaves this key
            // unchanged, so the literal must be edited by hand to stay in step with the property.
            AddAccessor("LeftTop", GetLeftTop, SetLeftTop);
            AddAccessor("RightBottom", GetRightBottom, SetRightBottom);
            // Parent, Childs, Components and ComponentsGroups pass object references straight
            // through. The float, bool and byte entries below differ: their getters box a fresh
            // copy on every call.
            AddAccessor("Parent", GetParent, SetParent);
            AddAccessor("Childs", GetChilds, SetChilds);
            AddAccessor("Components", GetComponents, SetComponents);
            AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
            // LeftTopX through RightBottomY are registered in addition to LeftTop and RightBottom,
            // so both the Vector form and the four single-precision coordinates are reachable
            // under separate names. How setting one affects the other is decided inside Rectangle,
            // not here.
            AddAccessor("LeftTopX", GetLeftTopX, SetLeftTopX);
            AddAccessor("LeftTopY", GetLeftTopY, SetLeftTopY);
            AddAccessor("RightBottomX", GetRightBottomX, SetRightBottomX);
            AddAccessor("RightBottomY", GetRightBottomY, SetRightBottomY);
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
            // MetaData, Id and Name are reached through a BasicObject cast, while the other
            // entries go through VisualObject, BasicSceneObject or Rectangle itself.
            AddAccessor("MetaData", GetMetaData, SetMetaData);
            AddAccessor("Id", GetId, SetId);
            AddAccessor("Name", GetName, SetName);
        }
        /// <summary>
        /// Casts straight to Rectangle because LeftTop is read off Rectangle itself. Any other
        /// object type throws InvalidCastException. A null instance gets through the cast and then
        /// throws NullReferenceException on the member access.
        /// </summary>
        private object GetLeftTop(object instance)
        {
            return ((RenriNex.Objects.Models.Entities.Rectangle)instance).LeftTop;
        }
        /// <summary>
        /// The value must already be a Vector, because the cast performs no conversion. The setter
        /// does no validation of its own, so any rule on the corner's value has to live in the
        /// property.
        /// </summary>
        private void SetLeftTop(object instance, object value)
        {
            ((RenriNex.Objects.Models.Entities.Rectangle)instance).LeftTop = (RenriNex.Mathematics.Vector)value;
        }
        private object GetRightBottom(object instance)
        {
            return ((RenriNex.Objects.Models.Entities.Rectangle)instance).RightBottom;
        }
        private void SetRightBottom(object instance, object value)
        {
            ((RenriNex.Objects.Models.Entities.Rectangle)instance).RightBottom = (RenriNex.Mathematics.Vector)value;
        }
        /// <summary>
        /// The upcast to VisualObject makes the compiler bind to the Parent declared on that type.
        /// If Rectangle declared its own Parent with the new modifier, this line would still read
        /// the base member, not the hiding one.
        /// </summary>
        private object GetParent(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).Parent;
        }
        /// <summary>
        /// A cast to a reference type lets null through, so this setter can clear the parent. A
        /// value that cannot be converted to VisualObject throws InvalidCastException before any
        /// assignment is made.
        /// </summary>
        private void SetParent(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).Parent = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }
        /// <summary>
        /// Returns whatever reference the Childs property hands back, typed as object; the accessor
        /// itself builds no new list.
        /// </summary>
        private object GetChilds(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).Childs;
        }
        /// <summary>
        /// The cast needs a List of VisualObject exactly, because List types are not covariant. For
        /// example, a List&lt;Rectangle&gt; fails here with InvalidCastException even though every
        /// item in it is a VisualObject.
        /// </summary>
        private void SetChilds(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).Childs = (System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>)value;
        }
        /// <summary>
        /// Components and ComponentsGroups go through BasicSceneObject, so these accessors bind to
        /// that type's declarations.
        /// </summary>
        private object GetComponents(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).Components;
        }
        /// <summary>
        /// As with Childs, only a List of ObjectComponent is accepted. A list of a derived
        /// component type, or an array of components, is rejected by the cast.
        /// </summary>
        private void SetComponents(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).Components = (System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>)value;
        }
        private object GetComponentsGroups(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).ComponentsGroups;
        }
        /// <summary>
        /// Requires a Dictionary keyed by string with ComponentsGroup values, or a subclass of it.
        /// The comparer is not part of the type, so a case-insensitive dictionary passes, but a
        /// different IDictionary implementation fails.
        /// </summary>
        private void SetComponentsGroups(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).ComponentsGroups = (System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value;
        }
        /// <summary>
        /// Each read boxes the float into a new object. Two reads compared with == as objects are
        /// therefore never reference-equal, even when the numbers match.
        /// </summary>
        private object GetLeftTopX(object instance)
        {
            return ((RenriNex.Objects.Models.Entities.Rectangle)instance).LeftTopX;
        }
        /// <summary>
        /// Unboxing to Single demands a boxed float exactly. A boxed double 3.0 or int 3 throws
        /// InvalidCastException, and null throws NullReferenceException, so a caller holding a
        /// parsed number must convert it to float first.
        /// </summary>
        private void SetLeftTopX(object instance, object value)
        {
            ((RenriNex.Objects.Models.Entities.Rectangle)instance).LeftTopX = (System.Single)value;
        }
        private object GetLeftTopY(object instance)
        {
            return ((RenriNex.Objects.Models.Entities.Rectangle)instance).LeftTopY;
        }
        /// <summary>
        /// The same exact-unboxing rule applies here: 2.5f boxed is accepted, while 2.5 boxed as a
        /// double is not.
        /// </summary>
        private void SetLeftTopY(object instance, object value)
        {
            ((RenriNex.Objects.Models.Entities.Rectangle)instance).LeftTopY = (System.Single)value;
        }
        private object GetRightBottomX(object instance)
        {
            return ((RenriNex.Objects.Models.Entities.Rectangle)instance).RightBottomX;
        }
        /// <summary>
        /// Because this coordinate is set on its own, the corner's other coordinate and the LeftTop
        /// pair are not touched by this accessor.
        /// </summary>
        private void SetRightBottomX(object instance, object value)
        {
            ((RenriNex.Objects.Models.Entities.Rectangle)instance).RightBottomX = (System.Single)value;
        }
        private object GetRightBottomY(object instance)
        {
            return ((RenriNex.Objects.Models.Entities.Rectangle)instance).RightBottomY;
        }
        /// <summary>
        /// The last of the four coordinate setters; like the others, it neither orders the corners
        /// nor checks that RightBottom lies beyond LeftTop.
        /// </summary>
        private void SetRightBottomY(object instance, object value)
        {
            ((RenriNex.Objects.Models.Entities.Rectangle)instance).RightBottomY = (System.Single)value;
        }
        /// <summary>
        /// Returns the array reference that Tags yields. The accessor makes no copy of it, so
        /// editing the array's elements edits whatever array that reference points to.
        /// </summary>
        private object GetTags(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).Tags;
        }
        /// <summary>
        /// The cast accepts a string array or null. An object array holding only strings still
        /// fails, because array covariance lets a string[] be seen as object[] but not the other
        /// way round.
        /// </summary>
        private void SetTags(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).Tags = (System.String[])value;
        }
        private object GetExpanded(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).Expanded;
        }
        /// <summary>
        /// Requires a boxed bool. A boxed 0 or 1 is rejected instead of being read as false or
        /// true.
        /// </summary>
        private void SetExpanded(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).Expanded = (System.Boolean)value;
        }
        /// <summary>
        /// AnchorSafeZone and the four side anchors are independent entries. This class sets each
        /// one alone and never touches another as a side effect.
        /// </summary>
        private object GetAnchorSafeZone(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).AnchorSafeZone;
        }
        private void SetAnchorSafeZone(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).AnchorSafeZone = (System.Boolean)value;
        }
        private object GetAnchorLeft(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).AnchorLeft;
        }
        private void SetAnchorLeft(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).AnchorLeft = (System.Boolean)value;
        }
        private object GetAnchorTop(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).AnchorTop;
        }
        private void SetAnchorTop(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).AnchorTop = (System.Boolean)value;
        }
        private object GetAnchorRight(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).AnchorRight;
        }
        private void SetAnchorRight(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).AnchorRight = (System.Boolean)value;
        }
        private object GetAnchorBottom(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).AnchorBottom;
        }
        /// <summary>
        /// Setting all four side anchors to true takes four separate setter calls; there is no
        /// combined entry.
        /// </summary>
        private void SetAnchorBottom(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).AnchorBottom = (System.Boolean)value;
        }
        private object GetAdditiveBlend(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).AdditiveBlend;
        }
        private void SetAdditiveBlend(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).AdditiveBlend = (System.Boolean)value;
        }
        private object GetBlend(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).Blend;
        }
        /// <summary>
        /// A cast from object runs no user-defined conversion, so a string that names a blend mode
        /// is rejected; the value must already be an ObjectBlendMode.
        /// </summary>
        private void SetBlend(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).Blend = (RenriNex.Objects.Models.Abstracts.ObjectBlendMode)value;
        }
        private object GetOptimizeTransform(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).OptimizeTransform;
        }
        private void SetOptimizeTransform(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).OptimizeTransform = (System.Boolean)value;
        }
        private object GetUserInteractions(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).UserInteractions;
        }
        private void SetUserInteractions(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).UserInteractions = (System.Boolean)value;
        }
        private object GetChildsVisibility(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).ChildsVisibility;
        }
        /// <summary>
        /// The cast targets the ChildsVisibility type from Abstracts, which shares its name with
        /// the property. A boxed bool therefore does not pass here.
        /// </summary>
        private void SetChildsVisibility(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).ChildsVisibility = (RenriNex.Objects.Models.Abstracts.ChildsVisibility)value;
        }
        private object GetLayer(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).Layer;
        }
        /// <summary>
        /// The fully qualified Layer type keeps this cast pointing at the Models type even though
        /// the property has the same name.
        /// </summary>
        private void SetLayer(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).Layer = (RenriNex.Objects.Models.Layer)value;
        }
        private object GetRotationY(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).RotationY;
        }
        /// <summary>
        /// Rotations take floats under the same exact-unboxing rule. No wrapping or clamping
        /// happens in this class, so a value of 720 is passed on unchanged.
        /// </summary>
        private void SetRotationY(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).RotationY = (System.Single)value;
        }
        private object GetRotationX(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).RotationX;
        }
        private void SetRotationX(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).RotationX = (System.Single)value;
        }
        private object GetColor(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).Color;
        }
        /// <summary>
        /// Color and HighLightColor both cast to RenriNex.Mathematics.Color, so a value read
        /// through either getter can be written through either setter.
        /// </summary>
        private void SetColor(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).Color = (RenriNex.Mathematics.Color)value;
        }
        private object GetVisible(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).Visible;
        }
        /// <summary>
        /// Visibility is set only on this object; nothing here pushes the flag down to Childs.
        /// </summary>
        private void SetVisible(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).Visible = (System.Boolean)value;
        }
        private object GetLocked(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).Locked;
        }
        /// <summary>
        /// Locked is a plain flag at this level; the setter itself does not refuse other writes
        /// when it is true.
        /// </summary>
        private void SetLocked(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).Locked = (System.Boolean)value;
        }
        private object GetStaticRendering(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).StaticRendering;
        }
        private void SetStaticRendering(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).StaticRendering = (System.Boolean)value;
        }
        private object GetTransform(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).Transform;
        }
        /// <summary>
        /// Replaces the ObjectTransform the property holds with the value passed; the accessor does
        /// no merging of its own.
        /// </summary>
        private void SetTransform(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).Transform = (RenriNex.Objects.Models.ObjectTransform)value;
        }
        private object GetEnabled(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).Enabled;
        }
        /// <summary>
        /// Enabled comes from VisualObject and is a separate entry from EnableBehavior, which goes
        /// through BasicSceneObject.
        /// </summary>
        private void SetEnabled(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).Enabled = (System.Boolean)value;
        }
        private object GetHighLighted(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).HighLighted;
        }
        private void SetHighLighted(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).HighLighted = (System.Boolean)value;
        }
        private object GetHighLightColor(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).HighLightColor;
        }
        /// <summary>
        /// Like the other setters, this one does not check HighLighted, so a color can be stored
        /// while highlighting is off.
        /// </summary>
        private void SetHighLightColor(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).HighLightColor = (RenriNex.Mathematics.Color)value;
        }
        private object GetStencilMask(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).StencilMask;
        }
        /// <summary>
        /// Needs a boxed byte. A boxed int 255 throws InvalidCastException even though the value
        /// fits, so pass (byte)255 or convert first.
        /// </summary>
        private void SetStencilMask(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).StencilMask = (System.Byte)value;
        }
        private object GetDynamicBody(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).DynamicBody;
        }
        private void SetDynamicBody(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).DynamicBody = (System.Boolean)value;
        }
        private object GetFixedRotation(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).FixedRotation;
        }
        /// <summary>
        /// Plain bool setter; this class enforces no dependency between DynamicBody and
        /// FixedRotation.
        /// </summary>
        private void SetFixedRotation(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).FixedRotation = (System.Boolean)value;
        }
        private object GetBehavior(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).Behavior;
        }
        /// <summary>
        /// The cast accepts any string, including an empty one, as well as null. No lookup of the
        /// named behavior happens in this accessor.
        /// </summary>
        private void SetBehavior(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).Behavior = (System.String)value;
        }
        private object GetBehaviorOptions(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).BehaviorOptions;
        }
        /// <summary>
        /// BehaviorOptions is replaced as a whole object reference; individual options are not
        /// reachable through this class.
        /// </summary>
        private void SetBehaviorOptions(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).BehaviorOptions = (RenriNex.Objects.Models.Abstracts.BehaviorOptions)value;
        }
        private object GetNativeDataModel(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).NativeDataModel;
        }
        /// <summary>
        /// Only an ObjectNativeDataModel or null passes the cast; the model is not inspected here.
        /// </summary>
        private void SetNativeDataModel(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).NativeDataModel = (RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value;
        }
        private object GetEnableBehavior(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).EnableBehavior;
        }
        /// <summary>
        /// This flag is stored separately from Behavior; setting it does not require Behavior to be
        /// non-empty.
        /// </summary>
        private void SetEnableBehavior(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).EnableBehavior = (System.Boolean)value;
        }
        private object GetMetaData(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.BasicObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).MetaData;
        }
        /// <summary>
        /// ObjectsMetaData is assigned as given; a null value passes the cast and reaches the
        /// property.
        /// </summary>
        private void SetMetaData(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.BasicObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;
        }
        private object GetId(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.BasicObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).Id;
        }
        /// <summary>
        /// Id is assigned as given, with no uniqueness or null check, so any such rule has to live
        /// in the property or in its callers.
        /// </summary>
        private void SetId(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.BasicObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).Id = (System.String)value;
        }
        private object GetName(object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.BasicObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).Name;
        }
        /// <summary>
        /// Last registered entry. Like Id, Name accepts any string or null without checks in this
        /// class.
        /// </summary>
        private void SetName(object instance, object value)
        {
            ((RenriNex.Objects.Models.Abstracts.BasicObject)((RenriNex.Objects.Models.Entities.Rectangle)instance)).Name = (System.String)value;
        }
    }
}
