/*
 * Registers, for MeshSpriteItem, one named getter and setter pair per property with the
 * ReflectionAccessors base, so that code holding only object-typed instances and values can read
 * and write those properties by name. Each delegate does a direct, statically bound property
 * access. The instance is resolved with an `as` cast and then an upcast to the type that declares
 * the member. Getters box value-type results. Setters cast or unbox the incoming object to the
 * property's exact type. All pairs share one contract: the instance must be a MeshSpriteItem, and
 * the value must already have the property's exact runtime type, because nothing is converted.
 */
namespace RenriNex.SerializerBooster
{
    using System;
    using System.Collections.Generic;
    using RenriNex.Engine.StaticReflection;
    using RenriNex.Mathematics;
    using RenriNex.Objects.Models;
    using RenriNex.Objects.Models.Abstracts;
    using RenriNex.Objects.Models.Components;
    using RenriNex.Objects.Models.Entities;
    using RenriNex.Objects.Models.Events;
    using RenriNex.Objects.Models.Resources.Mesh;

    /// <summary>
    /// Holds no fields of its own; all state is the name-to-delegate table that the constructor
    /// fills through the base class, and the private methods below are only reached through those
    /// delegates.
    /// </summary>
    public class AccessorsRenriNexObjectsModelsEntitiesMeshSpriteItem : ReflectionAccessors
    {
        /// <summary>
        /// Each instance registers all 66 pairs as soon as it is constructed, so the table is
        /// complete before any caller can look up a name; every pair is read and write, and none is
        /// registered as get-only or set-only.
        /// </summary>
        public AccessorsRenriNexObjectsModelsEntitiesMeshSpriteItem()
        {
            // The string key is not checked against the property by the compiler, so renaming a
            // property (or mistyping a key) leaves code working, but a lookup by the old or
            // misspelled name will no longer reach this accessor; each key here matches the member
            // its delegates touch.
            base.AddAccessor("DragReceiversData", new Func<object, object>(this.GetDragReceiversData), new Action<object, object>(this.SetDragReceiversData));
            base.AddAccessor("Parent", new Func<object, object>(this.GetParent), new Action<object, object>(this.SetParent));
            base.AddAccessor("Childs", new Func<object, object>(this.GetChilds), new Action<object, object>(this.SetChilds));
            base.AddAccessor("Components", new Func<object, object>(this.GetComponents), new Action<object, object>(this.SetComponents));
            base.AddAccessor("ComponentsGroups", new Func<object, object>(this.GetComponentsGroups), new Action<object, object>(this.SetComponentsGroups));
            // Tile counts and offsets are registered together but stored independently; setting
            // TilesCountX has no effect on TilesCountY or on either offset at this level.
            base.AddAccessor("TilesCountX", new Func<object, object>(this.GetTilesCountX), new Action<object, object>(this.SetTilesCountX));
            base.AddAccessor("TilesCountY", new Func<object, object>(this.GetTilesCountY), new Action<object, object>(this.SetTilesCountY));
            base.AddAccessor("TilesOffsetX", new Func<object, object>(this.GetTilesOffsetX), new Action<object, object>(this.SetTilesOffsetX));
            base.AddAccessor("TilesOffsetY", new Func<object, object>(this.GetTilesOffsetY), new Action<object, object>(this.SetTilesOffsetY));
            // Image is the one accessor pair typed to a mesh resource class; its value travels as
            // a reference and is cast, not converted.
            base.AddAccessor("Image", new Func<object, object>(this.GetImage), new Action<object, object>(this.SetImage));
            base.AddAccessor("Mask", new Func<object, object>(this.GetMask), new Action<object, object>(this.SetMask));
            base.AddAccessor("IgnoreLighting", new Func<object, object>(this.GetIgnoreLighting), new Action<object, object>(this.SetIgnoreLighting));
            base.AddAccessor("DragMode", new Func<object, object>(this.GetDragMode), new Action<object, object>(this.SetDragMode));
            base.AddAccessor("Move", new Func<object, object>(this.GetMove), new Action<object, object>(this.SetMove));
            base.AddAccessor("Down", new Func<object, object>(this.GetDown), new Action<object, object>(this.SetDown));
            base.AddAccessor("Up", new Func<object, object>(this.GetUp), new Action<object, object>(this.SetUp));
            base.AddAccessor("Drag", new Func<object, object>(this.GetDrag), new Action<object, object>(this.SetDrag));
            base.AddAccessor("DragStart", new Func<object, object>(this.GetDragStart), new Action<object, object>(this.SetDragStart));
            base.AddAccessor("DragEnd", new Func<object, object>(this.GetDragEnd), new Action<object, object>(this.SetDragEnd));
            base.AddAccessor("EnterReceiver", new Func<object, object>(this.GetEnterReceiver), new Action<object, object>(this.SetEnterReceiver));
            base.AddAccessor("LeaveReceiver", new Func<object, object>(this.GetLeaveReceiver), new Action<object, object>(this.SetLeaveReceiver));
            base.AddAccessor("DragRestriction", new Func<object, object>(this.GetDragRestriction), new Action<object, object>(this.SetDragRestriction));
            base.AddAccessor("DragFromX", new Func<object, object>(this.GetDragFromX), new Action<object, object>(this.SetDragFromX));
            base.AddAccessor("DragFromY", new Func<object, object>(this.GetDragFromY), new Action<object, object>(this.SetDragFromY));
            base.AddAccessor("DragToX", new Func<object, object>(this.GetDragToX), new Action<object, object>(this.SetDragToX));
            base.AddAccessor("DragToY", new Func<object, object>(this.GetDragToY), new Action<object, object>(this.SetDragToY));
            base.AddAccessor("Draggable", new Func<object, object>(this.GetDraggable), new Action<object, object>(this.SetDraggable));
            base.AddAccessor("AllowDragRotation", new Func<object, object>(this.GetAllowDragRotation), new Action<object, object>(this.SetAllowDragRotation));
            base.AddAccessor("AllowDragScale", new Func<object, object>(this.GetAllowDragScale), new Action<object, object>(this.SetAllowDragScale));
            base.AddAccessor("MinDragScale", new Func<object, object>(this.GetMinDragScale), new Action<object, object>(this.SetMinDragScale));
            base.AddAccessor("MaxDragScale", new Func<object, object>(this.GetMaxDragScale), new Action<object, object>(this.SetMaxDragScale));
            base.AddAccessor("BackAfterDrag", new Func<object, object>(this.GetBackAfterDrag), new Action<object, object>(this.SetBackAfterDrag));
            base.AddAccessor("PassThrough", new Func<object, object>(this.GetPassThrough), new Action<object, object>(this.SetPassThrough));
            base.AddAccessor("Tags", new Func<object, object>(this.GetTags), new Action<object, object>(this.SetTags));
            base.AddAccessor("Expanded", new Func<object, object>(this.GetExpanded), new Action<object, object>(this.SetExpanded));
            base.AddAccessor("AnchorSafeZone", new Func<object, object>(this.GetAnchorSafeZone), new Action<object, object>(this.SetAnchorSafeZone));
            base.AddAccessor("AnchorLeft", new Func<object, object>(this.GetAnchorLeft), new Action<object, object>(this.SetAnchorLeft));
            base.AddAccessor("AnchorTop", new Func<object, object>(this.GetAnchorTop), new Action<object, object>(this.SetAnchorTop));
            base.AddAccessor("AnchorRight", new Func<object, object>(this.GetAnchorRight), new Action<object, object>(this.SetAnchorRight));
            base.AddAccessor("AnchorBottom", new Func<object, object>(this.GetAnchorBottom), new Action<object, object>(this.SetAnchorBottom));
            base.AddAccessor("AdditiveBlend", new Func<object, object>(this.GetAdditiveBlend), new Action<object, object>(this.SetAdditiveBlend));
            base.AddAccessor("Blend", new Func<object, object>(this.GetBlend), new Action<object, object>(this.SetBlend));
            base.AddAccessor("OptimizeTransform", new Func<object, object>(this.GetOptimizeTransform), new Action<object, object>(this.SetOptimizeTransform));
            base.AddAccessor("UserInteractions", new Func<object, object>(this.GetUserInteractions), new Action<object, object>(this.SetUserInteractions));
            base.AddAccessor("ChildsVisibility", new Func<object, object>(this.GetChildsVisibility), new Action<object, object>(this.SetChildsVisibility));
            base.AddAccessor("Layer", new Func<object, object>(this.GetLayer), new Action<object, object>(this.SetLayer));
            base.AddAccessor("RotationY", new Func<object, object>(this.GetRotationY), new Action<object, object>(this.SetRotationY));
            base.AddAccessor("RotationX", new Func<object, object>(this.GetRotationX), new Action<object, object>(this.SetRotationX));
            base.AddAccessor("Color", new Func<object, object>(this.GetColor), new Action<object, object>(this.SetColor));
            base.AddAccessor("Visible", new Func<object, object>(this.GetVisible), new Action<object, object>(this.SetVisible));
            base.AddAccessor("Locked", new Func<object, object>(this.GetLocked), new Action<object, object>(this.SetLocked));
            base.AddAccessor("StaticRendering", new Func<object, object>(this.GetStaticRendering), new Action<object, object>(this.SetStaticRendering));
            base.AddAccessor("Transform", new Func<object, object>(this.GetTransform), new Action<object, object>(this.SetTransform));
            base.AddAccessor("Enabled", new Func<object, object>(this.GetEnabled), new Action<object, object>(this.SetEnabled));
            base.AddAccessor("HighLighted", new Func<object, object>(this.GetHighLighted), new Action<object, object>(this.SetHighLighted));
            base.AddAccessor("HighLightColor", new Func<object, object>(this.GetHighLightColor), new Action<object, object>(this.SetHighLightColor));
            base.AddAccessor("StencilMask", new Func<object, object>(this.GetStencilMask), new Action<object, object>(this.SetStencilMask));
            base.AddAccessor("DynamicBody", new Func<object, object>(this.GetDynamicBody), new Action<object, object>(this.SetDynamicBody));
            base.AddAccessor("FixedRotation", new Func<object, object>(this.GetFixedRotation), new Action<object, object>(this.SetFixedRotation));
            base.AddAccessor("Behavior", new Func<object, object>(this.GetBehavior), new Action<object, object>(this.SetBehavior));
            base.AddAccessor("BehaviorOptions", new Func<object, object>(this.GetBehaviorOptions), new Action<object, object>(this.SetBehaviorOptions));
            base.AddAccessor("NativeDataModel", new Func<object, object>(this.GetNativeDataModel), new Action<object, object>(this.SetNativeDataModel));
            base.AddAccessor("EnableBehavior", new Func<object, object>(this.GetEnableBehavior), new Action<object, object>(this.SetEnableBehavior));
            base.AddAccessor("MetaData", new Func<object, object>(this.GetMetaData), new Action<object, object>(this.SetMetaData));
            // Id and Name both come from BasicObject and both setters accept null, since a
            // reference cast of null succeeds and the null is assigned.
            base.AddAccessor("Id", new Func<object, object>(this.GetId), new Action<object, object>(this.SetId));
            base.AddAccessor("Name", new Func<object, object>(this.GetName), new Action<object, object>(this.SetName));
        }

