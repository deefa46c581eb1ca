namespace RenriNex.SerializerBooster

{
    using RenriNex;
    using RenriNex.Engine.StaticReflection;
    using RenriNex.Engine;
    using RenriNex.Mathematics;
    using RenriNex.Objects.Models;
    using RenriNex.Objects.Models.Abstracts;
    using RenriNex.Objects.Models.Components;
    using RenriNex.Objects.Models.Entities;
    using RenriNex.Objects.Models.Entities.CustomObjects.Gui.Shapes;
    using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
    using RenriNex.Objects.Models.Events;
    using RenriNex.Objects.Models.Resources.Styles;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    
    // Accessors witch provides access to all needed instance members.
    public class AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlUIPanel : ReflectionAccessors // RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        /// <summary>
        /// Built once per accessor set. Each AddAccessor call pairs a string key with a getter and
        /// a setter that are bound to this instance. No reflection runs when the delegates are
        /// called.
        /// </summary>
        public AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlUIPanel()
        {
            // Each key is the name of the UIPanel member its pair reads and writes. Renaming a
            // property without changing its key here leaves the key pointing at whatever the base
            // class resolves for it.
            base.AddAccessor("LeftTop", this.GetLeftTop, this.SetLeftTop);
            base.AddAccessor("RightBottom", this.GetRightBottom, this.SetRightBottom);
            // Shapes and DragReceiversData are collections, so their getters hand back the
            // instance's own array or list rather than a copy built here.
            base.AddAccessor("Shapes", this.GetShapes, this.SetShapes);
            base.AddAccessor("DragReceiversData", this.GetDragReceiversData, this.SetDragReceiversData);
            // Parent and Childs are registered next to each other. Both ends of the parent–child
            // link go through these delegates unchanged; nothing here checks that the two agree.
            base.AddAccessor("Parent", this.GetParent, this.SetParent);
            base.AddAccessor("Childs", this.GetChilds, this.SetChilds);
            // Components is a list and ComponentsGroups is a dictionary keyed by string. Both are
            // assigned as whole objects, so a null value from the caller is stored as null.
            base.AddAccessor("Components", this.GetComponents, this.SetComponents);
            base.AddAccessor("ComponentsGroups", this.GetComponentsGroups, this.SetComponentsGroups);
            // StyleResource and Mask are the only two entries that go through UIPanel itself.
            // Every other entry upcasts to a base type first.
            base.AddAccessor("StyleResource", this.GetStyleResource, this.SetStyleResource);
            base.AddAccessor("Mask", this.GetMask, this.SetMask);
            base.AddAccessor("FitWidth", this.GetFitWidth, this.SetFitWidth);
            base.AddAccessor("FitHeight", this.GetFitHeight, this.SetFitHeight);
            base.AddAccessor("ShapeType", this.GetShapeType, this.SetShapeType);
            base.AddAccessor("LockWidth", this.GetLockWidth, this.SetLockWidth);
            base.AddAccessor("LockHeight", this.GetLockHeight, this.SetLockHeight);
            // Width and Height are Single on the instance. A caller that boxes a double or an int
            // for these keys fails when the setter unboxes the value.
            base.AddAccessor("Width", this.GetWidth, this.SetWidth);
            base.AddAccessor("Height", this.GetHeight, this.SetHeight);
            base.AddAccessor("IgnoreLighting", this.GetIgnoreLighting, this.SetIgnoreLighting);
            base.AddAccessor("DragMode", this.GetDragMode, this.SetDragMode);
            // The seven Event entries, Move through LeaveReceiver, read and write the event
            // objects themselves, not handlers attached to them.
            base.AddAccessor("Move", this.GetMove, this.SetMove);
            base.AddAccessor("Down", this.GetDown, this.SetDown);
            base.AddAccessor("Up", this.GetUp, this.SetUp);
            base.AddAccessor("Drag", this.GetDrag, this.SetDrag);
            base.AddAccessor("DragStart", this.GetDragStart, this.SetDragStart);
            base.AddAccessor("DragEnd", this.GetDragEnd, this.SetDragEnd);
            base.AddAccessor("EnterReceiver", this.GetEnterReceiver, this.SetEnterReceiver);
            base.AddAccessor("LeaveReceiver", this.GetLeaveReceiver, this.SetLeaveReceiver);
            base.AddAccessor("DragRestriction", this.GetDragRestriction, this.SetDragRestriction);
            // DragFromX, DragFromY, DragToX and DragToY are four separate Single entries, so a
            // caller must set all four to change a drag range.
            base.AddAccessor("DragFromX", this.GetDragFromX, this.SetDragFromX);
            base.AddAccessor("DragFromY", this.GetDragFromY, this.SetDragFromY);
            base.AddAccessor("DragToX", this.GetDragToX, this.SetDragToX);
            base.AddAccessor("DragToY", this.GetDragToY, this.SetDragToY);
            base.AddAccessor("Draggable", this.GetDraggable, this.SetDraggable);
            base.AddAccessor("AllowDragRotation", this.GetAllowDragRotation, this.SetAllowDragRotation);
            base.AddAccessor("AllowDragScale", this.GetAllowDragScale, this.SetAllowDragScale);
            // MinDragScale and MaxDragScale are set independently. No ordering or
            // min-less-than-max check is applied here.
            base.AddAccessor("MinDragScale", this.GetMinDragScale, this.SetMinDragScale);
            base.AddAccessor("MaxDragScale", this.GetMaxDragScale, this.SetMaxDragScale);
            base.AddAccessor("BackAfterDrag", this.GetBackAfterDrag, this.SetBackAfterDrag);
            base.AddAccessor("PassThrough", this.GetPassThrough, this.SetPassThrough);
            base.AddAccessor("Tags", this.GetTags, this.SetTags);
            base.AddAccessor("Expanded", this.GetExpanded, this.SetExpanded);
            base.AddAccessor("AnchorSafeZone", this.GetAnchorSafeZone, this.SetAnchorSafeZone);
            base.AddAccessor("AnchorLeft", this.GetAnchorLeft, this.SetAnchorLeft);
            base.AddAccessor("AnchorTop", this.GetAnchorTop, this.SetAnchorTop);
            base.AddAccessor("AnchorRight", this.GetAnchorRight, this.SetAnchorRight);
            base.AddAccessor("AnchorBottom", this.GetAnchorBottom, this.SetAnchorBottom);
            base.AddAccessor("AdditiveBlend", this.GetAdditiveBlend, this.SetAdditiveBlend);
            base.AddAccessor("Blend", this.GetBlend, this.SetBlend);
            base.AddAccessor("OptimizeTransform", this.GetOptimizeTransform, this.SetOptimizeTransform);
            base.AddAccessor("UserInteractions", this.GetUserInteractions, this.SetUserInteractions);
            base.AddAccessor("ChildsVisibility", this.GetChildsVisibility, this.SetChildsVisibility);
            base.AddAccessor("Layer", this.GetLayer, this.SetLayer);
            base.AddAccessor("RotationY", this.GetRotationY, this.SetRotationY);
            base.AddAccessor("RotationX", this.GetRotationX, this.SetRotationX);
            base.AddAccessor("Color", this.GetColor, this.SetColor);
            base.AddAccessor("Visible", this.GetVisible, this.SetVisible);
            base.AddAccessor("Locked", this.GetLocked, this.SetLocked);
            base.AddAccessor("StaticRendering", this.GetStaticRendering, this.SetStaticRendering);
            // Transform is written by reference as an ObjectTransform. Assigning null is passed
            // straight to the property.
            base.AddAccessor("Transform", this.GetTransform, this.SetTransform);
            base.AddAccessor("Enabled", this.GetEnabled, this.SetEnabled);
            base.AddAccessor("HighLighted", this.GetHighLighted, this.SetHighLighted);
            base.AddAccessor("HighLightColor", this.GetHighLightColor, this.SetHighLightColor);
            // StencilMask is a Byte, like Mask. Only a boxed byte unboxes; a boxed int of the same
            // value throws InvalidCastException.
            base.AddAccessor("StencilMask", this.GetStencilMask, this.SetStencilMask);
            base.AddAccessor("DynamicBody", this.GetDynamicBody, this.SetDynamicBody);
            base.AddAccessor("FixedRotation", this.GetFixedRotation, this.SetFixedRotation);
            base.AddAccessor("Behavior", this.GetBehavior, this.SetBehavior);
            base.AddAccessor("BehaviorOptions", this.GetBehaviorOptions, this.SetBehaviorOptions);
            // NativeDataModel and BehaviorOptions are assigned as whole objects, with no merge
            // into the values already on the instance.
            base.AddAccessor("NativeDataModel", this.GetNativeDataModel, this.SetNativeDataModel);
            base.AddAccessor("EnableBehavior", this.GetEnableBehavior, this.SetEnableBehavior);
            base.AddAccessor("MetaData", this.GetMetaData, this.SetMetaData);
            // Id and Name are plain strings. Nothing here checks for uniqueness, emptiness or
            // null.
            base.AddAccessor("Id", this.GetId, this.SetId);
            base.AddAccessor("Name", this.GetName, this.SetName);
        }

        // Accessor delegate implementation for getting LeftTop from instance instance.
        private object GetLeftTop(object instance)
        {
            // Every getter uses "as UIPanel" and then dereferences the result. An instance of any
            // other type becomes null and throws NullReferenceException at the member access, not
            // InvalidCastException. A null instance fails the same way.
            return ((UIControl)(instance as UIPanel)).LeftTop;
        }

        // Accessor delegate implementation for setting LeftTop to instance instance.
        private void SetLeftTop(object instance, object value)
        {
            ((UIControl)(instance as UIPanel)).LeftTop = (Vector)value;
        }

        // Accessor delegate implementation for getting RightBottom from instance instance.
        private object GetRightBottom(object instance)
        {
            // RightBottom is a Vector. If Vector is a value type, the getter boxes it and the
            // setter needs exactly a boxed Vector; a null value throws on unboxing.
            return ((UIControl)(instance as UIPanel)).RightBottom;
        }

        // Accessor delegate implementation for setting RightBottom to instance instance.
        private void SetRightBottom(object instance, object value)
        {
            ((UIControl)(instance as UIPanel)).RightBottom = (Vector)value;
        }

        // Accessor delegate implementation for getting Shapes from instance instance.
        private object GetShapes(object instance)
        {
            // The setter casts to UIShape[]. A List<UIShape> or other sequence type throws
            // InvalidCastException. A null array is accepted and stored.
            return ((UIControl)(instance as UIPanel)).Shapes;
        }

        // Accessor delegate implementation for setting Shapes to instance instance.
        private void SetShapes(object instance, object value)
        {
            ((UIControl)(instance as UIPanel)).Shapes = (UIShape[])value;
        }

        // Accessor delegate implementation for getting DragReceiversData from instance instance.
        private object GetDragReceiversData(object instance)
        {
            // The cast to VisualControl makes this member resolve through VisualControl rather
            // than through UIPanel. That choice matters only if a derived class hides the member
            // with "new".
            return ((VisualControl)(instance as UIPanel)).DragReceiversData;
        }

        // Accessor delegate implementation for setting DragReceiversData to instance instance.
        private void SetDragReceiversData(object instance, object value)
        {
            ((VisualControl)(instance as UIPanel)).DragReceiversData = (List<DragReceiver>)value;
        }

        // Accessor delegate implementation for getting Parent from instance instance.
        private object GetParent(object instance)
        {
            // Parent is read and written through VisualObject. The setter accepts any
            // VisualObject, or null, and passes it straight to the property.
            return ((VisualObject)(instance as UIPanel)).Parent;
        }

        // Accessor delegate implementation for setting Parent to instance instance.
        private void SetParent(object instance, object value)
        {
            ((VisualObject)(instance as UIPanel)).Parent = (VisualObject)value;
        }

        // Accessor delegate implementation for getting Childs from instance instance.
        private object GetChilds(object instance)
        {
            // The setter needs exactly a List<VisualObject>. An array, or a list of a more derived
            // element type, throws InvalidCastException because generic lists are not covariant.
            return ((VisualObject)(instance as UIPanel)).Childs;
        }

        // Accessor delegate implementation for setting Childs to instance instance.
        private void SetChilds(object instance, object value)
        {
            ((VisualObject)(instance as UIPanel)).Childs = (List<VisualObject>)value;
        }

        // Accessor delegate implementation for getting Components from instance instance.
        private object GetComponents(object instance)
        {
            // The setter needs exactly a List<ObjectComponent>. A List<DerivedComponent> is a
            // different type and throws InvalidCastException.
            return ((BasicSceneObject)(instance as UIPanel)).Components;
        }

        // Accessor delegate implementation for setting Components to instance instance.
        private void SetComponents(object instance, object value)
        {
            ((BasicSceneObject)(instance as UIPanel)).Components = (List<ObjectComponent>)value;
        }

        // Accessor delegate implementation for getting ComponentsGroups from instance instance.
        private object GetComponentsGroups(object instance)
        {
            // The setter needs exactly Dictionary<string, ComponentsGroup>. Other IDictionary
            // implementations are rejected by the cast.
            return ((BasicSceneObject)(instance as UIPanel)).ComponentsGroups;
        }

        // Accessor delegate implementation for setting ComponentsGroups to instance instance.
        private void SetComponentsGroups(object instance, object value)
        {
            ((BasicSceneObject)(instance as UIPanel)).ComponentsGroups = (Dictionary<string, ComponentsGroup>)value;
        }

        // Accessor delegate implementation for getting StyleResource from instance instance.
        private object GetStyleResource(object instance)
        {
            // The cast to UIPanel is redundant after "as UIPanel" but harmless. A null from a
            // non-UIPanel instance still throws here.
            return ((UIPanel)(instance as UIPanel)).StyleResource;
        }

        // Accessor delegate implementation for setting StyleResource to instance instance.
        private void SetStyleResource(object instance, object value)
        {
            ((UIPanel)(instance as UIPanel)).StyleResource = (ResourceStyleBackground)value;
        }

        // Accessor delegate implementation for getting Mask from instance instance.
        private object GetMask(object instance)
        {
            // Mask is a Byte. Unboxing needs exactly a boxed byte, so a value read back as an int
            // from a text format must be converted before it reaches the setter.
            return ((UIPanel)(instance as UIPanel)).Mask;
        }

        // Accessor delegate implementation for setting Mask to instance instance.
        private void SetMask(object instance, object value)
        {
            ((UIPanel)(instance as UIPanel)).Mask = (Byte)value;
        }

        // Accessor delegate implementation for getting FitWidth from instance instance.
        private object GetFitWidth(object instance)
        {
            // The getters for Boolean members box the value. The setters unbox it, and a null
            // value throws NullReferenceException rather than meaning false.
            return ((UIControl)(instance as UIPanel)).FitWidth;
        }

        // Accessor delegate implementation for setting FitWidth to instance instance.
        private void SetFitWidth(object instance, object value)
        {
            ((UIControl)(instance as UIPanel)).FitWidth = (Boolean)value;
        }

        // Accessor delegate implementation for getting FitHeight from instance instance.
        private object GetFitHeight(object instance)
        {
            return ((UIControl)(instance as UIPanel)).FitHeight;
        }

        // Accessor delegate implementation for setting FitHeight to instance instance.
        private void SetFitHeight(object instance, object value)
        {
            ((UIControl)(instance as UIPanel)).FitHeight = (Boolean)value;
        }

        // Accessor delegate implementation for getting ShapeType from instance instance.
        private object GetShapeType(object instance)
        {
            // ShapeType is an enum. The unboxing cast accepts a boxed UIShapeType or a boxed value
            // of its exact underlying integer type. Any other boxed integer type throws, and
            // values outside the named members are stored as they are.
            return ((UIControl)(instance as UIPanel)).ShapeType;
        }

        // Accessor delegate implementation for setting ShapeType to instance instance.
        private void SetShapeType(object instance, object value)
        {
            ((UIControl)(instance as UIPanel)).ShapeType = (UIShapeType)value;
        }

        // Accessor delegate implementation for getting LockWidth from instance instance.
        private object GetLockWidth(object instance)
        {
            // LockWidth and LockHeight are stored as given; this code applies no rule between them
            // and Width or Height.
            return ((UIControl)(instance as UIPanel)).LockWidth;
        }

        // Accessor delegate implementation for setting LockWidth to instance instance.
        private void SetLockWidth(object instance, object value)
        {
            ((UIControl)(instance as UIPanel)).LockWidth = (Boolean)value;
        }

        // Accessor delegate implementation for getting LockHeight from instance instance.
        private object GetLockHeight(object instance)
        {
            return ((UIControl)(instance as UIPanel)).LockHeight;
        }

        // Accessor delegate implementation for setting LockHeight to instance instance.
        private void SetLockHeight(object instance, object value)
        {
            ((UIControl)(instance as UIPanel)).LockHeight = (Boolean)value;
        }

        // Accessor delegate implementation for getting Width from instance instance.
        private object GetWidth(object instance)
        {
            // A boxed double such as 12.5 fails here even though 12.5f would succeed. The setter's
            // cast only unboxes, it does not convert.
            return ((UIControl)(instance as UIPanel)).Width;
        }

        // Accessor delegate implementation for setting Width to instance instance.
        private void SetWidth(object instance, object value)
        {
            ((UIControl)(instance as UIPanel)).Width = (Single)value;
        }

        // Accessor delegate implementation for getting Height from instance instance.
        private object GetHeight(object instance)
        {
            return ((UIControl)(instance as UIPanel)).Height;
        }

        // Accessor delegate implementation for setting Height to instance instance.
        private void SetHeight(object instance, object value)
        {
            ((UIControl)(instance as UIPanel)).Height = (Single)value;
        }

        // Accessor delegate implementation for getting IgnoreLighting from instance instance.
        private object GetIgnoreLighting(object instance)
        {
            // IgnoreLighting is reached through ImmediateRenderItem, the only entry that uses that
            // base type.
            return ((ImmediateRenderItem)(instance as UIPanel)).IgnoreLighting;
        }

        // Accessor delegate implementation for setting IgnoreLighting to instance instance.
        private void SetIgnoreLighting(object instance, object value)
        {
            ((ImmediateRenderItem)(instance as UIPanel)).IgnoreLighting = (Boolean)value;
        }

        // Accessor delegate implementation for getting DragMode from instance instance.
        private object GetDragMode(object instance)
        {
            // DragMode is an enum with the same unboxing rule as ShapeType. Exact enum or
            // underlying type only.
            return ((VisualControl)(instance as UIPanel)).DragMode;
        }

        // Accessor delegate implementation for setting DragMode to instance instance.
        private void SetDragMode(object instance, object value)
        {
            ((VisualControl)(instance as UIPanel)).DragMode = (DragMode)value;
        }

        // Accessor delegate implementation for getting Move from instance instance.
        private object GetMove(object instance)
        {
            // The setter needs an Event or null. Any other delegate or handler object throws
            // InvalidCastException.
            return ((VisualControl)(instance as UIPanel)).Move;
        }

        // Accessor delegate implementation for setting Move to instance instance.
        private void SetMove(object instance, object value)
        {
            ((VisualControl)(instance as UIPanel)).Move = (Event)value;
        }

        // Accessor delegate implementation for getting Down from instance instance.
        private object GetDown(object instance)
        {
            return ((VisualControl)(instance as UIPanel)).Down;
        }

        // Accessor delegate implementation for setting Down to instance instance.
        private void SetDown(object instance, object value)
        {
            ((VisualControl)(instance as UIPanel)).Down = (Event)value;
        }

        // Accessor delegate implementation for getting Up from instance instance.
        private object GetUp(object instance)
        {
            return ((VisualControl)(instance as UIPanel)).Up;
        }

        // Accessor delegate implementation for setting Up to instance instance.
        private void SetUp(object instance, object value)
        {
            ((VisualControl)(instance as UIPanel)).Up = (Event)value;
        }

        // Accessor delegate implementation for getting Drag from instance instance.
        private object GetDrag(object instance)
        {
            return ((VisualControl)(instance as UIPanel)).Drag;
        }

        // Accessor delegate implementation for setting Drag to instance instance.
        private void SetDrag(object instance, object value)
        {
            ((VisualControl)(instance as UIPanel)).Drag = (Event)value;
        }

        // Accessor delegate implementation for getting DragStart from instance instance.
        private object GetDragStart(object instance)
        {
            return ((VisualControl)(instance as UIPanel)).DragStart;
        }

        // Accessor delegate implementation for setting DragStart to instance instance.
        private void SetDragStart(object instance, object value)
        {
            ((VisualControl)(instance as UIPanel)).DragStart = (Event)value;
        }

        // Accessor delegate implementation for getting DragEnd from instance instance.
        private object GetDragEnd(object instance)
        {
            return ((VisualControl)(instance as UIPanel)).DragEnd;
        }

        // Accessor delegate implementation for setting DragEnd to instance instance.
        private void SetDragEnd(object instance, object value)
        {
            ((VisualControl)(instance as UIPanel)).DragEnd = (Event)value;
        }

        // Accessor delegate implementation for getting EnterReceiver from instance instance.
        private object GetEnterReceiver(object instance)
        {
            return ((VisualControl)(instance as UIPanel)).EnterReceiver;
        }

        // Accessor delegate implementation for setting EnterReceiver to instance instance.
        private void SetEnterReceiver(object instance, object value)
        {
            ((VisualControl)(instance as UIPanel)).EnterReceiver = (Event)value;
        }

        // Accessor delegate implementation for getting LeaveReceiver from instance instance.
        private object GetLeaveReceiver(object instance)
        {
            return ((VisualControl)(instance as UIPanel)).LeaveReceiver;
        }

        // Accessor delegate implementation for setting LeaveReceiver to instance instance.
        private void SetLeaveReceiver(object instance, object value)
        {
            ((VisualControl)(instance as UIPanel)).LeaveReceiver = (Event)value;
        }

        // Accessor delegate implementation for getting DragRestriction from instance instance.
        private object GetDragRestriction(object instance)
        {
            // DragRestriction is a Boolean stored independently of the four DragFrom and DragTo
            // values below.
            return ((VisualControl)(instance as UIPanel)).DragRestriction;
        }

        // Accessor delegate implementation for setting DragRestriction to instance instance.
        private void SetDragRestriction(object instance, object value)
        {
            ((VisualControl)(instance as UIPanel)).DragRestriction = (Boolean)value;
        }

        // Accessor delegate implementation for getting DragFromX from instance instance.
        private object GetDragFromX(object instance)
        {
            // DragFromX is a Single. A boxed integer such as 0 throws InvalidCastException here;
            // it must be boxed as 0f.
            return ((VisualControl)(instance as UIPanel)).DragFromX;
        }

        // Accessor delegate implementation for setting DragFromX to instance instance.
        private void SetDragFromX(object instance, object value)
        {
            ((VisualControl)(instance as UIPanel)).DragFromX = (Single)value;
        }

        // Accessor delegate implementation for getting DragFromY from instance instance.
        private object GetDragFromY(object instance)
        {
            return ((VisualControl)(instance as UIPanel)).DragFromY;
        }

        // Accessor delegate implementation for setting DragFromY to instance instance.
        private void SetDragFromY(object instance, object value)
        {
            ((VisualControl)(instance as UIPanel)).DragFromY = (Single)value;
        }

        // Accessor delegate implementation for getting DragToX from instance instance.
        private object GetDragToX(object instance)
        {
            return ((VisualControl)(instance as UIPanel)).DragToX;
        }

        // Accessor delegate implementation for setting DragToX to instance instance.
        private void SetDragToX(object instance, object value)
        {
            ((VisualControl)(instance as UIPanel)).DragToX = (Single)value;
        }

        // Accessor delegate implementation for getting DragToY from instance instance.
        private object GetDragToY(object instance)
        {
            return ((VisualControl)(instance as UIPanel)).DragToY;
        }

        // Accessor delegate implementation for setting DragToY to instance instance.
        private void SetDragToY(object instance, object value)
        {
            ((VisualControl)(instance as UIPanel)).DragToY = (Single)value;
        }

        // Accessor delegate implementation for getting Draggable from instance instance.
        private object GetDraggable(object instance)
        {
            return ((VisualControl)(instance as UIPanel)).Draggable;
        }

        // Accessor delegate implementation for setting Draggable to instance instance.
        private void SetDraggable(object instance, object value)
        {
            ((VisualControl)(instance as UIPanel)).Draggable = (Boolean)value;
        }

        // Accessor delegate implementation for getting AllowDragRotation from instance instance.
        private object GetAllowDragRotation(object instance)
        {
            return ((VisualControl)(instance as UIPanel)).AllowDragRotation;
        }

        // Accessor delegate implementation for setting AllowDragRotation to instance instance.
        private void SetAllowDragRotation(object instance, object value)
        {
            ((VisualControl)(instance as UIPanel)).AllowDragRotation = (Boolean)value;
        }

        // Accessor delegate implementation for getting AllowDragScale from instance instance.
        private object GetAllowDragScale(object instance)
        {
            return ((VisualControl)(instance as UIPanel)).AllowDragScale;
        }

        // Accessor delegate implementation for setting AllowDragScale to instance instance.
        private void SetAllowDragScale(object instance, object value)
        {
            ((VisualControl)(instance as UIPanel)).AllowDragScale = (Boolean)value;
        }

        // Accessor delegate implementation for getting MinDragScale from instance instance.
        private object GetMinDragScale(object instance)
        {
            // MinDragScale is written without any comparison to MaxDragScale, so a saved pair is
            // restored exactly as stored, even if inverted.
            return ((VisualControl)(instance as UIPanel)).MinDragScale;
        }

        // Accessor delegate implementation for setting MinDragScale to instance instance.
        private void SetMinDragScale(object instance, object value)
        {
            ((VisualControl)(instance as UIPanel)).MinDragScale = (Single)value;
        }

        // Accessor delegate implementation for getting MaxDragScale from instance instance.
        private object GetMaxDragScale(object instance)
        {
            return ((VisualControl)(instance as UIPanel)).MaxDragScale;
        }

        // Accessor delegate implementation for setting MaxDragScale to instance instance.
        private void SetMaxDragScale(object instance, object value)
        {
            ((VisualControl)(instance as UIPanel)).MaxDragScale = (Single)value;
        }

        // Accessor delegate implementation for getting BackAfterDrag from instance instance.
        private object GetBackAfterDrag(object instance)
        {
            return ((VisualControl)(instance as UIPanel)).BackAfterDrag;
        }

        // Accessor delegate implementation for setting BackAfterDrag to instance instance.
        private void SetBackAfterDrag(object instance, object value)
        {
            ((VisualControl)(instance as UIPanel)).BackAfterDrag = (Boolean)value;
        }

        // Accessor delegate implementation for getting PassThrough from instance instance.
        private object GetPassThrough(object instance)
        {
            return ((VisualControl)(instance as UIPanel)).PassThrough;
        }

        // Accessor delegate implementation for setting PassThrough to instance instance.
        private void SetPassThrough(object instance, object value)
        {
            ((VisualControl)(instance as UIPanel)).PassThrough = (Boolean)value;
        }

        // Accessor delegate implementation for getting Tags from instance instance.
        private object GetTags(object instance)
        {
            // Tags needs exactly a String[]. A List<string> throws InvalidCastException. The array
            // reference is stored, not copied, by this setter.
            return ((VisualObject)(instance as UIPanel)).Tags;
        }

        // Accessor delegate implementation for setting Tags to instance instance.
        private void SetTags(object instance, object value)
        {
            ((VisualObject)(instance as UIPanel)).Tags = (String[])value;
        }

        // Accessor delegate implementation for getting Expanded from instance instance.
        private object GetExpanded(object instance)
        {
            return ((VisualObject)(instance as UIPanel)).Expanded;
        }

        // Accessor delegate implementation for setting Expanded to instance instance.
        private void SetExpanded(object instance, object value)
        {
            ((VisualObject)(instance as UIPanel)).Expanded = (Boolean)value;
        }

        // Accessor delegate implementation for getting AnchorSafeZone from instance instance.
        private object GetAnchorSafeZone(object instance)
        {
            return ((VisualObject)(instance as UIPanel)).AnchorSafeZone;
        }

        // Accessor delegate implementation for setting AnchorSafeZone to instance instance.
        private void SetAnchorSafeZone(object instance, object value)
        {
            ((VisualObject)(instance as UIPanel)).AnchorSafeZone = (Boolean)value;
        }

        // Accessor delegate implementation for getting AnchorLeft from instance instance.
        private object GetAnchorLeft(object instance)
        {
            return ((VisualObject)(instance as UIPanel)).AnchorLeft;
        }

        // Accessor delegate implementation for setting AnchorLeft to instance instance.
        private void SetAnchorLeft(object instance, object value)
        {
            ((VisualObject)(instance as UIPanel)).AnchorLeft = (Boolean)value;
        }

        // Accessor delegate implementation for getting AnchorTop from instance instance.
        private object GetAnchorTop(object instance)
        {
            return ((VisualObject)(instance as UIPanel)).AnchorTop;
        }

        // Accessor delegate implementation for setting AnchorTop to instance instance.
        private void SetAnchorTop(object instance, object value)
        {
            ((VisualObject)(instance as UIPanel)).AnchorTop = (Boolean)value;
        }

        // Accessor delegate implementation for getting AnchorRight from instance instance.
        private object GetAnchorRight(object instance)
        {
            return ((VisualObject)(instance as UIPanel)).AnchorRight;
        }

        // Accessor delegate implementation for setting AnchorRight to instance instance.
        private void SetAnchorRight(object instance, object value)
        {
            ((VisualObject)(instance as UIPanel)).AnchorRight = (Boolean)value;
        }

        // Accessor delegate implementation for getting AnchorBottom from instance instance.
        private object GetAnchorBottom(object instance)
        {
            return ((VisualObject)(instance as UIPanel)).AnchorBottom;
        }

        // Accessor delegate implementation for setting AnchorBottom to instance instance.
        private void SetAnchorBottom(object instance, object value)
        {
            ((VisualObject)(instance as UIPanel)).AnchorBottom = (Boolean)value;
        }

        // Accessor delegate implementation for getting AdditiveBlend from instance instance.
        private object GetAdditiveBlend(object instance)
        {
            return ((VisualObject)(instance as UIPanel)).AdditiveBlend;
        }

        // Accessor delegate implementation for setting AdditiveBlend to instance instance.
        private void SetAdditiveBlend(object instance, object value)
        {
            ((VisualObject)(instance as UIPanel)).AdditiveBlend = (Boolean)value;
        }

        // Accessor delegate implementation for getting Blend from instance instance.
        private object GetBlend(object instance)
        {
            // Blend is an ObjectBlendMode enum, separate from the AdditiveBlend Boolean above.
            // Both are written as given, with no reconciliation here.
            return ((VisualObject)(instance as UIPanel)).Blend;
        }

        // Accessor delegate implementation for setting Blend to instance instance.
        private void SetBlend(object instance, object value)
        {
            ((VisualObject)(instance as UIPanel)).Blend = (ObjectBlendMode)value;
        }

        // Accessor delegate implementation for getting OptimizeTransform from instance instance.
        private object GetOptimizeTransform(object instance)
        {
            return ((VisualObject)(instance as UIPanel)).OptimizeTransform;
        }

        // Accessor delegate implementation for setting OptimizeTransform to instance instance.
        private void SetOptimizeTransform(object instance, object value)
        {
            ((VisualObject)(instance as UIPanel)).OptimizeTransform = (Boolean)value;
        }

        // Accessor delegate implementation for getting UserInteractions from instance instance.
        private object GetUserInteractions(object instance)
        {
            return ((VisualObject)(instance as UIPanel)).UserInteractions;
        }

        // Accessor delegate implementation for setting UserInteractions to instance instance.
        private void SetUserInteractions(object instance, object value)
        {
            ((VisualObject)(instance as UIPanel)).UserInteractions = (Boolean)value;
        }

        // Accessor delegate implementation for getting ChildsVisibility from instance instance.
        private object GetChildsVisibility(object instance)
        {
            // ChildsVisibility is a type with the same name as the property. The setter's cast
            // refers to the type.
            return ((VisualObject)(instance as UIPanel)).ChildsVisibility;
        }

        // Accessor delegate implementation for setting ChildsVisibility to instance instance.
        private void SetChildsVisibility(object instance, object value)
        {
            ((VisualObject)(instance as UIPanel)).ChildsVisibility = (ChildsVisibility)value;
        }

        // Accessor delegate implementation for getting Layer from instance instance.
        private object GetLayer(object instance)
        {
            // Layer is cast to the Layer type. A null value is accepted only if Layer is a
            // reference type.
            return ((VisualObject)(instance as UIPanel)).Layer;
        }

        // Accessor delegate implementation for setting Layer to instance instance.
        private void SetLayer(object instance, object value)
        {
            ((VisualObject)(instance as UIPanel)).Layer = (Layer)value;
        }

        // Accessor delegate implementation for getting RotationY from instance instance.
        private object GetRotationY(object instance)
        {
            return ((VisualObject)(instance as UIPanel)).RotationY;
        }

        // Accessor delegate implementation for setting RotationY to instance instance.
        private void SetRotationY(object instance, object value)
        {
            ((VisualObject)(instance as UIPanel)).RotationY = (Single)value;
        }

        // Accessor delegate implementation for getting RotationX from instance instance.
        private object GetRotationX(object instance)
        {
            return ((VisualObject)(instance as UIPanel)).RotationX;
        }

        // Accessor delegate implementation for setting RotationX to instance instance.
        private void SetRotationX(object instance, object value)
        {
            ((VisualObject)(instance as UIPanel)).RotationX = (Single)value;
        }

        // Accessor delegate implementation for getting Color from instance instance.
        private object GetColor(object instance)
        {
            // Color and HighLightColor share the Color type. For a struct Color, each getter
            // returns a boxed copy.
            return ((VisualObject)(instance as UIPanel)).Color;
        }

        // Accessor delegate implementation for setting Color to instance instance.
        private void SetColor(object instance, object value)
        {
            ((VisualObject)(instance as UIPanel)).Color = (Color)value;
        }

        // Accessor delegate implementation for getting Visible from instance instance.
        private object GetVisible(object instance)
        {
            return ((VisualObject)(instance as UIPanel)).Visible;
        }

        // Accessor delegate implementation for setting Visible to instance instance.
        private void SetVisible(object instance, object value)
        {
            ((VisualObject)(instance as UIPanel)).Visible = (Boolean)value;
        }

        // Accessor delegate implementation for getting Locked from instance instance.
        private object GetLocked(object instance)
        {
            return ((VisualObject)(instance as UIPanel)).Locked;
        }

        // Accessor delegate implementation for setting Locked to instance instance.
        private void SetLocked(object instance, object value)
        {
            ((VisualObject)(instance as UIPanel)).Locked = (Boolean)value;
        }

        // Accessor delegate implementation for getting StaticRendering from instance instance.
        private object GetStaticRendering(object instance)
        {
            return ((VisualObject)(instance as UIPanel)).StaticRendering;
        }

        // Accessor delegate implementation for setting StaticRendering to instance instance.
        private void SetStaticRendering(object instance, object value)
        {
            ((VisualObject)(instance as UIPanel)).StaticRendering = (Boolean)value;
        }

        // Accessor delegate implementation for getting Transform from instance instance.
        private object GetTransform(object instance)
        {
            // Transform is read through VisualObject. For a class ObjectTransform, the getter
            // hands back the live object, so edits to it change the instance.
            return ((VisualObject)(instance as UIPanel)).Transform;
        }

        // Accessor delegate implementation for setting Transform to instance instance.
        private void SetTransform(object instance, object value)
        {
            ((VisualObject)(instance as UIPanel)).Transform = (ObjectTransform)value;
        }

        // Accessor delegate implementation for getting Enabled from instance instance.
        private object GetEnabled(object instance)
        {
            return ((VisualObject)(instance as UIPanel)).Enabled;
        }

        // Accessor delegate implementation for setting Enabled to instance instance.
        private void SetEnabled(object instance, object value)
        {
            ((VisualObject)(instance as UIPanel)).Enabled = (Boolean)value;
        }

        // Accessor delegate implementation for getting HighLighted from instance instance.
        private object GetHighLighted(object instance)
        {
            return ((VisualObject)(instance as UIPanel)).HighLighted;
        }

        // Accessor delegate implementation for setting HighLighted to instance instance.
        private void SetHighLighted(object instance, object value)
        {
            ((VisualObject)(instance as UIPanel)).HighLighted = (Boolean)value;
        }

        // Accessor delegate implementation for getting HighLightColor from instance instance.
        private object GetHighLightColor(object instance)
        {
            return ((VisualObject)(instance as UIPanel)).HighLightColor;
        }

        // Accessor delegate implementation for setting HighLightColor to instance instance.
        private void SetHighLightColor(object instance, object value)
        {
            ((VisualObject)(instance as UIPanel)).HighLightColor = (Color)value;
        }

        // Accessor delegate implementation for getting StencilMask from instance instance.
        private object GetStencilMask(object instance)
        {
            // StencilMask is a Byte, like UIPanel's Mask, and follows the same exact-boxed-byte
            // rule.
            return ((VisualObject)(instance as UIPanel)).StencilMask;
        }

        // Accessor delegate implementation for setting StencilMask to instance instance.
        private void SetStencilMask(object instance, object value)
        {
            ((VisualObject)(instance as UIPanel)).StencilMask = (Byte)value;
        }

        // Accessor delegate implementation for getting DynamicBody from instance instance.
        private object GetDynamicBody(object instance)
        {
            return ((VisualObject)(instance as UIPanel)).DynamicBody;
        }

        // Accessor delegate implementation for setting DynamicBody to instance instance.
        private void SetDynamicBody(object instance, object value)
        {
            ((VisualObject)(instance as UIPanel)).DynamicBody = (Boolean)value;
        }

        // Accessor delegate implementation for getting FixedRotation from instance instance.
        private object GetFixedRotation(object instance)
        {
            return ((VisualObject)(instance as UIPanel)).FixedRotation;
        }

        // Accessor delegate implementation for setting FixedRotation to instance instance.
        private void SetFixedRotation(object instance, object value)
        {
            ((VisualObject)(instance as UIPanel)).FixedRotation = (Boolean)value;
        }

        // Accessor delegate implementation for getting Behavior from instance instance.
        private object GetBehavior(object instance)
        {
            // Behavior is stored as a String, not as a resolved object. A null or unknown name is
            // passed through unchanged.
            return ((BasicSceneObject)(instance as UIPanel)).Behavior;
        }

        // Accessor delegate implementation for setting Behavior to instance instance.
        private void SetBehavior(object instance, object value)
        {
            ((BasicSceneObject)(instance as UIPanel)).Behavior = (String)value;
        }

        // Accessor delegate implementation for getting BehaviorOptions from instance instance.
        private object GetBehaviorOptions(object instance)
        {
            return ((BasicSceneObject)(instance as UIPanel)).BehaviorOptions;
        }

        // Accessor delegate implementation for setting BehaviorOptions to instance instance.
        private void SetBehaviorOptions(object instance, object value)
        {
            ((BasicSceneObject)(instance as UIPanel)).BehaviorOptions = (BehaviorOptions)value;
        }

        // Accessor delegate implementation for getting NativeDataModel from instance instance.
        private object GetNativeDataModel(object instance)
        {
            // NativeDataModel is written through BasicSceneObject as an ObjectNativeDataModel. Any
            // other type throws InvalidCastException.
            return ((BasicSceneObject)(instance as UIPanel)).NativeDataModel;
        }

        // Accessor delegate implementation for setting NativeDataModel to instance instance.
        private void SetNativeDataModel(object instance, object value)
        {
            ((BasicSceneObject)(instance as UIPanel)).NativeDataModel = (ObjectNativeDataModel)value;
        }

        // Accessor delegate implementation for getting EnableBehavior from instance instance.
        private object GetEnableBehavior(object instance)
        {
            return ((BasicSceneObject)(instance as UIPanel)).EnableBehavior;
        }

        // Accessor delegate implementation for setting EnableBehavior to instance instance.
        private void SetEnableBehavior(object instance, object value)
        {
            ((BasicSceneObject)(instance as UIPanel)).EnableBehavior = (Boolean)value;
        }

        // Accessor delegate implementation for getting MetaData from instance instance.
        private object GetMetaData(object instance)
        {
            // MetaData, Id and Name go through BasicObject, the most general base type used in
            // this class.
            return ((BasicObject)(instance as UIPanel)).MetaData;
        }

        // Accessor delegate implementation for setting MetaData to instance instance.
        private void SetMetaData(object instance, object value)
        {
            ((BasicObject)(instance as UIPanel)).MetaData = (ObjectsMetaData)value;
        }

        // Accessor delegate implementation for getting Id from instance instance.
        private object GetId(object instance)
        {
            // Id is a String. A null or duplicate Id is passed straight to the property, with no
            // check here.
            return ((BasicObject)(instance as UIPanel)).Id;
        }

        // Accessor delegate implementation for setting Id to instance instance.
        private void SetId(object instance, object value)
        {
            ((BasicObject)(instance as UIPanel)).Id = (String)value;
        }

        // Accessor delegate implementation for getting Name from instance instance.
        private object GetName(object instance)
        {
            return ((BasicObject)(instance as UIPanel)).Name;
        }

        // Accessor delegate implementation for setting Name to instance instance.
        private void SetName(object instance, object value)
        {
            ((BasicObject)(instance as UIPanel)).Name = (String)value;
        }
    }
}
