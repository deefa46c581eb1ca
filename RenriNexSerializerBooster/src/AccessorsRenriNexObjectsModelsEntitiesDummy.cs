/*
 * Maps each property name of a Dummy object to a pair of delegates, so code that holds only an
 * untyped object and a string key can read and write that property. The constructor registers
 * every pair with the ReflectionAccessors base through AddAccessor. After construction, this class
 * keeps no state of its own. Each getter downcasts the instance with as and returns the property,
 * boxing value types. Each setter downcasts the instance, casts the value to the property's exact
 * declared type and then assigns it.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Entities;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Every accessor here expects the instance to be a Dummy or a subclass of it. Any other object
    /// makes the as cast yield null, so the property access that follows throws
    /// NullReferenceException rather than InvalidCastException.
    /// </summary>
    public class AccessorsRenriNexObjectsModelsEntitiesDummy : ReflectionAccessors
    {
        /// <summary>
        /// Registration happens only here, so a property added to Dummy cannot be reached through
        /// these accessors until a matching AddAccessor call and getter/setter pair exist. Each of
        /// the thirty-seven keys is a string literal spelled exactly like the Dummy property its
        /// pair touches, including Childs and HighLighted. Renaming a property on Dummy therefore
        /// means changing the literal here too, because the compiler does not check the key against
        /// the member.
        /// </summary>
        public AccessorsRenriNexObjectsModelsEntitiesDummy() : base()
        {
            // The method groups are converted to the delegate types AddAccessor takes. Every
            // getter below has the shape object(object) and every setter has void(object, object),
            // which is why all members share those signatures.
            this.AddAccessor("Parent", this.GetParent, this.SetParent);
            this.AddAccessor("Childs", this.GetChilds, this.SetChilds);
            this.AddAccessor("Components", this.GetComponents, this.SetComponents);
            this.AddAccessor("ComponentsGroups", this.GetComponentsGroups, this.SetComponentsGroups);
            this.AddAccessor("Tags", this.GetTags, this.SetTags);
            this.AddAccessor("Expanded", this.GetExpanded, this.SetExpanded);
            this.AddAccessor("AnchorSafeZone", this.GetAnchorSafeZone, this.SetAnchorSafeZone);
            this.AddAccessor("AnchorLeft", this.GetAnchorLeft, this.SetAnchorLeft);
            this.AddAccessor("AnchorTop", this.GetAnchorTop, this.SetAnchorTop);
            this.AddAccessor("AnchorRight", this.GetAnchorRight, this.SetAnchorRight);
            this.AddAccessor("AnchorBottom", this.GetAnchorBottom, this.SetAnchorBottom);
            this.AddAccessor("AdditiveBlend", this.GetAdditiveBlend, this.SetAdditiveBlend);
            this.AddAccessor("Blend", this.GetBlend, this.SetBlend);
            this.AddAccessor("OptimizeTransform", this.GetOptimizeTransform, this.SetOptimizeTransform);
            this.AddAccessor("UserInteractions", this.GetUserInteractions, this.SetUserInteractions);
            this.AddAccessor("ChildsVisibility", this.GetChildsVisibility, this.SetChildsVisibility);
            this.AddAccessor("Layer", this.GetLayer, this.SetLayer);
            this.AddAccessor("RotationY", this.GetRotationY, this.SetRotationY);
            this.AddAccessor("RotationX", this.GetRotationX, this.SetRotationX);
            this.AddAccessor("Color", this.GetColor, this.SetColor);
            this.AddAccessor("Visible", this.GetVisible, this.SetVisible);
            this.AddAccessor("Locked", this.GetLocked, this.SetLocked);
            this.AddAccessor("StaticRendering", this.GetStaticRendering, this.SetStaticRendering);
            this.AddAccessor("Transform", this.GetTransform, this.SetTransform);
            this.AddAccessor("Enabled", this.GetEnabled, this.SetEnabled);
            this.AddAccessor("HighLighted", this.GetHighLighted, this.SetHighLighted);
            this.AddAccessor("HighLightColor", this.GetHighLightColor, this.SetHighLightColor);
            this.AddAccessor("StencilMask", this.GetStencilMask, this.SetStencilMask);
            this.AddAccessor("DynamicBody", this.GetDynamicBody, this.SetDynamicBody);
            this.AddAccessor("FixedRotation", this.GetFixedRotation, this.SetFixedRotation);
            this.AddAccessor("Behavior", this.GetBehavior, this.SetBehavior);
            this.AddAccessor("BehaviorOptions", this.GetBehaviorOptions, this.SetBehaviorOptions);
            this.AddAccessor("NativeDataModel", this.GetNativeDataModel, this.SetNativeDataModel);
            this.AddAccessor("EnableBehavior", this.GetEnableBehavior, this.SetEnableBehavior);
            this.AddAccessor("MetaData", this.GetMetaData, this.SetMetaData);
            this.AddAccessor("Id", this.GetId, this.SetId);
            this.AddAccessor("Name", this.GetName, this.SetName);
        }

        /// <summary>
        /// Parent holds a VisualObject reference, so the getter hands back whatever the property
        /// holds, null included, without throwing.
        /// </summary>
        private object GetParent(object instance)
        {
            return (instance as Dummy).Parent;
        }

        /// <summary>
        /// A null value passes through the cast and clears Parent. A value that is neither a
        /// VisualObject nor derived from it throws InvalidCastException before anything is
        /// assigned.
        /// </summary>
        private void SetParent(object instance, object value)
        {
            (instance as Dummy).Parent = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }

        private object GetChilds(object instance)
        {
            return (instance as Dummy).Childs;
        }

        /// <summary>
        /// The cast demands exactly List&lt;VisualObject&gt;, or a class derived from it. Because
        /// List&lt;T&gt; is not covariant, a List of a VisualObject subclass, an array or any other
        /// IEnumerable throws InvalidCastException, so whatever builds the value must create this
        /// precise list type.
        /// </summary>
        private void SetChilds(object instance, object value)
        {
            (instance as Dummy).Childs = (System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>)value;
        }

        private object GetComponents(object instance)
        {
            return (instance as Dummy).Components;
        }

        private void SetComponents(object instance, object value)
        {
            (instance as Dummy).Components = (System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>)value;
        }

        private object GetComponentsGroups(object instance)
        {
            return (instance as Dummy).ComponentsGroups;
        }

        /// <summary>
        /// The value must be a Dictionary with string keys and ComponentsGroup values, or derived
        /// from that type. A dictionary with other generic arguments, or an IDictionary outside
        /// that hierarchy, fails the cast.
        /// </summary>
        private void SetComponentsGroups(object instance, object value)
        {
            (instance as Dummy).ComponentsGroups = (System.Collections.Generic.Dictionary<string, RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value;
        }

        private object GetTags(object instance)
        {
            return (instance as Dummy).Tags;
        }

        /// <summary>
        /// Tags takes a string array. A List&lt;string&gt; of tags throws InvalidCastException and
        /// must be turned into an array before it reaches this setter.
        /// </summary>
        private void SetTags(object instance, object value)
        {
            (instance as Dummy).Tags = (System.String[])value;
        }

        /// <summary>
        /// Expanded is a bool, so the getter returns a freshly boxed copy. Changing the returned
        /// object cannot alter the Dummy; the same applies to every Boolean getter here.
        /// </summary>
        private object GetExpanded(object instance)
        {
            return (instance as Dummy).Expanded;
        }

        /// <summary>
        /// Casting object to System.Boolean unboxes, so the value must be a boxed bool. A boxed int
        /// such as 1 throws InvalidCastException, and null throws NullReferenceException. The same
        /// holds for every Boolean setter in this class.
        /// </summary>
        private void SetExpanded(object instance, object value)
        {
            (instance as Dummy).Expanded = (System.Boolean)value;
        }

        private object GetAnchorSafeZone(object instance)
        {
            return (instance as Dummy).AnchorSafeZone;
        }

        private void SetAnchorSafeZone(object instance, object value)
        {
            (instance as Dummy).AnchorSafeZone = (System.Boolean)value;
        }

        private object GetAnchorLeft(object instance)
        {
            return (instance as Dummy).AnchorLeft;
        }

        private void SetAnchorLeft(object instance, object value)
        {
            (instance as Dummy).AnchorLeft = (System.Boolean)value;
        }

        private object GetAnchorTop(object instance)
        {
            return (instance as Dummy).AnchorTop;
        }

        private void SetAnchorTop(object instance, object value)
        {
            (instance as Dummy).AnchorTop = (System.Boolean)value;
        }

        private object GetAnchorRight(object instance)
        {
            return (instance as Dummy).AnchorRight;
        }

        private void SetAnchorRight(object instance, object value)
        {
            (instance as Dummy).AnchorRight = (System.Boolean)value;
        }

        private object GetAnchorBottom(object instance)
        {
            return (instance as Dummy).AnchorBottom;
        }

        private void SetAnchorBottom(object instance, object value)
        {
            (instance as Dummy).AnchorBottom = (System.Boolean)value;
        }

        private object GetAdditiveBlend(object instance)
        {
            return (instance as Dummy).AdditiveBlend;
        }

        private void SetAdditiveBlend(object instance, object value)
        {
            (instance as Dummy).AdditiveBlend = (System.Boolean)value;
        }

        private object GetBlend(object instance)
        {
            return (instance as Dummy).Blend;
        }

        /// <summary>
        /// The value must already be an ObjectBlendMode. A string holding a mode's name throws
        /// InvalidCastException, because the cast performs no parsing.
        /// </summary>
        private void SetBlend(object instance, object value)
        {
            (instance as Dummy).Blend = (RenriNex.Objects.Models.Abstracts.ObjectBlendMode)value;
        }

        private object GetOptimizeTransform(object instance)
        {
            return (instance as Dummy).OptimizeTransform;
        }

        private void SetOptimizeTransform(object instance, object value)
        {
            (instance as Dummy).OptimizeTransform = (System.Boolean)value;
        }

        private object GetUserInteractions(object instance)
        {
            return (instance as Dummy).UserInteractions;
        }

        private void SetUserInteractions(object instance, object value)
        {
            (instance as Dummy).UserInteractions = (System.Boolean)value;
        }

        private object GetChildsVisibility(object instance)
        {
            return (instance as Dummy).ChildsVisibility;
        }

        private void SetChildsVisibility(object instance, object value)
        {
            (instance as Dummy).ChildsVisibility = (RenriNex.Objects.Models.Abstracts.ChildsVisibility)value;
        }

        private object GetLayer(object instance)
        {
            return (instance as Dummy).Layer;
        }

        private void SetLayer(object instance, object value)
        {
            (instance as Dummy).Layer = (RenriNex.Objects.Models.Layer)value;
        }

        private object GetRotationY(object instance)
        {
            return (instance as Dummy).RotationY;
        }

        /// <summary>
        /// Unboxing to System.Single needs a boxed float exactly: 90.0f sets RotationY to 90, while
        /// a boxed double 90.0 or a boxed int 90 throws InvalidCastException. Numbers must
        /// therefore be converted to float before this setter is called, and RotationX follows the
        /// same rule.
        /// </summary>
        private void SetRotationY(object instance, object value)
        {
            (instance as Dummy).RotationY = (System.Single)value;
        }

        private object GetRotationX(object instance)
        {
            return (instance as Dummy).RotationX;
        }

        private void SetRotationX(object instance, object value)
        {
            (instance as Dummy).RotationX = (System.Single)value;
        }

        private object GetColor(object instance)
        {
            return (instance as Dummy).Color;
        }

        private void SetColor(object instance, object value)
        {
            (instance as Dummy).Color = (RenriNex.Mathematics.Color)value;
        }

        private object GetVisible(object instance)
        {
            return (instance as Dummy).Visible;
        }

        private void SetVisible(object instance, object value)
        {
            (instance as Dummy).Visible = (System.Boolean)value;
        }

        private object GetLocked(object instance)
        {
            return (instance as Dummy).Locked;
        }

        private void SetLocked(object instance, object value)
        {
            (instance as Dummy).Locked = (System.Boolean)value;
        }

        private object GetStaticRendering(object instance)
        {
            return (instance as Dummy).StaticRendering;
        }

        private void SetStaticRendering(object instance, object value)
        {
            (instance as Dummy).StaticRendering = (System.Boolean)value;
        }

        private object GetTransform(object instance)
        {
            return (instance as Dummy).Transform;
        }

        private void SetTransform(object instance, object value)
        {
            (instance as Dummy).Transform = (RenriNex.Objects.Models.ObjectTransform)value;
        }

        private object GetEnabled(object instance)
        {
            return (instance as Dummy).Enabled;
        }

        private void SetEnabled(object instance, object value)
        {
            (instance as Dummy).Enabled = (System.Boolean)value;
        }

        private object GetHighLighted(object instance)
        {
            return (instance as Dummy).HighLighted;
        }

        private void SetHighLighted(object instance, object value)
        {
            (instance as Dummy).HighLighted = (System.Boolean)value;
        }

        private object GetHighLightColor(object instance)
        {
            return (instance as Dummy).HighLightColor;
        }

        private void SetHighLightColor(object instance, object value)
        {
            (instance as Dummy).HighLightColor = (RenriNex.Mathematics.Color)value;
        }

        private object GetStencilMask(object instance)
        {
            return (instance as Dummy).StencilMask;
        }

        /// <summary>
        /// The stencil value must arrive as a boxed byte. A boxed int 255 throws
        /// InvalidCastException even though 255 fits in a byte, because unboxing performs no
        /// numeric conversion. The caller has to supply a byte, for example (byte)255, after doing
        /// its own conversion.
        /// </summary>
        private void SetStencilMask(object instance, object value)
        {
            (instance as Dummy).StencilMask = (System.Byte)value;
        }

        private object GetDynamicBody(object instance)
        {
            return (instance as Dummy).DynamicBody;
        }

        private void SetDynamicBody(object instance, object value)
        {
            (instance as Dummy).DynamicBody = (System.Boolean)value;
        }

        private object GetFixedRotation(object instance)
        {
            return (instance as Dummy).FixedRotation;
        }

        private void SetFixedRotation(object instance, object value)
        {
            (instance as Dummy).FixedRotation = (System.Boolean)value;
        }

        private object GetBehavior(object instance)
        {
            return (instance as Dummy).Behavior;
        }

        /// <summary>
        /// Behavior takes a string, and null clears it. A value of another type, such as a boxed
        /// number, throws InvalidCastException rather than being turned into text.
        /// </summary>
        private void SetBehavior(object instance, object value)
        {
            (instance as Dummy).Behavior = (System.String)value;
        }

        private object GetBehaviorOptions(object instance)
        {
            return (instance as Dummy).BehaviorOptions;
        }

        private void SetBehaviorOptions(object instance, object value)
        {
            (instance as Dummy).BehaviorOptions = (RenriNex.Objects.Models.Abstracts.BehaviorOptions)value;
        }

        private object GetNativeDataModel(object instance)
        {
            return (instance as Dummy).NativeDataModel;
        }

        private void SetNativeDataModel(object instance, object value)
        {
            (instance as Dummy).NativeDataModel = (RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value;
        }

        private object GetEnableBehavior(object instance)
        {
            return (instance as Dummy).EnableBehavior;
        }

        private void SetEnableBehavior(object instance, object value)
        {
            (instance as Dummy).EnableBehavior = (System.Boolean)value;
        }

        private object GetMetaData(object instance)
        {
            return (instance as Dummy).MetaData;
        }

        private void SetMetaData(object instance, object value)
        {
            (instance as Dummy).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;
        }

        /// <summary>
        /// Id is returned as the string the property holds, null included, with no formatting or
        /// check.
        /// </summary>
        private object GetId(object instance)
        {
            return (instance as Dummy).Id;
        }

        /// <summary>
        /// The Id and Name setters accept null, since casting null to String succeeds. Anything
        /// else that is not a string throws InvalidCastException.
        /// </summary>
        private void SetId(object instance, object value)
        {
            (instance as Dummy).Id = (System.String)value;
        }

        private object GetName(object instance)
        {
            return (instance as Dummy).Name;
        }

        /// <summary>
        /// Name is the last pair registered in the constructor. As with every setter here, no check
        /// is made beyond the cast, so whatever string arrives, empty or null, is handed straight
        /// to Dummy's Name property.
        /// </summary>
        private void SetName(object instance, object value)
        {
            (instance as Dummy).Name = (System.String)value;
        }
    }
}