        /// <summary>
        /// Getters take the instance through `instance as MeshSpriteItem`: an object of any other
        /// type becomes null, so the following member access throws NullReferenceException rather
        /// than InvalidCastException; passing null fails the same way.
        /// </summary>
        private object GetDragReceiversData(object instance)
        {
            // The explicit cast to VisualControl makes the compiler bind to the member as declared
            // on that type, so if MeshSpriteItem hides DragReceiversData with a `new` member, this
            // still reads the VisualControl one.
            return ((VisualControl)(instance as MeshSpriteItem)).DragReceiversData;
        }

        /// <summary>
        /// List&lt;T&gt; is invariant, so the value must be exactly a List&lt;DragReceiver&gt; (or
        /// a subclass of that list type) or null; a List&lt;object&gt; holding DragReceiver items
        /// throws InvalidCastException.
        /// </summary>
        private void SetDragReceiversData(object instance, object value)
        {
            ((VisualControl)(instance as MeshSpriteItem)).DragReceiversData = (List<DragReceiver>)value;
        }

        /// <summary>
        /// Returns whatever VisualObject reference the Parent property yields, including null for
        /// an object without one.
        /// </summary>
        private object GetParent(object instance)
        {
            return ((VisualObject)(instance as MeshSpriteItem)).Parent;
        }

