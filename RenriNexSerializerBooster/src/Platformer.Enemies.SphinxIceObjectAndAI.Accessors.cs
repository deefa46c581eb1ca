/*
 * Registers named getter and setter delegates for an ice enemy object type and for a set of enemy
 * AI settings types, so callers can read and write properties by string key. Each class derives
 * from ReflectionAccessors and, in its constructor, calls AddAccessor once per property, passing
 * the property's name, a getter from an untyped instance to a boxed Object, and a setter taking an
 * untyped instance and value. Every getter and setter first converts the instance with as to its
 * concrete type, so a null or wrongly typed instance becomes null and the following member access
 * throws NullReferenceException. Setters then convert the value with an explicit cast, which
 * unboxes value types and type-checks reference types without converting anything. The
 * AIProfileShared accessors hold properties whose values are instances of the AI types handled by
 * the other classes here.
 */
using RenriNex;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Handles Platformer.Enemies.Specialism.Sphinx.IceObject. Most properties are reached through
    /// a cast up to VisualObject, BasicSceneObject or BasicObject, depending on which class
    /// declares them. IsTargetEnabled is the one property read and written on IceObject itself.
    /// </summary>
    public class AccessorsPlatformerEnemiesSpecialismSphinxIceObject : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        /// <summary>
        /// Adds 38 entries, one per property, each pairing a string key with the matching Get and
        /// Set method. Nothing ties a key to its property at compile time, so renaming a property
        /// leaves the old key in place until the string here is changed as well.
        /// </summary>
        public AccessorsPlatformerEnemiesSpecialismSphinxIceObject()
        {
            // This class declares no AddAccessor of its own, so base.AddAccessor here and
            // this.AddAccessor below reach the same inherited method for an instance of this
            // class. Each setter lambda only forwards its two arguments to the private Set method.
            base.AddAccessor("Parent", new Func<Object, Object>(GetParent), (o, v) => SetParent(o, v));
            // Childs, Components and ComponentsGroups are collection-typed. Their setters accept
            // only the exact generic types cast in SetChilds, SetComponents and
            // SetComponentsGroups, or null.
            this.AddAccessor("Childs", new Func<Object, Object>(GetChilds), (o, v) => this.SetChilds(o, v));
            this.AddAccessor("Components", new Func<Object, Object>(GetComponents), (o, v) => this.SetComponents(o, v));
            this.AddAccessor("ComponentsGroups", new Func<Object, Object>(GetComponentsGroups), (o, v) => this.SetComponentsGroups(o, v));
            this.AddAccessor("IsTargetEnabled", new Func<Object, Object>(GetIsTargetEnabled), (o, v) => this.SetIsTargetEnabled(o, v));
            this.AddAccessor("Tags", new Func<Object, Object>(GetTags), (o, v) => this.SetTags(o, v));
            this.AddAccessor("Expanded", new Func<Object, Object>(GetExpanded), (o, v) => this.SetExpanded(o, v));
            this.AddAccessor("AnchorSafeZone", new Func<Object, Object>(GetAnchorSafeZone), (o, v) => this.SetAnchorSafeZone(o, v));
            this.AddAccessor("AnchorLeft", new Func<Object, Object>(GetAnchorLeft), (o, v) => this.SetAnchorLeft(o, v));
            this.AddAccessor("AnchorTop", new Func<Object, Object>(GetAnchorTop), (o, v) => this.SetAnchorTop(o, v));
            this.AddAccessor("AnchorRight", new Func<Object, Object>(GetAnchorRight), (o, v) => this.SetAnchorRight(o, v));
            this.AddAccessor("AnchorBottom", new Func<Object, Object>(GetAnchorBottom), (o, v) => this.SetAnchorBottom(o, v));
            this.AddAccessor("AdditiveBlend", new Func<Object, Object>(GetAdditiveBlend), (o, v) => this.SetAdditiveBlend(o, v));
            this.AddAccessor("Blend", new Func<Object, Object>(GetBlend), (o, v) => this.SetBlend(o, v));
            this.AddAccessor("OptimizeTransform", new Func<Object, Object>(GetOptimizeTransform), (o, v) => this.SetOptimizeTransform(o, v));
            this.AddAccessor("UserInteractions", new Func<Object, Object>(GetUserInteractions), (o, v) => this.SetUserInteractions(o, v));
            this.AddAccessor("ChildsVisibility", new Func<Object, Object>(GetChildsVisibility), (o, v) => this.SetChildsVisibility(o, v));
            this.AddAccessor("Layer", new Func<Object, Object>(GetLayer), (o, v) => this.SetLayer(o, v));
            this.AddAccessor("RotationY", new Func<Object, Object>(GetRotationY), (o, v) => this.SetRotationY(o, v));
            this.AddAccessor("RotationX", new Func<Object, Object>(GetRotationX), (o, v) => this.SetRotationX(o, v));
            this.AddAccessor("Color", new Func<Object, Object>(GetColor), (o, v) => this.SetColor(o, v));
            this.AddAccessor("Visible", new Func<Object, Object>(GetVisible), (o, v) => this.SetVisible(o, v));
            this.AddAccessor("Locked", new Func<Object, Object>(GetLocked), (o, v) => this.SetLocked(o, v));
            this.AddAccessor("StaticRendering", new Func<Object, Object>(GetStaticRendering), (o, v) => this.SetStaticRendering(o, v));
            this.AddAccessor("Transform", new Func<Object, Object>(GetTransform), (o, v) => this.SetTransform(o, v));
            this.AddAccessor("Enabled", new Func<Object, Object>(GetEnabled), (o, v) => this.SetEnabled(o, v));
            this.AddAccessor("HighLighted", new Func<Object, Object>(GetHighLighted), (o, v) => this.SetHighLighted(o, v));
            this.AddAccessor("HighLightColor", new Func<Object, Object>(GetHighLightColor), (o, v) => this.SetHighLightColor(o, v));
            this.AddAccessor("StencilMask", new Func<Object, Object>(GetStencilMask), (o, v) => this.SetStencilMask(o, v));
            this.AddAccessor("DynamicBody", new Func<Object, Object>(GetDynamicBody), (o, v) => this.SetDynamicBody(o, v));
            this.AddAccessor("FixedRotation", new Func<Object, Object>(GetFixedRotation), (o, v) => this.SetFixedRotation(o, v));
            this.AddAccessor("Behavior", new Func<Object, Object>(GetBehavior), (o, v) => this.SetBehavior(o, v));
            this.AddAccessor("BehaviorOptions", new Func<Object, Object>(GetBehaviorOptions), (o, v) => this.SetBehaviorOptions(o, v));
            this.AddAccessor("NativeDataModel", new Func<Object, Object>(GetNativeDataModel), (o, v) => this.SetNativeDataModel(o, v));
            this.AddAccessor("EnableBehavior", new Func<Object, Object>(GetEnableBehavior), (o, v) => this.SetEnableBehavior(o, v));
            this.AddAccessor("MetaData", new Func<Object, Object>(GetMetaData), (o, v) => this.SetMetaData(o, v));
            this.AddAccessor("Id", new Func<Object, Object>(GetId), (o, v) => this.SetId(o, v));
            this.AddAccessor("Name", new Func<Object, Object>(GetName), (o, v) => this.SetName(o, v));
        }
        /// <summary>
        /// If instance is null or not an IceObject, as yields null, and reading .Parent then throws
        /// NullReferenceException rather than InvalidCastException. The same holds for every getter
        /// and setter in this file.
        /// </summary>
        private Object GetParent(Object instance)
        {
            // Reading through the VisualObject static type binds to the member as VisualObject
            // sees it. A same-named member declared with new lower in the hierarchy would
            // therefore not be used.
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).Parent;
        }
        /// <summary>
        /// A null value is stored as is, because casting null to a reference type succeeds. A value
        /// that is not a VisualObject throws InvalidCastException before anything is written.
        /// </summary>
        private void SetParent(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).Parent = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }
        /// <summary>
        /// Returns whatever the Childs property yields. Nothing is copied in this method, so the
        /// caller gets the reference the property hands out.
        /// </summary>
        private Object GetChilds(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).Childs;
        }
        /// <summary>
        /// The cast needs a List&lt;VisualObject&gt; exactly. List&lt;T&gt; is not covariant, so a
        /// List&lt;IceObject&gt; holding valid children still throws InvalidCastException here, as
        /// does an array of VisualObject.
        /// </summary>
        private void SetChilds(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).Childs = (System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>)value;
        }
        /// <summary>
        /// Components, ComponentsGroups, Behavior, BehaviorOptions, NativeDataModel and
        /// EnableBehavior are read through BasicSceneObject rather than VisualObject, because these
        /// getters and setters cast to that class.
        /// </summary>
        private Object GetComponents(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).Components;
        }
        /// <summary>
        /// Accepts null or a List&lt;ObjectComponent&gt;. A list typed on a class derived from
        /// ObjectComponent throws InvalidCastException, for the same reason as SetChilds.
        /// </summary>
        private void SetComponents(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).Components = (System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>)value;
        }
        private Object GetComponentsGroups(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).ComponentsGroups;
        }
        /// <summary>
        /// Needs a Dictionary&lt;String, ComponentsGroup&gt; or null. A SortedDictionary with the
        /// same key and value types, or a Dictionary whose value type derives from ComponentsGroup,
        /// throws InvalidCastException because the cast does no conversion.
        /// </summary>
        private void SetComponentsGroups(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).ComponentsGroups = (System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value;
        }
        /// <summary>
        /// The only IceObject member here accessed without an upcast, so it binds to
        /// IsTargetEnabled as IceObject exposes it, including any declaration that hides a base
        /// member.
        /// </summary>
        private Object GetIsTargetEnabled(Object instance)
        {
            return (instance as Platformer.Enemies.Specialism.Sphinx.IceObject).IsTargetEnabled;
        }
        /// <summary>
        /// Unboxes to Boolean. A boxed true works, while a null value throws NullReferenceException
        /// and the string "true" throws InvalidCastException, since no parsing takes place.
        /// </summary>
        private void SetIsTargetEnabled(Object instance, Object value)
        {
            (instance as Platformer.Enemies.Specialism.Sphinx.IceObject).IsTargetEnabled = (System.Boolean)value;
        }
        /// <summary>
        /// Tags is a String[]. The getter returns the array reference that the property yields, not
        /// a copy made here.
        /// </summary>
        private Object GetTags(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).Tags;
        }
        /// <summary>
        /// Any String[] or null is accepted. An object[] that happens to hold only strings, or a
        /// List&lt;String&gt;, throws InvalidCastException: array covariance lets a string[] act as
        /// object[], but not the reverse.
        /// </summary>
        private void SetTags(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).Tags = (System.String[])value;
        }
        /// <summary>
        /// Value-type results such as this Boolean are boxed into the returned Object, so callers
        /// must unbox with the matching type (bool) or use Convert.
        /// </summary>
        private Object GetExpanded(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).Expanded;
        }
        private void SetExpanded(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).Expanded = (System.Boolean)value;
        }
        /// <summary>
        /// AnchorSafeZone and the four Anchor flags below all go through VisualObject. Each setter
        /// needs a boxed Boolean.
        /// </summary>
        private Object GetAnchorSafeZone(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).AnchorSafeZone;
        }
        private void SetAnchorSafeZone(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).AnchorSafeZone = (System.Boolean)value;
        }
        /// <summary>
        /// Each of the four anchor sides is read and written on its own. Nothing here makes
        /// AnchorLeft and AnchorRight, or AnchorTop and AnchorBottom, agree with each other.
        /// </summary>
        private Object GetAnchorLeft(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).AnchorLeft;
        }
        private void SetAnchorLeft(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).AnchorLeft = (System.Boolean)value;
        }
        private Object GetAnchorTop(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).AnchorTop;
        }
        private void SetAnchorTop(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).AnchorTop = (System.Boolean)value;
        }
        private Object GetAnchorRight(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).AnchorRight;
        }
        private void SetAnchorRight(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).AnchorRight = (System.Boolean)value;
        }
        private Object GetAnchorBottom(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).AnchorBottom;
        }
        private void SetAnchorBottom(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).AnchorBottom = (System.Boolean)value;
        }
        /// <summary>
        /// AdditiveBlend is a Boolean kept apart from Blend, and the two are written through
        /// separate entries. Setting one does nothing to the other in this code.
        /// </summary>
        private Object GetAdditiveBlend(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).AdditiveBlend;
        }
        private void SetAdditiveBlend(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).AdditiveBlend = (System.Boolean)value;
        }
        private Object GetBlend(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).Blend;
        }
        private void SetBlend(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).Blend = (RenriNex.Objects.Models.Abstracts.ObjectBlendMode)value;
        }
        private Object GetOptimizeTransform(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).OptimizeTransform;
        }
        private void SetOptimizeTransform(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).OptimizeTransform = (System.Boolean)value;
        }
        private Object GetUserInteractions(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).UserInteractions;
        }
        private void SetUserInteractions(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).UserInteractions = (System.Boolean)value;
        }
        private Object GetChildsVisibility(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).ChildsVisibility;
        }
        private void SetChildsVisibility(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).ChildsVisibility = (RenriNex.Objects.Models.Abstracts.ChildsVisibility)value;
        }
        private Object GetLayer(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).Layer;
        }
        private void SetLayer(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).Layer = (RenriNex.Objects.Models.Layer)value;
        }
        /// <summary>
        /// RotationY and RotationX are both Single. The getter returns a boxed float, so unboxing
        /// it as double on the caller's side throws InvalidCastException.
        /// </summary>
        private Object GetRotationY(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).RotationY;
        }
        /// <summary>
        /// Unboxes to Single. A boxed Double such as 90.0 throws InvalidCastException, so a caller
        /// holding a double must first convert it, e.g. (float)90.0, before boxing.
        /// </summary>
        private void SetRotationY(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).RotationY = (System.Single)value;
        }
        private Object GetRotationX(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).RotationX;
        }
        private void SetRotationX(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).RotationX = (System.Single)value;
        }
        /// <summary>
        /// Color and HighLightColor are both RenriNex.Mathematics.Color, and each setter accepts a
        /// value only if it is of that type.
        /// </summary>
        private Object GetColor(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).Color;
        }
        private void SetColor(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).Color = (RenriNex.Mathematics.Color)value;
        }
        private Object GetVisible(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).Visible;
        }
        private void SetVisible(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).Visible = (System.Boolean)value;
        }
        private Object GetLocked(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).Locked;
        }
        private void SetLocked(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).Locked = (System.Boolean)value;
        }
        private Object GetStaticRendering(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).StaticRendering;
        }
        private void SetStaticRendering(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).StaticRendering = (System.Boolean)value;
        }
        /// <summary>
        /// Transform is set as a whole ObjectTransform, so partial updates go through the object
        /// returned by GetTransform rather than through this table.
        /// </summary>
        private Object GetTransform(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).Transform;
        }
        private void SetTransform(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).Transform = (RenriNex.Objects.Models.ObjectTransform)value;
        }
        private Object GetEnabled(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).Enabled;
        }
        private void SetEnabled(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).Enabled = (System.Boolean)value;
        }
        private Object GetHighLighted(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).HighLighted;
        }
        private void SetHighLighted(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).HighLighted = (System.Boolean)value;
        }
        private Object GetHighLightColor(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).HighLightColor;
        }
        private void SetHighLightColor(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).HighLightColor = (RenriNex.Mathematics.Color)value;
        }
        private Object GetStencilMask(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).StencilMask;
        }
        /// <summary>
        /// Unboxes to Byte. A boxed Int32 holding 1 throws InvalidCastException even though 1 fits
        /// in a byte, because unboxing never narrows. Pass (byte)1 instead.
        /// </summary>
        private void SetStencilMask(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).StencilMask = (System.Byte)value;
        }
        /// <summary>
        /// DynamicBody and FixedRotation are plain Boolean flags on VisualObject. Their setters
        /// need a boxed bool, just like Visible or Locked.
        /// </summary>
        private Object GetDynamicBody(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).DynamicBody;
        }
        private void SetDynamicBody(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).DynamicBody = (System.Boolean)value;
        }
        private Object GetFixedRotation(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).FixedRotation;
        }
        private void SetFixedRotation(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.VisualObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).FixedRotation = (System.Boolean)value;
        }
        private Object GetBehavior(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).Behavior;
        }
        /// <summary>
        /// Any String or null is stored. A non-string value, such as a boxed Int32, throws
        /// InvalidCastException.
        /// </summary>
        private void SetBehavior(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).Behavior = (System.String)value;
        }
        private Object GetBehaviorOptions(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).BehaviorOptions;
        }
        private void SetBehaviorOptions(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).BehaviorOptions = (RenriNex.Objects.Models.Abstracts.BehaviorOptions)value;
        }
        private Object GetNativeDataModel(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).NativeDataModel;
        }
        private void SetNativeDataModel(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).NativeDataModel = (RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value;
        }
        /// <summary>
        /// EnableBehavior is a Boolean kept beside the Behavior string. These entries read and
        /// write the two values independently.
        /// </summary>
        private Object GetEnableBehavior(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).EnableBehavior;
        }
        private void SetEnableBehavior(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).EnableBehavior = (System.Boolean)value;
        }
        /// <summary>
        /// MetaData, Id and Name are read through BasicObject, the third base-class cast used in
        /// this class.
        /// </summary>
        private Object GetMetaData(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).MetaData;
        }
        private void SetMetaData(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;
        }
        private Object GetId(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).Id;
        }
        /// <summary>
        /// Stores any string or null as given. This method does not check for empty or duplicate
        /// ids.
        /// </summary>
        private void SetId(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).Id = (System.String)value;
        }
        private Object GetName(Object instance)
        {
            return ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).Name;
        }
        /// <summary>
        /// Like SetId, this passes the string straight to the property without trimming, checking
        /// for empty values or checking for uniqueness.
        /// </summary>
        private void SetName(Object instance, Object value)
        {
            ((RenriNex.Objects.Models.Abstracts.BasicObject)(instance as Platformer.Enemies.Specialism.Sphinx.IceObject)).Name = (System.String)value;
        }
    }
    /// <summary>
    /// The constructor adds no entries, so this instance registers no accessor of its own for
    /// AIAttakBack.
    /// </summary>
    public class AccessorsPlatformerEnemiesAIAIAttakBack : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerEnemiesAIAIAttakBack()
        {
        }
    }
    /// <summary>
    /// Covers Platformer.Enemies.AI.AIBlock, whose one registered property, HealthLimit, is a
    /// Single.
    /// </summary>
    public class AccessorsPlatformerEnemiesAIAIBlock : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerEnemiesAIAIBlock()
        {
            base.AddAccessor("HealthLimit", new Func<Object, Object>(GetHealthLimit), (o, v) => SetHealthLimit(o, v));
        }
        private Object GetHealthLimit(Object instance)
        {
            return (instance as Platformer.Enemies.AI.AIBlock).HealthLimit;
        }
        /// <summary>
        /// Needs a boxed Single. A boxed Int32 such as 50 throws InvalidCastException, even though
        /// 50 would convert to 50f implicitly in typed code, because unboxing does not convert.
        /// </summary>
        private void SetHealthLimit(Object instance, Object value)
        {
            (instance as Platformer.Enemies.AI.AIBlock).HealthLimit = (System.Single)value;
        }
    }
    /// <summary>
    /// Covers AICounterAttack, which has one Int32 property, AttackCount.
    /// </summary>
    public class AccessorsPlatformerEnemiesAIAICounterAttack : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerEnemiesAIAICounterAttack()
        {
            base.AddAccessor("AttackCount", new Func<Object, Object>(GetAttackCount), (o, v) => SetAttackCount(o, v));
        }
        private Object GetAttackCount(Object instance)
        {
            return (instance as Platformer.Enemies.AI.AICounterAttack).AttackCount;
        }
        /// <summary>
        /// Unboxes to Int32, so a boxed Int64 3L or a boxed Single 3f throws InvalidCastException.
        /// Negative numbers are stored unchanged, because no range is checked here.
        /// </summary>
        private void SetAttackCount(Object instance, Object value)
        {
            (instance as Platformer.Enemies.AI.AICounterAttack).AttackCount = (System.Int32)value;
        }
    }
    /// <summary>
    /// Covers AIEscape, with two Single properties, HealthLimit and Distance.
    /// </summary>
    public class AccessorsPlatformerEnemiesAIAIEscape : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerEnemiesAIAIEscape()
        {
            // This uses the same key as the AIBlock accessors, but these methods cast to AIEscape.
            // An AIBlock passed here comes out of as as null and throws NullReferenceException
            // unless AIBlock derives from AIEscape.
            base.AddAccessor("HealthLimit", new Func<Object, Object>(GetHealthLimit), (o, v) => SetHealthLimit(o, v));
            this.AddAccessor("Distance", new Func<Object, Object>(GetDistance), (o, v) => this.SetDistance(o, v));
        }
        private Object GetHealthLimit(Object instance)
        {
            return (instance as Platformer.Enemies.AI.AIEscape).HealthLimit;
        }
        private void SetHealthLimit(Object instance, Object value)
        {
            (instance as Platformer.Enemies.AI.AIEscape).HealthLimit = (System.Single)value;
        }
        private Object GetDistance(Object instance)
        {
            return (instance as Platformer.Enemies.AI.AIEscape).Distance;
        }
        private void SetDistance(Object instance, Object value)
        {
            (instance as Platformer.Enemies.AI.AIEscape).Distance = (System.Single)value;
        }
    }
    /// <summary>
    /// Covers AIEscapeAfterAttack, which registers only a Single Distance.
    /// </summary>
    public class AccessorsPlatformerEnemiesAIAIEscapeAfterAttack : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerEnemiesAIAIEscapeAfterAttack()
        {
            base.AddAccessor("Distance", new Func<Object, Object>(GetDistance), (o, v) => SetDistance(o, v));
        }
        private Object GetDistance(Object instance)
        {
            return (instance as Platformer.Enemies.AI.AIEscapeAfterAttack).Distance;
        }
        private void SetDistance(Object instance, Object value)
        {
            (instance as Platformer.Enemies.AI.AIEscapeAfterAttack).Distance = (System.Single)value;
        }
    }
    /// <summary>
    /// Covers AIKeepDistance, with a pair of Single bounds.
    /// </summary>
    public class AccessorsPlatformerEnemiesAIAIKeepDistance : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerEnemiesAIAIKeepDistance()
        {
            // The minimum and maximum are set independently, and nothing here checks that
            // DistanceMin is at most DistanceMax. Setting Min to 8 and Max to 5 stores both values
            // as given.
            base.AddAccessor("DistanceMin", new Func<Object, Object>(GetDistanceMin), (o, v) => SetDistanceMin(o, v));
            base.AddAccessor("DistanceMax", new Func<Object, Object>(GetDistanceMax), (o, v) => SetDistanceMax(o, v));
        }
        private Object GetDistanceMin(Object instance)
        {
            return (instance as Platformer.Enemies.AI.AIKeepDistance).DistanceMin;
        }
        private void SetDistanceMin(Object instance, Object value)
        {
            (instance as Platformer.Enemies.AI.AIKeepDistance).DistanceMin = (System.Single)value;
        }
        private Object GetDistanceMax(Object instance)
        {
            return (instance as Platformer.Enemies.AI.AIKeepDistance).DistanceMax;
        }
        private void SetDistanceMax(Object instance, Object value)
        {
            (instance as Platformer.Enemies.AI.AIKeepDistance).DistanceMax = (System.Single)value;
        }
    }
    /// <summary>
    /// Has the same keys and value types as the AIKeepDistance accessors, but every method casts to
    /// AIKeepRangeDistance. For that reason the two classes cannot be swapped for one another's
    /// instances.
    /// </summary>
    public class AccessorsPlatformerEnemiesAIAIKeepRangeDistance : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerEnemiesAIAIKeepRangeDistance()
        {
            // As in the AIKeepDistance class, the two bounds are written separately, with no
            // ordering check between them.
            base.AddAccessor("DistanceMin", new Func<Object, Object>(GetDistanceMin), (o, v) => SetDistanceMin(o, v));
            base.AddAccessor("DistanceMax", new Func<Object, Object>(GetDistanceMax), (o, v) => SetDistanceMax(o, v));
        }
        private Object GetDistanceMin(Object instance)
        {
            return (instance as Platformer.Enemies.AI.AIKeepRangeDistance).DistanceMin;
        }
        private void SetDistanceMin(Object instance, Object value)
        {
            (instance as Platformer.Enemies.AI.AIKeepRangeDistance).DistanceMin = (System.Single)value;
        }
        private Object GetDistanceMax(Object instance)
        {
            return (instance as Platformer.Enemies.AI.AIKeepRangeDistance).DistanceMax;
        }
        private void SetDistanceMax(Object instance, Object value)
        {
            (instance as Platformer.Enemies.AI.AIKeepRangeDistance).DistanceMax = (System.Single)value;
        }
    }
    /// <summary>
    /// Covers AIProfileShared, whose seven properties each hold a reference to an AI settings
    /// object of a type that has its own accessor class here, or null.
    /// </summary>
    public class AccessorsPlatformerEnemiesAIAIProfileShared : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerEnemiesAIAIProfileShared()
        {
            base.AddAccessor("KeepDistance", new Func<Object, Object>(GetKeepDistance), (o, v) => SetKeepDistance(o, v));
            this.AddAccessor("Block", new Func<Object, Object>(GetBlock), (o, v) => this.SetBlock(o, v));
            this.AddAccessor("Escape", new Func<Object, Object>(GetEscape), (o, v) => this.SetEscape(o, v));
            this.AddAccessor("AttakBack", new Func<Object, Object>(GetAttakBack), (o, v) => this.SetAttakBack(o, v));
            this.AddAccessor("EscapeAfterAttack", new Func<Object, Object>(GetEscapeAfterAttack), (o, v) => this.SetEscapeAfterAttack(o, v));
            this.AddAccessor("CounterAttack", new Func<Object, Object>(GetCounterAttack), (o, v) => this.SetCounterAttack(o, v));
            this.AddAccessor("AISelfHeal", new Func<Object, Object>(GetAISelfHeal), (o, v) => this.SetAISelfHeal(o, v));
        }
        /// <summary>
        /// Returns the nested AIKeepDistance reference itself. Its DistanceMin and DistanceMax are
        /// reached through that type's own accessor class, not through this one.
        /// </summary>
        private Object GetKeepDistance(Object instance)
        {
            return (instance as Platformer.Enemies.AI.AIProfileShared).KeepDistance;
        }
        /// <summary>
        /// Accepts an AIKeepDistance or null. An AIKeepRangeDistance throws InvalidCastException
        /// unless its class derives from AIKeepDistance.
        /// </summary>
        private void SetKeepDistance(Object instance, Object value)
        {
            (instance as Platformer.Enemies.AI.AIProfileShared).KeepDistance = (Platformer.Enemies.AI.AIKeepDistance)value;
        }
        private Object GetBlock(Object instance)
        {
            return (instance as Platformer.Enemies.AI.AIProfileShared).Block;
        }
        /// <summary>
        /// Needs an AIBlock or null. Like every setter in this class, it replaces the reference
        /// without touching the object that was held before.
        /// </summary>
        private void SetBlock(Object instance, Object value)
        {
            (instance as Platformer.Enemies.AI.AIProfileShared).Block = (Platformer.Enemies.AI.AIBlock)value;
        }
        private Object GetEscape(Object instance)
        {
            return (instance as Platformer.Enemies.AI.AIProfileShared).Escape;
        }
        private void SetEscape(Object instance, Object value)
        {
            (instance as Platformer.Enemies.AI.AIProfileShared).Escape = (Platformer.Enemies.AI.AIEscape)value;
        }
        /// <summary>
        /// The key, property and type are all spelled AttakBack, and the key must keep matching
        /// that spelling for lookups by name to find this entry.
        /// </summary>
        private Object GetAttakBack(Object instance)
        {
            return (instance as Platformer.Enemies.AI.AIProfileShared).AttakBack;
        }
        private void SetAttakBack(Object instance, Object value)
        {
            (instance as Platformer.Enemies.AI.AIProfileShared).AttakBack = (Platformer.Enemies.AI.AIAttakBack)value;
        }
        private Object GetEscapeAfterAttack(Object instance)
        {
            return (instance as Platformer.Enemies.AI.AIProfileShared).EscapeAfterAttack;
        }
        private void SetEscapeAfterAttack(Object instance, Object value)
        {
            (instance as Platformer.Enemies.AI.AIProfileShared).EscapeAfterAttack = (Platformer.Enemies.AI.AIEscapeAfterAttack)value;
        }
        private Object GetCounterAttack(Object instance)
        {
            return (instance as Platformer.Enemies.AI.AIProfileShared).CounterAttack;
        }
        /// <summary>
        /// Needs an AICounterAttack or null, and any other reference type throws
        /// InvalidCastException before the property is written.
        /// </summary>
        private void SetCounterAttack(Object instance, Object value)
        {
            (instance as Platformer.Enemies.AI.AIProfileShared).CounterAttack = (Platformer.Enemies.AI.AICounterAttack)value;
        }
        private Object GetAISelfHeal(Object instance)
        {
            return (instance as Platformer.Enemies.AI.AIProfileShared).AISelfHeal;
        }
        /// <summary>
        /// Needs an AISelfHeal or null. This is the last of the seven entries registered in the
        /// constructor.
        /// </summary>
        private void SetAISelfHeal(Object instance, Object value)
        {
            (instance as Platformer.Enemies.AI.AIProfileShared).AISelfHeal = (Platformer.Enemies.AI.AISelfHeal)value;
        }
    }
}
