/*
 * Exposes the properties of a UISlider as named pairs of getter and setter methods, so code that
 * holds only an object and a property name can read or write slider state. The constructor
 * registers each property name with its pair through AddAccessor, inherited from
 * ReflectionAccessors. Each getter casts the incoming object to UISlider with as and returns the
 * property. Each setter does the same cast and then casts the incoming value to the property's
 * declared type before assigning it. All the work of registration happens in the constructor;
 * after that the methods are only reached through the delegates handed to the base class.
 */
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.Shapes;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources.Styles;
using RenriNex.Engine.StaticReflection;
using System.Collections.Generic;



namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// The class has no fields of its own, and every method acts on the object passed in. One
    /// accessor set can therefore serve any number of sliders. An instance whose runtime type
    /// derives from UISlider also passes the as cast in each method.
    /// </summary>
    public class AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlUISlider : ReflectionAccessors
    {
        /// <summary>
        /// Registers 78 entries. Each is a string key followed by a getter delegate and a setter
        /// delegate built from the private methods below. Each key matches the property its pair
        /// touches; for example, "Value" pairs GetValue with SetValue, which both use
        /// UISlider.Value. Nothing in this constructor checks the strings against UISlider, so a
        /// misspelled key would be registered without error.
        /// </summary>
        public AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlUISlider()
        {
            // Every key in this list is distinct, so how the base class would treat a repeated key
            // never arises for UISlider. Adding a property means adding one line here and its two
            // methods below, keeping all three names in step.
            AddAccessor("LeftTop", GetLeftTop, SetLeftTop);
            AddAccessor("RightBottom", GetRightBottom, SetRightBottom);
            AddAccessor("Shapes", GetShapes, SetShapes);
            AddAccessor("DragReceiversData", GetDragReceiversData, SetDragReceiversData);
            // Parent and Childs are handled as plain values like any other entry. Any linking
            // between a child and its parent is left to the properties themselves, not to these
            // accessors.
            AddAccessor("Parent", GetParent, SetParent);
            AddAccessor("Childs", GetChilds, SetChilds);
            AddAccessor("Components", GetComponents, SetComponents);
            AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
            AddAccessor("Orientation", GetOrientation, SetOrientation);
            // Value, Min, Max and Step are separate entries, so a caller restoring a slider writes
            // them one at a time in whatever order it walks the keys. This class adds no clamping
            // or ordering between them.
            AddAccessor("Value", GetValue, SetValue);
            AddAccessor("Min", GetMin, SetMin);
            AddAccessor("Max", GetMax, SetMax);
            AddAccessor("Step", GetStep, SetStep);
            // Changed, and the pointer and drag entries further down, hold Event-typed values.
            // They are read out and assigned back like data properties, and no handler is
            // subscribed or removed here.
            AddAccessor("Changed", GetChanged, SetChanged);
            AddAccessor("Style", GetStyle, SetStyle);
            AddAccessor("StyleResource", GetStyleResource, SetStyleResource);
            AddAccessor("FitWidth", GetFitWidth, SetFitWidth);
            AddAccessor("FitHeight", GetFitHeight, SetFitHeight);
            AddAccessor("ShapeType", GetShapeType, SetShapeType);
            AddAccessor("LockWidth", GetLockWidth, SetLockWidth);
            AddAccessor("LockHeight", GetLockHeight, SetLockHeight);
            AddAccessor("Width", GetWidth, SetWidth);
            AddAccessor("Height", GetHeight, SetHeight);
            AddAccessor("IgnoreLighting", GetIgnoreLighting, SetIgnoreLighting);
            AddAccessor("DragMode", GetDragMode, SetDragMode);
            // Move, Down, Up, Drag, DragStart, DragEnd, EnterReceiver and LeaveReceiver follow the
            // same Event pattern as Changed. A caller copying one slider's events to another
            // replaces each value outright.
            AddAccessor("Move", GetMove, SetMove);
            AddAccessor("Down", GetDown, SetDown);
            AddAccessor("Up", GetUp, SetUp);
            AddAccessor("Drag", GetDrag, SetDrag);
            AddAccessor("DragStart", GetDragStart, SetDragStart);
            AddAccessor("DragEnd", GetDragEnd, SetDragEnd);
            AddAccessor("EnterReceiver", GetEnterReceiver, SetEnterReceiver);
            AddAccessor("LeaveReceiver", GetLeaveReceiver, SetLeaveReceiver);
            AddAccessor("DragRestriction", GetDragRestriction, SetDragRestriction);
            // The four drag bounds are registered separately, so they are read and written one at
            // a time rather than as a single range.
            AddAccessor("DragFromX", GetDragFromX, SetDragFromX);
            AddAccessor("DragFromY", GetDragFromY, SetDragFromY);
            AddAccessor("DragToX", GetDragToX, SetDragToX);
            AddAccessor("DragToY", GetDragToY, SetDragToY);
            AddAccessor("Draggable", GetDraggable, SetDraggable);
            AddAccessor("AllowDragRotation", GetAllowDragRotation, SetAllowDragRotation);
            AddAccessor("AllowDragScale", GetAllowDragScale, SetAllowDragScale);
            AddAccessor("MinDragScale", GetMinDragScale, SetMinDragScale);
            AddAccessor("MaxDragScale", GetMaxDragScale, SetMaxDragScale);
            AddAccessor("BackAfterDrag", GetBackAfterDrag, SetBackAfterDrag);
            AddAccessor("PassThrough", GetPassThrough, SetPassThrough);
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
            // Id and Name close the list. Both are strings, so their setters accept null and store
            // it instead of throwing.
            AddAccessor("Id", GetId, SetId);
            AddAccessor("Name", GetName, SetName);
        }

        /// <summary>
        /// Every getter has this shape. If instance is null or not a UISlider, the as cast yields
        /// null, and reading the property then throws NullReferenceException instead of returning a
        /// default.
        /// </summary>
        private object GetLeftTop(object instance)
        {
            // When the property is a value type, this return boxes it. The object handed back is
            // then a snapshot taken at the time of the call, not a live view of the slider.
            return (instance as UISlider).LeftTop;
        }

        /// <summary>
        /// Every setter has this shape. The right-hand cast runs before the property setter is
        /// called, so a value of the wrong type throws InvalidCastException and nothing is
        /// assigned.
        /// </summary>
        private void SetLeftTop(object instance, object value)
        {
            (instance as UISlider).LeftTop = (Vector)value;
        }

        private object GetRightBottom(object instance)
        {
            return (instance as UISlider).RightBottom;
        }

        private void SetRightBottom(object instance, object value)
        {
            (instance as UISlider).RightBottom = (Vector)value;
        }

        private object GetShapes(object instance)
        {
            return (instance as UISlider).Shapes;
        }

        /// <summary>
        /// The value must already be an array convertible to UIShape[]. A List of shapes, for
        /// instance, throws InvalidCastException, because a cast does not convert one collection
        /// kind into another.
        /// </summary>
        private void SetShapes(object instance, object value)
        {
            (instance as UISlider).Shapes = (UIShape[])value;
        }

        private object GetDragReceiversData(object instance)
        {
            return (instance as UISlider).DragReceiversData;
        }

        /// <summary>
        /// Generic types are invariant, so only a List&lt;DragReceiver&gt; passes this cast. A
        /// List&lt;object&gt; holding the same receivers throws InvalidCastException. A null value
        /// passes the cast and is assigned as null.
        /// </summary>
        private void SetDragReceiversData(object instance, object value)
        {
            (instance as UISlider).DragReceiversData = (List<DragReceiver>)value;
        }

        private object GetParent(object instance)
        {
            return (instance as UISlider).Parent;
        }

        /// <summary>
        /// Any object whose type is VisualObject or derives from it passes the cast. Any visual
        /// object subtype can therefore be given as the parent.
        /// </summary>
        private void SetParent(object instance, object value)
        {
            (instance as UISlider).Parent = (VisualObject)value;
        }

        private object GetChilds(object instance)
        {
            return (instance as UISlider).Childs;
        }

        /// <summary>
        /// Because of generic invariance, a List&lt;UISlider&gt;, or a list of any other
        /// VisualObject subtype, fails this cast even though each element would qualify. Callers
        /// need an actual List&lt;VisualObject&gt;.
        /// </summary>
        private void SetChilds(object instance, object value)
        {
            (instance as UISlider).Childs = (List<VisualObject>)value;
        }

        private object GetComponents(object instance)
        {
            return (instance as UISlider).Components;
        }

        /// <summary>
        /// As with Childs, only a List&lt;ObjectComponent&gt; passes. A list typed to a component
        /// subclass throws InvalidCastException, and null is assigned as null.
        /// </summary>
        private void SetComponents(object instance, object value)
        {
            (instance as UISlider).Components = (List<ObjectComponent>)value;
        }

        private object GetComponentsGroups(object instance)
        {
            return (instance as UISlider).ComponentsGroups;
        }

        /// <summary>
        /// Only Dictionary&lt;string, ComponentsGroup&gt; passes. A Dictionary&lt;string,
        /// object&gt;, or a read-only dictionary wrapper, throws InvalidCastException. A null value
        /// passes through as null.
        /// </summary>
        private void SetComponentsGroups(object instance, object value)
        {
            (instance as UISlider).ComponentsGroups = (Dictionary<string, ComponentsGroup>)value;
        }

        private object GetOrientation(object instance)
        {
            // The result comes back boxed as UIControlOerientation. Comparing it with Equals
            // against a boxed int of the same number gives false, because the boxed types differ.
            return (instance as UISlider).Orientation;
        }

        private void SetOrientation(object instance, object value)
        {
            (instance as UISlider).Orientation = (UIControlOerientation)value;
        }

        /// <summary>
        /// The float is boxed, so the caller gets a copy. Changing that copy does not move the
        /// slider; writing goes through SetValue.
        /// </summary>
        private object GetValue(object instance)
        {
            return (instance as UISlider).Value;
        }

        /// <summary>
        /// Unboxing needs the exact type. A boxed 0.5f is accepted, but a boxed double 0.5 or int 1
        /// throws InvalidCastException, and null throws NullReferenceException. Callers whose data
        /// source yields doubles must convert to float first.
        /// </summary>
        private void SetValue(object instance, object value)
        {
            (instance as UISlider).Value = (float)value;
        }

        private object GetMin(object instance)
        {
            return (instance as UISlider).Min;
        }

        /// <summary>
        /// Min is written independently of Max and Value. Setting Min to 10 while Max is still 5 is
        /// not refused here, so any ordering or clamping depends on the property itself.
        /// </summary>
        private void SetMin(object instance, object value)
        {
            (instance as UISlider).Min = (float)value;
        }

        private object GetMax(object instance)
        {
            return (instance as UISlider).Max;
        }

        /// <summary>
        /// Max follows the same rule as Min. Writing Max before Min or after it makes no difference
        /// to this setter, which checks neither value.
        /// </summary>
        private void SetMax(object instance, object value)
        {
            (instance as UISlider).Max = (float)value;
        }

        private object GetStep(object instance)
        {
            return (instance as UISlider).Step;
        }

        /// <summary>
        /// Step uses the same exact-float rule: a step of one must arrive as 1f, not as the int 1.
        /// </summary>
        private void SetStep(object instance, object value)
        {
            (instance as UISlider).Step = (float)value;
        }

        private object GetChanged(object instance)
        {
            return (instance as UISlider).Changed;
        }

        /// <summary>
        /// Replaces the whole Changed value instead of adding a handler to it. Whatever Event the
        /// caller supplies becomes the slider's Changed.
        /// </summary>
        private void SetChanged(object instance, object value)
        {
            (instance as UISlider).Changed = (Event)value;
        }

        private object GetStyle(object instance)
        {
            return (instance as UISlider).Style;
        }

        /// <summary>
        /// Writes only Style. Any link between Style and StyleResource would have to live in the
        /// UISlider properties, since this setter touches only one of them.
        /// </summary>
        private void SetStyle(object instance, object value)
        {
            (instance as UISlider).Style = (UIStyleSlider)value;
        }

        private object GetStyleResource(object instance)
        {
            return (instance as UISlider).StyleResource;
        }

        /// <summary>
        /// Only a ResourceStyleSlider passes the cast; a different style resource type throws
        /// InvalidCastException before anything is assigned.
        /// </summary>
        private void SetStyleResource(object instance, object value)
        {
            (instance as UISlider).StyleResource = (ResourceStyleSlider)value;
        }

        private object GetFitWidth(object instance)
        {
            return (instance as UISlider).FitWidth;
        }

        /// <summary>
        /// Bool properties unbox exactly. A boxed true passes, while the int 1 or the string "true"
        /// throws InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        private void SetFitWidth(object instance, object value)
        {
            (instance as UISlider).FitWidth = (bool)value;
        }

        private object GetFitHeight(object instance)
        {
            return (instance as UISlider).FitHeight;
        }

        private void SetFitHeight(object instance, object value)
        {
            (instance as UISlider).FitHeight = (bool)value;
        }

        private object GetShapeType(object instance)
        {
            return (instance as UISlider).ShapeType;
        }

        /// <summary>
        /// The value must already be a UIShapeType. A name string such as one read from text throws
        /// InvalidCastException instead of being parsed.
        /// </summary>
        private void SetShapeType(object instance, object value)
        {
            (instance as UISlider).ShapeType = (UIShapeType)value;
        }

        private object GetLockWidth(object instance)
        {
            return (instance as UISlider).LockWidth;
        }

        private void SetLockWidth(object instance, object value)
        {
            (instance as UISlider).LockWidth = (bool)value;
        }

        private object GetLockHeight(object instance)
        {
            return (instance as UISlider).LockHeight;
        }

        private void SetLockHeight(object instance, object value)
        {
            (instance as UISlider).LockHeight = (bool)value;
        }

        private object GetWidth(object instance)
        {
            return (instance as UISlider).Width;
        }

        /// <summary>
        /// Width is assigned as a plain float. LockWidth is a separate entry, and this setter makes
        /// no lock check of its own.
        /// </summary>
        private void SetWidth(object instance, object value)
        {
            (instance as UISlider).Width = (float)value;
        }

        private object GetHeight(object instance)
        {
            return (instance as UISlider).Height;
        }

        /// <summary>
        /// Height mirrors Width. For example, a boxed 40f is stored, while a boxed int 40 throws
        /// InvalidCastException.
        /// </summary>
        private void SetHeight(object instance, object value)
        {
            (instance as UISlider).Height = (float)value;
        }

        private object GetIgnoreLighting(object instance)
        {
            return (instance as UISlider).IgnoreLighting;
        }

        private void SetIgnoreLighting(object instance, object value)
        {
            (instance as UISlider).IgnoreLighting = (bool)value;
        }

        private object GetDragMode(object instance)
        {
            return (instance as UISlider).DragMode;
        }

        /// <summary>
        /// DragMode must arrive as a DragMode value. A string naming the mode is not parsed and
        /// throws InvalidCastException.
        /// </summary>
        private void SetDragMode(object instance, object value)
        {
            (instance as UISlider).DragMode = (DragMode)value;
        }

        private object GetMove(object instance)
        {
            return (instance as UISlider).Move;
        }

        /// <summary>
        /// Assigns the Move value wholesale, the same way SetChanged does. The previous Move value
        /// is simply overwritten.
        /// </summary>
        private void SetMove(object instance, object value)
        {
            (instance as UISlider).Move = (Event)value;
        }

        private object GetDown(object instance)
        {
            return (instance as UISlider).Down;
        }

        private void SetDown(object instance, object value)
        {
            (instance as UISlider).Down = (Event)value;
        }

        private object GetUp(object instance)
        {
            return (instance as UISlider).Up;
        }

        private void SetUp(object instance, object value)
        {
            (instance as UISlider).Up = (Event)value;
        }

        private object GetDrag(object instance)
        {
            return (instance as UISlider).Drag;
        }

        private void SetDrag(object instance, object value)
        {
            (instance as UISlider).Drag = (Event)value;
        }

        private object GetDragStart(object instance)
        {
            return (instance as UISlider).DragStart;
        }

        private void SetDragStart(object instance, object value)
        {
            (instance as UISlider).DragStart = (Event)value;
        }

        private object GetDragEnd(object instance)
        {
            return (instance as UISlider).DragEnd;
        }

        private void SetDragEnd(object instance, object value)
        {
            (instance as UISlider).DragEnd = (Event)value;
        }

        private object GetEnterReceiver(object instance)
        {
            return (instance as UISlider).EnterReceiver;
        }

        private void SetEnterReceiver(object instance, object value)
        {
            (instance as UISlider).EnterReceiver = (Event)value;
        }

        private object GetLeaveReceiver(object instance)
        {
            return (instance as UISlider).LeaveReceiver;
        }

        private void SetLeaveReceiver(object instance, object value)
        {
            (instance as UISlider).LeaveReceiver = (Event)value;
        }

        private object GetDragRestriction(object instance)
        {
            return (instance as UISlider).DragRestriction;
        }

        private void SetDragRestriction(object instance, object value)
        {
            (instance as UISlider).DragRestriction = (bool)value;
        }

        private object GetDragFromX(object instance)
        {
            return (instance as UISlider).DragFromX;
        }

        /// <summary>
        /// The four drag bounds are set one by one. Between calls a half-written range such as
        /// DragFromX 100 with DragToX still 0 can exist, since nothing here checks from against to.
        /// </summary>
        private void SetDragFromX(object instance, object value)
        {
            (instance as UISlider).DragFromX = (float)value;
        }

        private object GetDragFromY(object instance)
        {
            return (instance as UISlider).DragFromY;
        }

        private void SetDragFromY(object instance, object value)
        {
            (instance as UISlider).DragFromY = (float)value;
        }

        private object GetDragToX(object instance)
        {
            return (instance as UISlider).DragToX;
        }

        private void SetDragToX(object instance, object value)
        {
            (instance as UISlider).DragToX = (float)value;
        }

        private object GetDragToY(object instance)
        {
            return (instance as UISlider).DragToY;
        }

        /// <summary>
        /// DragToY completes the four bounds. As with the others, an int or double value throws
        /// InvalidCastException instead of being widened or narrowed.
        /// </summary>
        private void SetDragToY(object instance, object value)
        {
            (instance as UISlider).DragToY = (float)value;
        }

        private object GetDraggable(object instance)
        {
            return (instance as UISlider).Draggable;
        }

        private void SetDraggable(object instance, object value)
        {
            (instance as UISlider).Draggable = (bool)value;
        }

        private object GetAllowDragRotation(object instance)
        {
            return (instance as UISlider).AllowDragRotation;
        }

        private void SetAllowDragRotation(object instance, object value)
        {
            (instance as UISlider).AllowDragRotation = (bool)value;
        }

        private object GetAllowDragScale(object instance)
        {
            return (instance as UISlider).AllowDragScale;
        }

        private void SetAllowDragScale(object instance, object value)
        {
            (instance as UISlider).AllowDragScale = (bool)value;
        }

        private object GetMinDragScale(object instance)
        {
            return (instance as UISlider).MinDragScale;
        }

        /// <summary>
        /// MinDragScale and MaxDragScale are written independently. A minimum of 2 with a maximum
        /// of 1 is not refused by these setters.
        /// </summary>
        private void SetMinDragScale(object instance, object value)
        {
            (instance as UISlider).MinDragScale = (float)value;
        }

        private object GetMaxDragScale(object instance)
        {
            return (instance as UISlider).MaxDragScale;
        }

        private void SetMaxDragScale(object instance, object value)
        {
            (instance as UISlider).MaxDragScale = (float)value;
        }

        private object GetBackAfterDrag(object instance)
        {
            return (instance as UISlider).BackAfterDrag;
        }

        private void SetBackAfterDrag(object instance, object value)
        {
            (instance as UISlider).BackAfterDrag = (bool)value;
        }

        private object GetPassThrough(object instance)
        {
            return (instance as UISlider).PassThrough;
        }

        private void SetPassThrough(object instance, object value)
        {
            (instance as UISlider).PassThrough = (bool)value;
        }

        private object GetTags(object instance)
        {
            return (instance as UISlider).Tags;
        }

        /// <summary>
        /// A string[] passes, but an object[] holding only strings throws InvalidCastException,
        /// because the cast checks the array's runtime type, not its elements. A null value is
        /// assigned as null.
        /// </summary>
        private void SetTags(object instance, object value)
        {
            (instance as UISlider).Tags = (string[])value;
        }

        private object GetExpanded(object instance)
        {
            return (instance as UISlider).Expanded;
        }

        private void SetExpanded(object instance, object value)
        {
            (instance as UISlider).Expanded = (bool)value;
        }

        private object GetAnchorSafeZone(object instance)
        {
            return (instance as UISlider).AnchorSafeZone;
        }

        /// <summary>
        /// The five anchor flags are separate bool entries, each following the exact-bool unboxing
        /// rule. Setting one leaves the others as they were.
        /// </summary>
        private void SetAnchorSafeZone(object instance, object value)
        {
            (instance as UISlider).AnchorSafeZone = (bool)value;
        }

        private object GetAnchorLeft(object instance)
        {
            return (instance as UISlider).AnchorLeft;
        }

        private void SetAnchorLeft(object instance, object value)
        {
            (instance as UISlider).AnchorLeft = (bool)value;
        }

        private object GetAnchorTop(object instance)
        {
            return (instance as UISlider).AnchorTop;
        }

        private void SetAnchorTop(object instance, object value)
        {
            (instance as UISlider).AnchorTop = (bool)value;
        }

        private object GetAnchorRight(object instance)
        {
            return (instance as UISlider).AnchorRight;
        }

        private void SetAnchorRight(object instance, object value)
        {
            (instance as UISlider).AnchorRight = (bool)value;
        }

        private object GetAnchorBottom(object instance)
        {
            return (instance as UISlider).AnchorBottom;
        }

        private void SetAnchorBottom(object instance, object value)
        {
            (instance as UISlider).AnchorBottom = (bool)value;
        }

        private object GetAdditiveBlend(object instance)
        {
            return (instance as UISlider).AdditiveBlend;
        }

        private void SetAdditiveBlend(object instance, object value)
        {
            (instance as UISlider).AdditiveBlend = (bool)value;
        }

        private object GetBlend(object instance)
        {
            return (instance as UISlider).Blend;
        }

        /// <summary>
        /// Blend and AdditiveBlend are separate entries. Writing Blend here does not touch
        /// AdditiveBlend, and each must be restored on its own.
        /// </summary>
        private void SetBlend(object instance, object value)
        {
            (instance as UISlider).Blend = (ObjectBlendMode)value;
        }

        private object GetOptimizeTransform(object instance)
        {
            return (instance as UISlider).OptimizeTransform;
        }

        private void SetOptimizeTransform(object instance, object value)
        {
            (instance as UISlider).OptimizeTransform = (bool)value;
        }

        private object GetUserInteractions(object instance)
        {
            return (instance as UISlider).UserInteractions;
        }

        private void SetUserInteractions(object instance, object value)
        {
            (instance as UISlider).UserInteractions = (bool)value;
        }

        private object GetChildsVisibility(object instance)
        {
            return (instance as UISlider).ChildsVisibility;
        }

        /// <summary>
        /// ChildsVisibility must be given as its own type. A bool or int is rejected by the cast.
        /// </summary>
        private void SetChildsVisibility(object instance, object value)
        {
            (instance as UISlider).ChildsVisibility = (ChildsVisibility)value;
        }

        private object GetLayer(object instance)
        {
            return (instance as UISlider).Layer;
        }

        private void SetLayer(object instance, object value)
        {
            (instance as UISlider).Layer = (Layer)value;
        }

        private object GetRotationY(object instance)
        {
            return (instance as UISlider).RotationY;
        }

        /// <summary>
        /// RotationY and RotationX are plain floats here. No wrapping or range limit is applied, so
        /// a value such as 720f is passed on as given.
        /// </summary>
        private void SetRotationY(object instance, object value)
        {
            (instance as UISlider).RotationY = (float)value;
        }

        private object GetRotationX(object instance)
        {
            return (instance as UISlider).RotationX;
        }

        private void SetRotationX(object instance, object value)
        {
            (instance as UISlider).RotationX = (float)value;
        }

        private object GetColor(object instance)
        {
            return (instance as UISlider).Color;
        }

        /// <summary>
        /// Only a Color value passes the cast. Color data in another form must be converted first.
        /// </summary>
        private void SetColor(object instance, object value)
        {
            (instance as UISlider).Color = (Color)value;
        }

        private object GetVisible(object instance)
        {
            return (instance as UISlider).Visible;
        }

        private void SetVisible(object instance, object value)
        {
            (instance as UISlider).Visible = (bool)value;
        }

        private object GetLocked(object instance)
        {
            return (instance as UISlider).Locked;
        }

        private void SetLocked(object instance, object value)
        {
            (instance as UISlider).Locked = (bool)value;
        }

        private object GetStaticRendering(object instance)
        {
            return (instance as UISlider).StaticRendering;
        }

        private void SetStaticRendering(object instance, object value)
        {
            (instance as UISlider).StaticRendering = (bool)value;
        }

        private object GetTransform(object instance)
        {
            return (instance as UISlider).Transform;
        }

        /// <summary>
        /// The whole Transform is replaced in one assignment instead of being merged field by
        /// field.
        /// </summary>
        private void SetTransform(object instance, object value)
        {
            (instance as UISlider).Transform = (ObjectTransform)value;
        }

        private object GetEnabled(object instance)
        {
            return (instance as UISlider).Enabled;
        }

        private void SetEnabled(object instance, object value)
        {
            (instance as UISlider).Enabled = (bool)value;
        }

        private object GetHighLighted(object instance)
        {
            return (instance as UISlider).HighLighted;
        }

        private void SetHighLighted(object instance, object value)
        {
            (instance as UISlider).HighLighted = (bool)value;
        }

        private object GetHighLightColor(object instance)
        {
            return (instance as UISlider).HighLightColor;
        }

        private void SetHighLightColor(object instance, object value)
        {
            (instance as UISlider).HighLightColor = (Color)value;
        }

        private object GetStencilMask(object instance)
        {
            return (instance as UISlider).StencilMask;
        }

        /// <summary>
        /// StencilMask is a byte, and unboxing neither widens nor narrows. A boxed int 255 throws
        /// InvalidCastException even though it fits, so callers must pass (byte)255.
        /// </summary>
        private void SetStencilMask(object instance, object value)
        {
            (instance as UISlider).StencilMask = (byte)value;
        }

        private object GetDynamicBody(object instance)
        {
            return (instance as UISlider).DynamicBody;
        }

        private void SetDynamicBody(object instance, object value)
        {
            (instance as UISlider).DynamicBody = (bool)value;
        }

        private object GetFixedRotation(object instance)
        {
            return (instance as UISlider).FixedRotation;
        }

        private void SetFixedRotation(object instance, object value)
        {
            (instance as UISlider).FixedRotation = (bool)value;
        }

        private object GetBehavior(object instance)
        {
            return (instance as UISlider).Behavior;
        }

        /// <summary>
        /// Behavior is a string, so null is accepted and assigned. An object of another type throws
        /// instead of being turned into text through ToString.
        /// </summary>
        private void SetBehavior(object instance, object value)
        {
            (instance as UISlider).Behavior = (string)value;
        }

        private object GetBehaviorOptions(object instance)
        {
            return (instance as UISlider).BehaviorOptions;
        }

        /// <summary>
        /// BehaviorOptions and Behavior are separate entries. Setting one does not update the other
        /// through this accessor.
        /// </summary>
        private void SetBehaviorOptions(object instance, object value)
        {
            (instance as UISlider).BehaviorOptions = (BehaviorOptions)value;
        }

        private object GetNativeDataModel(object instance)
        {
            return (instance as UISlider).NativeDataModel;
        }

        /// <summary>
        /// The NativeDataModel value is assigned as handed in, with the same InvalidCastException
        /// for any other type.
        /// </summary>
        private void SetNativeDataModel(object instance, object value)
        {
            (instance as UISlider).NativeDataModel = (ObjectNativeDataModel)value;
        }

        private object GetEnableBehavior(object instance)
        {
            return (instance as UISlider).EnableBehavior;
        }

        private void SetEnableBehavior(object instance, object value)
        {
            (instance as UISlider).EnableBehavior = (bool)value;
        }

        private object GetMetaData(object instance)
        {
            return (instance as UISlider).MetaData;
        }

        /// <summary>
        /// MetaData is replaced as a whole. The previous ObjectsMetaData value is not combined with
        /// the new one.
        /// </summary>
        private void SetMetaData(object instance, object value)
        {
            (instance as UISlider).MetaData = (ObjectsMetaData)value;
        }

        private object GetId(object instance)
        {
            return (instance as UISlider).Id;
        }

        /// <summary>
        /// Id is assigned as given, with no uniqueness or emptiness check in this setter.
        /// </summary>
        private void SetId(object instance, object value)
        {
            (instance as UISlider).Id = (string)value;
        }

        private object GetName(object instance)
        {
            // As with every getter, this returns the property's current value. Strings are
            // immutable, so the caller cannot alter the slider's name through the returned object.
            return (instance as UISlider).Name;
        }

        /// <summary>
        /// Name follows the same rule as Id: null passes, and a value that is not a string throws
        /// InvalidCastException.
        /// </summary>
        private void SetName(object instance, object value)
        {
            (instance as UISlider).Name = (string)value;
        }
    }
}