        /// <summary>
        /// Any VisualObject, including a subtype, passes the cast, and null is accepted; a value of
        /// an unrelated type throws InvalidCastException before the property is touched.
        /// </summary>
        private void SetParent(object instance, object value)
        {
            ((VisualObject)(instance as MeshSpriteItem)).Parent = (VisualObject)value;
        }

        /// <summary>
        /// Childs is read through VisualObject, the same declaring type used for Parent.
        /// </summary>
        private object GetChilds(object instance)
        {
            return ((VisualObject)(instance as MeshSpriteItem)).Childs;
        }

        /// <summary>
        /// Because of list invariance, a List&lt;MeshSpriteItem&gt; fails here even though every
        /// item is a VisualObject; the caller must build a List&lt;VisualObject&gt;.
        /// </summary>
        private void SetChilds(object instance, object value)
        {
            ((VisualObject)(instance as MeshSpriteItem)).Childs = (List<VisualObject>)value;
        }

        /// <summary>
        /// Components is declared on BasicSceneObject, one level further from MeshSpriteItem than
        /// VisualObject in the cast chain used here.
        /// </summary>
        private object GetComponents(object instance)
        {
            return ((BasicSceneObject)(instance as MeshSpriteItem)).Components;
        }

        /// <summary>
        /// Requires a List&lt;ObjectComponent&gt; or null; a list of a component subtype is a
        /// different generic type and throws InvalidCastException.
        /// </summary>
        private void SetComponents(object instance, object value)
        {
            ((BasicSceneObject)(instance as MeshSpriteItem)).Components = (List<ObjectComponent>)value;
        }

        /// <summary>
        /// Returns the dictionary reference as typed by the property; keys are strings.
        /// </summary>
        private object GetComponentsGroups(object instance)
        {
            return ((BasicSceneObject)(instance as MeshSpriteItem)).ComponentsGroups;
        }

        /// <summary>
        /// The cast checks only the generic type, Dictionary&lt;string, ComponentsGroup&gt;; no key
        /// or entry is inspected or validated.
        /// </summary>
        private void SetComponentsGroups(object instance, object value)
        {
            ((BasicSceneObject)(instance as MeshSpriteItem)).ComponentsGroups = (Dictionary<string, ComponentsGroup>)value;
        }

        /// <summary>
        /// Reads a property declared directly on MeshSpriteItem, so no upcast is needed; the int
        /// result is boxed, for example a value of 4 comes back as an object holding an int 4.
        /// </summary>
        private object GetTilesCountX(object instance)
        {
            return (instance as MeshSpriteItem).TilesCountX;
        }

        /// <summary>
        /// Unboxing needs an object holding exactly an int: a boxed int 4 works, but a boxed long
        /// 4L or short 4 throws InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        private void SetTilesCountX(object instance, object value)
        {
            (instance as MeshSpriteItem).TilesCountX = (int)value;
        }

        /// <summary>
        /// Boxes the Y tile count the same way as the X getter, so a round trip through get then
        /// set keeps the exact int type.
        /// </summary>
        private object GetTilesCountY(object instance)
        {
            return (instance as MeshSpriteItem).TilesCountY;
        }

        /// <summary>
        /// Same exact-type unboxing rule as TilesCountX; any range rule on the count is left to the
        /// property itself.
        /// </summary>
        private void SetTilesCountY(object instance, object value)
        {
            (instance as MeshSpriteItem).TilesCountY = (int)value;
        }

        /// <summary>
        /// Returns a boxed float, the only form the matching setter accepts.
        /// </summary>
        private object GetTilesOffsetX(object instance)
        {
            return (instance as MeshSpriteItem).TilesOffsetX;
        }

        /// <summary>
        /// A float must arrive as a boxed float: a boxed double 1.5 or a boxed int 1 throws
        /// InvalidCastException, even though the value would fit; callers that parse numbers as
        /// double must narrow them first.
        /// </summary>
        private void SetTilesOffsetX(object instance, object value)
        {
            (instance as MeshSpriteItem).TilesOffsetX = (float)value;
        }

        /// <summary>
        /// Boxes TilesOffsetY as float, matching what SetTilesOffsetY unboxes.
        /// </summary>
        private object GetTilesOffsetY(object instance)
        {
            return (instance as MeshSpriteItem).TilesOffsetY;
        }

        /// <summary>
        /// Same exact-float unboxing rule as TilesOffsetX.
        /// </summary>
        private void SetTilesOffsetY(object instance, object value)
        {
            (instance as MeshSpriteItem).TilesOffsetY = (float)value;
        }

        /// <summary>
        /// Image is read straight from MeshSpriteItem with no upcast, like the tile properties.
        /// </summary>
        private object GetImage(object instance)
        {
            return (instance as MeshSpriteItem).Image;
        }

        /// <summary>
        /// Accepts a ResourceMeshImage, any subtype of it, or null.
        /// </summary>
        private void SetImage(object instance, object value)
        {
            (instance as MeshSpriteItem).Image = (ResourceMeshImage)value;
        }

        /// <summary>
        /// Mask is a byte, so the getter returns a boxed byte and not a boxed int.
        /// </summary>
        private object GetMask(object instance)
        {
            return (instance as MeshSpriteItem).Mask;
        }

        /// <summary>
        /// Unboxes exactly a byte: a boxed int 255 throws InvalidCastException even though 255 fits
        /// in a byte, so a deserializer that reads small integers as int must convert before
        /// calling.
        /// </summary>
        private void SetMask(object instance, object value)
        {
            (instance as MeshSpriteItem).Mask = (byte)value;
        }

        /// <summary>
        /// IgnoreLighting is bound through ImmediateRenderItem, the only accessor here that uses
        /// that type.
        /// </summary>
        private object GetIgnoreLighting(object instance)
        {
            // The cast fixes which declaration of IgnoreLighting is used, in the same way as the
            // VisualControl casts.
            return ((ImmediateRenderItem)(instance as MeshSpriteItem)).IgnoreLighting;
        }

        private void SetIgnoreLighting(object instance, object value)
        {
            ((ImmediateRenderItem)(instance as MeshSpriteItem)).IgnoreLighting = (bool)value;
        }

        /// <summary>
        /// DragMode and the drag and pointer members that follow are all bound through
        /// VisualControl.
        /// </summary>
        private object GetDragMode(object instance)
        {
            return ((VisualControl)(instance as MeshSpriteItem)).DragMode;
        }

        /// <summary>
        /// The value is cast to DragMode with no conversion from strings or other representations.
        /// </summary>
        private void SetDragMode(object instance, object value)
        {
            ((VisualControl)(instance as MeshSpriteItem)).DragMode = (DragMode)value;
        }

        /// <summary>
        /// Move and the other pointer and drag members hold Event references.
        /// </summary>
        private object GetMove(object instance)
        {
            return ((VisualControl)(instance as MeshSpriteItem)).Move;
        }

        /// <summary>
        /// Any Event, an Event subtype, or null is assigned as given.
        /// </summary>
        private void SetMove(object instance, object value)
        {
            ((VisualControl)(instance as MeshSpriteItem)).Move = (Event)value;
        }

        private object GetDown(object instance)
        {
            return ((VisualControl)(instance as MeshSpriteItem)).Down;
        }

        /// <summary>
        /// Down follows the same Event cast rules as Move.
        /// </summary>
        private void SetDown(object instance, object value)
        {
            ((VisualControl)(instance as MeshSpriteItem)).Down = (Event)value;
        }

        private object GetUp(object instance)
        {
            return ((VisualControl)(instance as MeshSpriteItem)).Up;
        }

        /// <summary>
        /// Up follows the same Event cast rules as Move.
        /// </summary>
        private void SetUp(object instance, object value)
        {
            ((VisualControl)(instance as MeshSpriteItem)).Up = (Event)value;
        }

        private object GetDrag(object instance)
        {
            return ((VisualControl)(instance as MeshSpriteItem)).Drag;
        }

        /// <summary>
        /// Drag follows the same Event cast rules as Move.
        /// </summary>
        private void SetDrag(object instance, object value)
        {
            ((VisualControl)(instance as MeshSpriteItem)).Drag = (Event)value;
        }

        private object GetDragStart(object instance)
        {
            return ((VisualControl)(instance as MeshSpriteItem)).DragStart;
        }

        /// <summary>
        /// DragStart follows the same Event cast rules as Move.
        /// </summary>
        private void SetDragStart(object instance, object value)
        {
            ((VisualControl)(instance as MeshSpriteItem)).DragStart = (Event)value;
        }

        private object GetDragEnd(object instance)
        {
            return ((VisualControl)(instance as MeshSpriteItem)).DragEnd;
        }

        /// <summary>
        /// DragEnd follows the same Event cast rules as Move.
        /// </summary>
        private void SetDragEnd(object instance, object value)
        {
            ((VisualControl)(instance as MeshSpriteItem)).DragEnd = (Event)value;
        }

        private object GetEnterReceiver(object instance)
        {
            return ((VisualControl)(instance as MeshSpriteItem)).EnterReceiver;
        }

        /// <summary>
        /// EnterReceiver follows the same Event cast rules as Move.
        /// </summary>
        private void SetEnterReceiver(object instance, object value)
        {
            ((VisualControl)(instance as MeshSpriteItem)).EnterReceiver = (Event)value;
        }

        private object GetLeaveReceiver(object instance)
        {
            return ((VisualControl)(instance as MeshSpriteItem)).LeaveReceiver;
        }

        /// <summary>
        /// LeaveReceiver follows the same Event cast rules as Move.
        /// </summary>
        private void SetLeaveReceiver(object instance, object value)
        {
            ((VisualControl)(instance as MeshSpriteItem)).LeaveReceiver = (Event)value;
        }

        /// <summary>
        /// DragRestriction is a bool and is boxed on read.
        /// </summary>
        private object GetDragRestriction(object instance)
        {
            return ((VisualControl)(instance as MeshSpriteItem)).DragRestriction;
        }

        /// <summary>
        /// The value must be a boxed bool; null throws NullReferenceException and a boxed int 1
        /// throws InvalidCastException.
        /// </summary>
        private void SetDragRestriction(object instance, object value)
        {
            ((VisualControl)(instance as MeshSpriteItem)).DragRestriction = (bool)value;
        }

        private object GetDragFromX(object instance)
        {
            return ((VisualControl)(instance as MeshSpriteItem)).DragFromX;
        }

        /// <summary>
        /// DragFromX, DragFromY, DragToX and DragToY are four independent float setters; nothing
        /// here keeps From values below To values, so the four may be set in any order.
        /// </summary>
        private void SetDragFromX(object instance, object value)
        {
            ((VisualControl)(instance as MeshSpriteItem)).DragFromX = (float)value;
        }

        private object GetDragFromY(object instance)
        {
            return ((VisualControl)(instance as MeshSpriteItem)).DragFromY;
        }

        private void SetDragFromY(object instance, object value)
        {
            ((VisualControl)(instance as MeshSpriteItem)).DragFromY = (float)value;
        }

        private object GetDragToX(object instance)
        {
            return ((VisualControl)(instance as MeshSpriteItem)).DragToX;
        }

        private void SetDragToX(object instance, object value)
        {
            ((VisualControl)(instance as MeshSpriteItem)).DragToX = (float)value;
        }

        private object GetDragToY(object instance)
        {
            return ((VisualControl)(instance as MeshSpriteItem)).DragToY;
        }

        private void SetDragToY(object instance, object value)
        {
            ((VisualControl)(instance as MeshSpriteItem)).DragToY = (float)value;
        }

        /// <summary>
        /// Draggable is read as a boxed bool like the other VisualControl flags.
        /// </summary>
        private object GetDraggable(object instance)
        {
            return ((VisualControl)(instance as MeshSpriteItem)).Draggable;
        }

        private void SetDraggable(object instance, object value)
        {
            ((VisualControl)(instance as MeshSpriteItem)).Draggable = (bool)value;
        }

        private object GetAllowDragRotation(object instance)
        {
            return ((VisualControl)(instance as MeshSpriteItem)).AllowDragRotation;
        }

        private void SetAllowDragRotation(object instance, object value)
        {
            ((VisualControl)(instance as MeshSpriteItem)).AllowDragRotation = (bool)value;
        }

        private object GetAllowDragScale(object instance)
        {
            return ((VisualControl)(instance as MeshSpriteItem)).AllowDragScale;
        }

        private void SetAllowDragScale(object instance, object value)
        {
            ((VisualControl)(instance as MeshSpriteItem)).AllowDragScale = (bool)value;
        }

        /// <summary>
        /// MinDragScale and MaxDragScale are separate accessors; this code neither compares nor
        /// clamps them.
        /// </summary>
        private object GetMinDragScale(object instance)
        {
            return ((VisualControl)(instance as MeshSpriteItem)).MinDragScale;
        }

        /// <summary>
        /// Unboxes exactly a float, such as 0.5f; a boxed double 0.5 throws InvalidCastException.
        /// </summary>
        private void SetMinDragScale(object instance, object value)
        {
            ((VisualControl)(instance as MeshSpriteItem)).MinDragScale = (float)value;
        }

        private object GetMaxDragScale(object instance)
        {
            return ((VisualControl)(instance as MeshSpriteItem)).MaxDragScale;
        }

        /// <summary>
        /// Same exact-float rule as MinDragScale; either may be written first because no ordering
        /// is enforced here.
        /// </summary>
        private void SetMaxDragScale(object instance, object value)
        {
            ((VisualControl)(instance as MeshSpriteItem)).MaxDragScale = (float)value;
        }

        private object GetBackAfterDrag(object instance)
        {
            return ((VisualControl)(instance as MeshSpriteItem)).BackAfterDrag;
        }

        private void SetBackAfterDrag(object instance, object value)
        {
            ((VisualControl)(instance as MeshSpriteItem)).BackAfterDrag = (bool)value;
        }

        private object GetPassThrough(object instance)
        {
            return ((VisualControl)(instance as MeshSpriteItem)).PassThrough;
        }

        /// <summary>
        /// PassThrough follows the same exact-bool unboxing as the other VisualControl flags.
        /// </summary>
        private void SetPassThrough(object instance, object value)
        {
            ((VisualControl)(instance as MeshSpriteItem)).PassThrough = (bool)value;
        }

        /// <summary>
        /// From Tags on, members are bound through VisualObject.
        /// </summary>
        private object GetTags(object instance)
        {
            return ((VisualObject)(instance as MeshSpriteItem)).Tags;
        }

        /// <summary>
        /// Needs a string[] or null; array covariance does not help in this direction, so an
        /// object[] holding only strings still throws InvalidCastException.
        /// </summary>
        private void SetTags(object instance, object value)
        {
            ((VisualObject)(instance as MeshSpriteItem)).Tags = (string[])value;
        }

        private object GetExpanded(object instance)
        {
            return ((VisualObject)(instance as MeshSpriteItem)).Expanded;
        }

        private void SetExpanded(object instance, object value)
        {
            ((VisualObject)(instance as MeshSpriteItem)).Expanded = (bool)value;
        }

        private object GetAnchorSafeZone(object instance)
        {
            return ((VisualObject)(instance as MeshSpriteItem)).AnchorSafeZone;
        }

        private void SetAnchorSafeZone(object instance, object value)
        {
            ((VisualObject)(instance as MeshSpriteItem)).AnchorSafeZone = (bool)value;
        }

        /// <summary>
        /// AnchorLeft is one of four anchor flags that are read separately.
        /// </summary>
        private object GetAnchorLeft(object instance)
        {
            return ((VisualObject)(instance as MeshSpriteItem)).AnchorLeft;
        }

        /// <summary>
        /// Each anchor flag setter writes only its own side; setting AnchorLeft does not change
        /// AnchorRight or AnchorSafeZone.
        /// </summary>
        private void SetAnchorLeft(object instance, object value)
        {
            ((VisualObject)(instance as MeshSpriteItem)).AnchorLeft = (bool)value;
        }

        private object GetAnchorTop(object instance)
        {
            return ((VisualObject)(instance as MeshSpriteItem)).AnchorTop;
        }

        private void SetAnchorTop(object instance, object value)
        {
            ((VisualObject)(instance as MeshSpriteItem)).AnchorTop = (bool)value;
        }

        private object GetAnchorRight(object instance)
        {
            return ((VisualObject)(instance as MeshSpriteItem)).AnchorRight;
        }

        private void SetAnchorRight(object instance, object value)
        {
            ((VisualObject)(instance as MeshSpriteItem)).AnchorRight = (bool)value;
        }

        private object GetAnchorBottom(object instance)
        {
            return ((VisualObject)(instance as MeshSpriteItem)).AnchorBottom;
        }

        private void SetAnchorBottom(object instance, object value)
        {
            ((VisualObject)(instance as MeshSpriteItem)).AnchorBottom = (bool)value;
        }

        private object GetAdditiveBlend(object instance)
        {
            return ((VisualObject)(instance as MeshSpriteItem)).AdditiveBlend;
        }

        private void SetAdditiveBlend(object instance, object value)
        {
            ((VisualObject)(instance as MeshSpriteItem)).AdditiveBlend = (bool)value;
        }

        /// <summary>
        /// Blend is read through VisualObject and returned as an object.
        /// </summary>
        private object GetBlend(object instance)
        {
            return ((VisualObject)(instance as MeshSpriteItem)).Blend;
        }

        /// <summary>
        /// Cast to ObjectBlendMode with no parsing, so the value must already be of that type.
        /// </summary>
        private void SetBlend(object instance, object value)
        {
            ((VisualObject)(instance as MeshSpriteItem)).Blend = (ObjectBlendMode)value;
        }

        private object GetOptimizeTransform(object instance)
        {
            return ((VisualObject)(instance as MeshSpriteItem)).OptimizeTransform;
        }

        private void SetOptimizeTransform(object instance, object value)
        {
            ((VisualObject)(instance as MeshSpriteItem)).OptimizeTransform = (bool)value;
        }

        private object GetUserInteractions(object instance)
        {
            return ((VisualObject)(instance as MeshSpriteItem)).UserInteractions;
        }

        private void SetUserInteractions(object instance, object value)
        {
            ((VisualObject)(instance as MeshSpriteItem)).UserInteractions = (bool)value;
        }

        private object GetChildsVisibility(object instance)
        {
            return ((VisualObject)(instance as MeshSpriteItem)).ChildsVisibility;
        }

        /// <summary>
        /// Cast to ChildsVisibility, the type with the same name as the property.
        /// </summary>
        private void SetChildsVisibility(object instance, object value)
        {
            ((VisualObject)(instance as MeshSpriteItem)).ChildsVisibility = (ChildsVisibility)value;
        }

        private object GetLayer(object instance)
        {
            return ((VisualObject)(instance as MeshSpriteItem)).Layer;
        }

        /// <summary>
        /// Assigns the Layer value after a plain cast; nothing about the layer is checked here.
        /// </summary>
        private void SetLayer(object instance, object value)
        {
            ((VisualObject)(instance as MeshSpriteItem)).Layer = (Layer)value;
        }

        private object GetRotationY(object instance)
        {
            return ((VisualObject)(instance as MeshSpriteItem)).RotationY;
        }

        /// <summary>
        /// RotationY and RotationX take exact boxed floats, such as 90f; a boxed int 90 throws
        /// InvalidCastException.
        /// </summary>
        private void SetRotationY(object instance, object value)
        {
            ((VisualObject)(instance as MeshSpriteItem)).RotationY = (float)value;
        }

        private object GetRotationX(object instance)
        {
            return ((VisualObject)(instance as MeshSpriteItem)).RotationX;
        }

        private void SetRotationX(object instance, object value)
        {
            ((VisualObject)(instance as MeshSpriteItem)).RotationX = (float)value;
        }

        /// <summary>
        /// Color is returned as an object, so the getter boxes it if Color is a struct.
        /// </summary>
        private object GetColor(object instance)
        {
            return ((VisualObject)(instance as MeshSpriteItem)).Color;
        }

        /// <summary>
        /// If Color is a struct, null throws NullReferenceException when unboxed; in every case the
        /// runtime type must match Color exactly.
        /// </summary>
        private void SetColor(object instance, object value)
        {
            ((VisualObject)(instance as MeshSpriteItem)).Color = (Color)value;
        }

        private object GetVisible(object instance)
        {
            return ((VisualObject)(instance as MeshSpriteItem)).Visible;
        }

        private void SetVisible(object instance, object value)
        {
            ((VisualObject)(instance as MeshSpriteItem)).Visible = (bool)value;
        }

        private object GetLocked(object instance)
        {
            return ((VisualObject)(instance as MeshSpriteItem)).Locked;
        }

        private void SetLocked(object instance, object value)
        {
            ((VisualObject)(instance as MeshSpriteItem)).Locked = (bool)value;
        }

        private object GetStaticRendering(object instance)
        {
            return ((VisualObject)(instance as MeshSpriteItem)).StaticRendering;
        }

        private void SetStaticRendering(object instance, object value)
        {
            ((VisualObject)(instance as MeshSpriteItem)).StaticRendering = (bool)value;
        }

        /// <summary>
        /// Transform is read as an ObjectTransform through VisualObject.
        /// </summary>
        private object GetTransform(object instance)
        {
            return ((VisualObject)(instance as MeshSpriteItem)).Transform;
        }

        /// <summary>
        /// Accepts an ObjectTransform, any subtype of it, or null, with no conversion.
        /// </summary>
        private void SetTransform(object instance, object value)
        {
            ((VisualObject)(instance as MeshSpriteItem)).Transform = (ObjectTransform)value;
        }

        private object GetEnabled(object instance)
        {
            return ((VisualObject)(instance as MeshSpriteItem)).Enabled;
        }

        private void SetEnabled(object instance, object value)
        {
            ((VisualObject)(instance as MeshSpriteItem)).Enabled = (bool)value;
        }

        private object GetHighLighted(object instance)
        {
            return ((VisualObject)(instance as MeshSpriteItem)).HighLighted;
        }

        private void SetHighLighted(object instance, object value)
        {
            ((VisualObject)(instance as MeshSpriteItem)).HighLighted = (bool)value;
        }

        private object GetHighLightColor(object instance)
        {
            return ((VisualObject)(instance as MeshSpriteItem)).HighLightColor;
        }

        /// <summary>
        /// HighLightColor uses the same Color cast as Color, so the same null and exact-type rules
        /// apply.
        /// </summary>
        private void SetHighLightColor(object instance, object value)
        {
            ((VisualObject)(instance as MeshSpriteItem)).HighLightColor = (Color)value;
        }

        private object GetStencilMask(object instance)
        {
            return ((VisualObject)(instance as MeshSpriteItem)).StencilMask;
        }

        /// <summary>
        /// StencilMask follows the same exact-byte rule as Mask: a boxed int 1 throws, and only
        /// (byte)1 boxed works.
        /// </summary>
        private void SetStencilMask(object instance, object value)
        {
            ((VisualObject)(instance as MeshSpriteItem)).StencilMask = (byte)value;
        }

        private object GetDynamicBody(object instance)
        {
            return ((VisualObject)(instance as MeshSpriteItem)).DynamicBody;
        }

        /// <summary>
        /// DynamicBody and FixedRotation are two independent exact-bool setters on VisualObject.
        /// </summary>
        private void SetDynamicBody(object instance, object value)
        {
            ((VisualObject)(instance as MeshSpriteItem)).DynamicBody = (bool)value;
        }

        private object GetFixedRotation(object instance)
        {
            return ((VisualObject)(instance as MeshSpriteItem)).FixedRotation;
        }

        private void SetFixedRotation(object instance, object value)
        {
            ((VisualObject)(instance as MeshSpriteItem)).FixedRotation = (bool)value;
        }

        /// <summary>
        /// From Behavior on, members are bound through BasicSceneObject.
        /// </summary>
        private object GetBehavior(object instance)
        {
            return ((BasicSceneObject)(instance as MeshSpriteItem)).Behavior;
        }

        /// <summary>
        /// Behavior is a string; a boxed number or any other non-string value throws
        /// InvalidCastException, and null is assigned as null.
        /// </summary>
        private void SetBehavior(object instance, object value)
        {
            ((BasicSceneObject)(instance as MeshSpriteItem)).Behavior = (string)value;
        }

        private object GetBehaviorOptions(object instance)
        {
            return ((BasicSceneObject)(instance as MeshSpriteItem)).BehaviorOptions;
        }

        /// <summary>
        /// Accepts a BehaviorOptions, any subtype of it, or null, with no conversion.
        /// </summary>
        private void SetBehaviorOptions(object instance, object value)
        {
            ((BasicSceneObject)(instance as MeshSpriteItem)).BehaviorOptions = (BehaviorOptions)value;
        }

        private object GetNativeDataModel(object instance)
        {
            return ((BasicSceneObject)(instance as MeshSpriteItem)).NativeDataModel;
        }

        /// <summary>
        /// NativeDataModel follows the same reference-cast rules, so null is stored and a value of
        /// any other type throws.
        /// </summary>
        private void SetNativeDataModel(object instance, object value)
        {
            ((BasicSceneObject)(instance as MeshSpriteItem)).NativeDataModel = (ObjectNativeDataModel)value;
        }

        private object GetEnableBehavior(object instance)
        {
            return ((BasicSceneObject)(instance as MeshSpriteItem)).EnableBehavior;
        }

        /// <summary>
        /// EnableBehavior is a separate bool from Behavior; setting one does not touch the other
        /// here.
        /// </summary>
        private void SetEnableBehavior(object instance, object value)
        {
            ((BasicSceneObject)(instance as MeshSpriteItem)).EnableBehavior = (bool)value;
        }

        /// <summary>
        /// MetaData, Id and Name are bound through BasicObject.
        /// </summary>
        private object GetMetaData(object instance)
        {
            return ((BasicObject)(instance as MeshSpriteItem)).MetaData;
        }

        /// <summary>
        /// The value must be an ObjectsMetaData, a subtype of it, or null.
        /// </summary>
        private void SetMetaData(object instance, object value)
        {
            ((BasicObject)(instance as MeshSpriteItem)).MetaData = (ObjectsMetaData)value;
        }

        private object GetId(object instance)
        {
            return ((BasicObject)(instance as MeshSpriteItem)).Id;
        }

        /// <summary>
        /// The value is cast to string with no formatting, so an Id stored as a number elsewhere
        /// must be turned into a string before this call.
        /// </summary>
        private void SetId(object instance, object value)
        {
            ((BasicObject)(instance as MeshSpriteItem)).Id = (string)value;
        }

        private object GetName(object instance)
        {
            return ((BasicObject)(instance as MeshSpriteItem)).Name;
        }

        /// <summary>
        /// Name follows the same string cast as Id.
        /// </summary>
        private void SetName(object instance, object value)
        {
            ((BasicObject)(instance as MeshSpriteItem)).Name = (string)value;
        }
    }
}
