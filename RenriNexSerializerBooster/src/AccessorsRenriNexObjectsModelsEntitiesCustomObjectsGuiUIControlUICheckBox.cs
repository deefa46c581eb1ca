/*
 * Lets code that holds a UICheckBox only as an object read and assign 77 of its members by string
 * name, through direct member access. The constructor pairs each name with one private getter and
 * one private setter and hands them to AddAccessor from the ReflectionAccessors base. Every getter
 * as-casts the instance to UICheckBox and returns the member as object, so value-typed members
 * come back boxed. Every setter does the same as-cast and then casts the incoming object to the
 * member's declared type before assigning it. Callers must therefore pass a real UICheckBox and a
 * value of exactly the member's type, or the call throws.
 */
using System.Collections.Generic;
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.Shapes;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Objects.Models.Events;
using Event = RenriNex.Objects.Models.Events.Event;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Declares no fields, so one instance can serve any number of checkboxes: each getter and
    /// setter receives its target as a parameter. Its only public member is the constructor, and
    /// the private methods are reached only through the delegates passed to AddAccessor.
    /// </summary>
    public class AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlUICheckBox : ReflectionAccessors
    {
        /// <summary>
        /// Makes 77 AddAccessor calls, each with a name, a getter and a setter. In every call the
        /// string key, the property the getter reads and the property the setter writes are the
        /// same, spelled exactly as the property is.
        /// </summary>
        public AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlUICheckBox()
        {
            // A getter and setter under one key must use the same property and type. A value read
            // through a key can then be passed back to the setter for that key without failing its
            // cast.
            AddAccessor("LeftTop", GetLeftTop, SetLeftTop);
            AddAccessor("RightBottom", GetRightBottom, SetRightBottom);
            AddAccessor("Shapes", GetShapes, SetShapes);
            AddAccessor("DragReceiversData", GetDragReceiversData, SetDragReceiversData);
            AddAccessor("Parent", GetParent, SetParent);
            AddAccessor("Childs", GetChilds, SetChilds);
            AddAccessor("Components", GetComponents, SetComponents);
            AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
            // ThreeState, State, CheckedChanged and Checked are registered as separate keys. This
            // class links none of them, so assigning one does not assign another here.
            AddAccessor("ThreeState", GetThreeState, SetThreeState);
            AddAccessor("State", GetState, SetState);
            // Event is the alias declared in the usings. It pins the name to
            // RenriNex.Objects.Models.Events.Event, so this key and every other event key refer to
            // that one type.
            AddAccessor("CheckedChanged", GetCheckedChanged, SetCheckedChanged);
            AddAccessor("Checked", GetChecked, SetChecked);
            AddAccessor("Style", GetStyle, SetStyle);
            AddAccessor("Text", GetText, SetText);
            AddAccessor("TextComponent", GetTextComponent, SetTextComponent);
            AddAccessor("FitWidth", GetFitWidth, SetFitWidth);
            AddAccessor("FitHeight", GetFitHeight, SetFitHeight);
            AddAccessor("ShapeType", GetShapeType, SetShapeType);
            AddAccessor("LockWidth", GetLockWidth, SetLockWidth);
            AddAccessor("LockHeight", GetLockHeight, SetLockHeight);
            AddAccessor("Width", GetWidth, SetWidth);
            AddAccessor("Height", GetHeight, SetHeight);
            AddAccessor("IgnoreLighting", GetIgnoreLighting, SetIgnoreLighting);
            AddAccessor("DragMode", GetDragMode, SetDragMode);
            AddAccessor("Move", GetMove, SetMove);
            AddAccessor("Down", GetDown, SetDown);
            AddAccessor("Up", GetUp, SetUp);
            AddAccessor("Drag", GetDrag, SetDrag);
            AddAccessor("DragStart", GetDragStart, SetDragStart);
            AddAccessor("DragEnd", GetDragEnd, SetDragEnd);
            AddAccessor("EnterReceiver", GetEnterReceiver, SetEnterReceiver);
            AddAccessor("LeaveReceiver", GetLeaveReceiver, SetLeaveReceiver);
            AddAccessor("DragRestriction", GetDragRestriction, SetDragRestriction);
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
            AddAccessor("Id", GetId, SetId);
            // Last registration. A member the class gains later is not reachable by name until a
            // matching AddAccessor call and pair of methods are added here.
            AddAccessor("Name", GetName, SetName);
        }
        /// <summary>
        /// The as-cast yields null when the argument is null or not a UICheckBox. Reading the
        /// member then throws NullReferenceException, not InvalidCastException, and every getter
        /// and setter in this class behaves the same way.
        /// </summary>
        private object GetLeftTop(object instance)
        {
            return (instance as UICheckBox).LeftTop;
        }
        /// <summary>
        /// The incoming object is cast straight to Vector. An object of any other runtime type
        /// fails the cast with InvalidCastException before anything is assigned.
        /// </summary>
        private void SetLeftTop(object instance, object value)
        {
            (instance as UICheckBox).LeftTop = (Vector)value;
        }
        private object GetRightBottom(object instance)
        {
            return (instance as UICheckBox).RightBottom;
        }
        private void SetRightBottom(object instance, object value)
        {
            (instance as UICheckBox).RightBottom = (Vector)value;
        }
        /// <summary>
        /// Returns whatever the Shapes property yields, typed as object. A caller needs a cast to
        /// UIShape[] to index it.
        /// </summary>
        private object GetShapes(object instance)
        {
            return (instance as UICheckBox).Shapes;
        }
        /// <summary>
        /// Accepts a UIShape[] or null. A List&lt;UIShape&gt; or any other collection throws
        /// InvalidCastException, so a deserializer must build an array for this key.
        /// </summary>
        private void SetShapes(object instance, object value)
        {
            (instance as UICheckBox).Shapes = (UIShape[])value;
        }
        private object GetDragReceiversData(object instance)
        {
            return (instance as UICheckBox).DragReceiversData;
        }
        /// <summary>
        /// List&lt;T&gt; is invariant, so the value must be a List&lt;DragReceiver&gt; exactly. A
        /// list of another element type, an array or another IEnumerable throws
        /// InvalidCastException. Null passes the cast.
        /// </summary>
        private void SetDragReceiversData(object instance, object value)
        {
            (instance as UICheckBox).DragReceiversData = (List<DragReceiver>)value;
        }
        private object GetParent(object instance)
        {
            return (instance as UICheckBox).Parent;
        }
        /// <summary>
        /// Assigns only the Parent property. Nothing in this method touches Childs, which has its
        /// own key, so restoring a tree by name means writing both keys.
        /// </summary>
        private void SetParent(object instance, object value)
        {
            (instance as UICheckBox).Parent = (VisualObject)value;
        }
        private object GetChilds(object instance)
        {
            return (instance as UICheckBox).Childs;
        }
        /// <summary>
        /// Needs a List&lt;VisualObject&gt; exactly. For example, a List&lt;object&gt; holding
        /// VisualObject items still throws InvalidCastException, because the cast checks the list's
        /// own type, not its contents.
        /// </summary>
        private void SetChilds(object instance, object value)
        {
            (instance as UICheckBox).Childs = (List<VisualObject>)value;
        }
        private object GetComponents(object instance)
        {
            return (instance as UICheckBox).Components;
        }
        private void SetComponents(object instance, object value)
        {
            (instance as UICheckBox).Components = (List<ObjectComponent>)value;
        }
        private object GetComponentsGroups(object instance)
        {
            return (instance as UICheckBox).ComponentsGroups;
        }
        /// <summary>
        /// Needs a Dictionary&lt;string, ComponentsGroup&gt; exactly. Another IDictionary
        /// implementation, or a Dictionary with different type arguments, throws
        /// InvalidCastException.
        /// </summary>
        private void SetComponentsGroups(object instance, object value)
        {
            (instance as UICheckBox).ComponentsGroups = (Dictionary<string, ComponentsGroup>)value;
        }
        /// <summary>
        /// The bool is boxed on return. Two reads give two separate box objects, so comparing
        /// results by reference is false even when both hold true; use Equals or unbox first.
        /// </summary>
        private object GetThreeState(object instance)
        {
            return (instance as UICheckBox).ThreeState;
        }
        /// <summary>
        /// (bool)value unboxes. A boxed bool works and null throws NullReferenceException. Any
        /// other boxed type, such as the string "true" or the int 1, throws InvalidCastException,
        /// so text input must be parsed to bool before this call.
        /// </summary>
        private void SetThreeState(object instance, object value)
        {
            (instance as UICheckBox).ThreeState = (bool)value;
        }
        /// <summary>
        /// CheckBoxState is handed back as object. Passing that same object unchanged to SetState
        /// satisfies its cast.
        /// </summary>
        private object GetState(object instance)
        {
            return (instance as UICheckBox).State;
        }
        private void SetState(object instance, object value)
        {
            (instance as UICheckBox).State = (CheckBoxState)value;
        }
        private object GetCheckedChanged(object instance)
        {
            return (instance as UICheckBox).CheckedChanged;
        }
        /// <summary>
        /// Casts to the aliased Event type. An object of any other type throws
        /// InvalidCastException, and each of the event setters below (Move, Down, Up, Drag,
        /// DragStart, DragEnd, EnterReceiver, LeaveReceiver) follows the same rule.
        /// </summary>
        private void SetCheckedChanged(object instance, object value)
        {
            (instance as UICheckBox).CheckedChanged = (Event)value;
        }
        private object GetChecked(object instance)
        {
            return (instance as UICheckBox).Checked;
        }
        private void SetChecked(object instance, object value)
        {
            (instance as UICheckBox).Checked = (bool)value;
        }
        /// <summary>
        /// Returns the Style member as object. A caller sets it back through SetStyle with a
        /// UIStyleCheckBox.
        /// </summary>
        private object GetStyle(object instance)
        {
            return (instance as UICheckBox).Style;
        }
        /// <summary>
        /// The value must be a UIStyleCheckBox. A different style object that is not that type
        /// throws InvalidCastException before the assignment.
        /// </summary>
        private void SetStyle(object instance, object value)
        {
            (instance as UICheckBox).Style = (UIStyleCheckBox)value;
        }
        private object GetText(object instance)
        {
            return (instance as UICheckBox).Text;
        }
        /// <summary>
        /// string is a reference type, so null passes the cast and is assigned as is. A boxed char
        /// or any other non-string throws InvalidCastException.
        /// </summary>
        private void SetText(object instance, object value)
        {
            (instance as UICheckBox).Text = (string)value;
        }
        private object GetTextComponent(object instance)
        {
            return (instance as UICheckBox).TextComponent;
        }
        /// <summary>
        /// Text and TextComponent are separate keys with separate setters. This method assigns only
        /// TextComponent and passes the value through unchanged.
        /// </summary>
        private void SetTextComponent(object instance, object value)
        {
            (instance as UICheckBox).TextComponent = (TextComponent)value;
        }
        private object GetFitWidth(object instance)
        {
            return (instance as UICheckBox).FitWidth;
        }
        private void SetFitWidth(object instance, object value)
        {
            (instance as UICheckBox).FitWidth = (bool)value;
        }
        private object GetFitHeight(object instance)
        {
            return (instance as UICheckBox).FitHeight;
        }
        private void SetFitHeight(object instance, object value)
        {
            (instance as UICheckBox).FitHeight = (bool)value;
        }
        private object GetShapeType(object instance)
        {
            return (instance as UICheckBox).ShapeType;
        }
        /// <summary>
        /// The value must already be a UIShapeType. This method does no parsing of names or
        /// numbers.
        /// </summary>
        private void SetShapeType(object instance, object value)
        {
            (instance as UICheckBox).ShapeType = (UIShapeType)value;
        }
        private object GetLockWidth(object instance)
        {
            return (instance as UICheckBox).LockWidth;
        }
        private void SetLockWidth(object instance, object value)
        {
            (instance as UICheckBox).LockWidth = (bool)value;
        }
        private object GetLockHeight(object instance)
        {
            return (instance as UICheckBox).LockHeight;
        }
        private void SetLockHeight(object instance, object value)
        {
            (instance as UICheckBox).LockHeight = (bool)value;
        }
        /// <summary>
        /// Returns Width as a boxed float. The caller must unbox with (float); unboxing it as
        /// (double) throws InvalidCastException.
        /// </summary>
        private object GetWidth(object instance)
        {
            return (instance as UICheckBox).Width;
        }
        /// <summary>
        /// Unboxing needs a boxed float exactly. For example, 10 boxed as int, or 10.0 boxed as
        /// double, both throw InvalidCastException even though each converts implicitly in typed
        /// code, so input must arrive as 10f. SetHeight, the drag bounds, MinDragScale,
        /// MaxDragScale and both rotations have the same rule.
        /// </summary>
        private void SetWidth(object instance, object value)
        {
            (instance as UICheckBox).Width = (float)value;
        }
        private object GetHeight(object instance)
        {
            return (instance as UICheckBox).Height;
        }
        private void SetHeight(object instance, object value)
        {
            (instance as UICheckBox).Height = (float)value;
        }
        private object GetIgnoreLighting(object instance)
        {
            return (instance as UICheckBox).IgnoreLighting;
        }
        private void SetIgnoreLighting(object instance, object value)
        {
            (instance as UICheckBox).IgnoreLighting = (bool)value;
        }
        private object GetDragMode(object instance)
        {
            return (instance as UICheckBox).DragMode;
        }
        /// <summary>
        /// DragMode here is the type from the imported namespaces. The value must be that type, and
        /// no conversion from another type happens.
        /// </summary>
        private void SetDragMode(object instance, object value)
        {
            (instance as UICheckBox).DragMode = (DragMode)value;
        }
        private object GetMove(object instance)
        {
            return (instance as UICheckBox).Move;
        }
        /// <summary>
        /// Move, Down, Up, Drag, DragStart, DragEnd, EnterReceiver and LeaveReceiver are eight
        /// independent keys. Setting one of them leaves the other seven untouched.
        /// </summary>
        private void SetMove(object instance, object value)
        {
            (instance as UICheckBox).Move = (Event)value;
        }
        private object GetDown(object instance)
        {
            return (instance as UICheckBox).Down;
        }
        private void SetDown(object instance, object value)
        {
            (instance as UICheckBox).Down = (Event)value;
        }
        private object GetUp(object instance)
        {
            return (instance as UICheckBox).Up;
        }
        private void SetUp(object instance, object value)
        {
            (instance as UICheckBox).Up = (Event)value;
        }
        private object GetDrag(object instance)
        {
            return (instance as UICheckBox).Drag;
        }
        private void SetDrag(object instance, object value)
        {
            (instance as UICheckBox).Drag = (Event)value;
        }
        private object GetDragStart(object instance)
        {
            return (instance as UICheckBox).DragStart;
        }
        private void SetDragStart(object instance, object value)
        {
            (instance as UICheckBox).DragStart = (Event)value;
        }
        private object GetDragEnd(object instance)
        {
            return (instance as UICheckBox).DragEnd;
        }
        private void SetDragEnd(object instance, object value)
        {
            (instance as UICheckBox).DragEnd = (Event)value;
        }
        private object GetEnterReceiver(object instance)
        {
            return (instance as UICheckBox).EnterReceiver;
        }
        private void SetEnterReceiver(object instance, object value)
        {
            (instance as UICheckBox).EnterReceiver = (Event)value;
        }
        private object GetLeaveReceiver(object instance)
        {
            return (instance as UICheckBox).LeaveReceiver;
        }
        private void SetLeaveReceiver(object instance, object value)
        {
            (instance as UICheckBox).LeaveReceiver = (Event)value;
        }
        private object GetDragRestriction(object instance)
        {
            return (instance as UICheckBox).DragRestriction;
        }
        /// <summary>
        /// DragRestriction and the four drag bounds below are written one key at a time. No
        /// combined validation happens across them here.
        /// </summary>
        private void SetDragRestriction(object instance, object value)
        {
            (instance as UICheckBox).DragRestriction = (bool)value;
        }
        private object GetDragFromX(object instance)
        {
            return (instance as UICheckBox).DragFromX;
        }
        /// <summary>
        /// Each bound is assigned as given. This class does not check that DragFromX is below
        /// DragToX, so restoring the bounds in any order cannot fail on an intermediate state here.
        /// </summary>
        private void SetDragFromX(object instance, object value)
        {
            (instance as UICheckBox).DragFromX = (float)value;
        }
        private object GetDragFromY(object instance)
        {
            return (instance as UICheckBox).DragFromY;
        }
        private void SetDragFromY(object instance, object value)
        {
            (instance as UICheckBox).DragFromY = (float)value;
        }
        private object GetDragToX(object instance)
        {
            return (instance as UICheckBox).DragToX;
        }
        private void SetDragToX(object instance, object value)
        {
            (instance as UICheckBox).DragToX = (float)value;
        }
        private object GetDragToY(object instance)
        {
            return (instance as UICheckBox).DragToY;
        }
        private void SetDragToY(object instance, object value)
        {
            (instance as UICheckBox).DragToY = (float)value;
        }
        private object GetDraggable(object instance)
        {
            return (instance as UICheckBox).Draggable;
        }
        /// <summary>
        /// A bool key like ThreeState. The setter unboxes with (bool) and rejects null or any other
        /// boxed type.
        /// </summary>
        private void SetDraggable(object instance, object value)
        {
            (instance as UICheckBox).Draggable = (bool)value;
        }
        private object GetAllowDragRotation(object instance)
        {
            return (instance as UICheckBox).AllowDragRotation;
        }
        private void SetAllowDragRotation(object instance, object value)
        {
            (instance as UICheckBox).AllowDragRotation = (bool)value;
        }
        private object GetAllowDragScale(object instance)
        {
            return (instance as UICheckBox).AllowDragScale;
        }
        private void SetAllowDragScale(object instance, object value)
        {
            (instance as UICheckBox).AllowDragScale = (bool)value;
        }
        private object GetMinDragScale(object instance)
        {
            return (instance as UICheckBox).MinDragScale;
        }
        /// <summary>
        /// Min and max drag scale are assigned separately with no comparison here. A value such as
        /// MinDragScale 2f with MaxDragScale still 1f is passed through without complaint by this
        /// method.
        /// </summary>
        private void SetMinDragScale(object instance, object value)
        {
            (instance as UICheckBox).MinDragScale = (float)value;
        }
        private object GetMaxDragScale(object instance)
        {
            return (instance as UICheckBox).MaxDragScale;
        }
        private void SetMaxDragScale(object instance, object value)
        {
            (instance as UICheckBox).MaxDragScale = (float)value;
        }
        private object GetBackAfterDrag(object instance)
        {
            return (instance as UICheckBox).BackAfterDrag;
        }
        private void SetBackAfterDrag(object instance, object value)
        {
            (instance as UICheckBox).BackAfterDrag = (bool)value;
        }
        private object GetPassThrough(object instance)
        {
            return (instance as UICheckBox).PassThrough;
        }
        private void SetPassThrough(object instance, object value)
        {
            (instance as UICheckBox).PassThrough = (bool)value;
        }
        private object GetTags(object instance)
        {
            return (instance as UICheckBox).Tags;
        }
        /// <summary>
        /// Accepts a string[] or null. A List&lt;string&gt; throws InvalidCastException, so tags
        /// read from a list must first be copied into an array.
        /// </summary>
        private void SetTags(object instance, object value)
        {
            (instance as UICheckBox).Tags = (string[])value;
        }
        private object GetExpanded(object instance)
        {
            return (instance as UICheckBox).Expanded;
        }
        private void SetExpanded(object instance, object value)
        {
            (instance as UICheckBox).Expanded = (bool)value;
        }
        /// <summary>
        /// The four anchor keys and AnchorSafeZone are independent bools. This class writes each
        /// one alone and applies no rule about which combinations may be set together.
        /// </summary>
        private object GetAnchorSafeZone(object instance)
        {
            return (instance as UICheckBox).AnchorSafeZone;
        }
        private void SetAnchorSafeZone(object instance, object value)
        {
            (instance as UICheckBox).AnchorSafeZone = (bool)value;
        }
        private object GetAnchorLeft(object instance)
        {
            return (instance as UICheckBox).AnchorLeft;
        }
        private void SetAnchorLeft(object instance, object value)
        {
            (instance as UICheckBox).AnchorLeft = (bool)value;
        }
        private object GetAnchorTop(object instance)
        {
            return (instance as UICheckBox).AnchorTop;
        }
        private void SetAnchorTop(object instance, object value)
        {
            (instance as UICheckBox).AnchorTop = (bool)value;
        }
        private object GetAnchorRight(object instance)
        {
            return (instance as UICheckBox).AnchorRight;
        }
        private void SetAnchorRight(object instance, object value)
        {
            (instance as UICheckBox).AnchorRight = (bool)value;
        }
        private object GetAnchorBottom(object instance)
        {
            return (instance as UICheckBox).AnchorBottom;
        }
        private void SetAnchorBottom(object instance, object value)
        {
            (instance as UICheckBox).AnchorBottom = (bool)value;
        }
        private object GetAdditiveBlend(object instance)
        {
            return (instance as UICheckBox).AdditiveBlend;
        }
        private void SetAdditiveBlend(object instance, object value)
        {
            (instance as UICheckBox).AdditiveBlend = (bool)value;
        }
        private object GetBlend(object instance)
        {
            return (instance as UICheckBox).Blend;
        }
        /// <summary>
        /// The value must be an ObjectBlendMode. This setter does not read or change AdditiveBlend,
        /// which has its own key.
        /// </summary>
        private void SetBlend(object instance, object value)
        {
            (instance as UICheckBox).Blend = (ObjectBlendMode)value;
        }
        private object GetOptimizeTransform(object instance)
        {
            return (instance as UICheckBox).OptimizeTransform;
        }
        private void SetOptimizeTransform(object instance, object value)
        {
            (instance as UICheckBox).OptimizeTransform = (bool)value;
        }
        private object GetUserInteractions(object instance)
        {
            return (instance as UICheckBox).UserInteractions;
        }
        private void SetUserInteractions(object instance, object value)
        {
            (instance as UICheckBox).UserInteractions = (bool)value;
        }
        private object GetChildsVisibility(object instance)
        {
            return (instance as UICheckBox).ChildsVisibility;
        }
        private void SetChildsVisibility(object instance, object value)
        {
            (instance as UICheckBox).ChildsVisibility = (ChildsVisibility)value;
        }
        private object GetLayer(object instance)
        {
            return (instance as UICheckBox).Layer;
        }
        /// <summary>
        /// The value must be a Layer. Like the other setters, it throws InvalidCastException for
        /// any other type and NullReferenceException when the instance is not a UICheckBox.
        /// </summary>
        private void SetLayer(object instance, object value)
        {
            (instance as UICheckBox).Layer = (Layer)value;
        }
        private object GetRotationY(object instance)
        {
            return (instance as UICheckBox).RotationY;
        }
        private void SetRotationY(object instance, object value)
        {
            (instance as UICheckBox).RotationY = (float)value;
        }
        private object GetRotationX(object instance)
        {
            return (instance as UICheckBox).RotationX;
        }
        private void SetRotationX(object instance, object value)
        {
            (instance as UICheckBox).RotationX = (float)value;
        }
        private object GetColor(object instance)
        {
            return (instance as UICheckBox).Color;
        }
        /// <summary>
        /// Color is resolved through the imported namespaces. SetHighLightColor below casts to the
        /// same Color type, so a value read from either color key fits the other's setter.
        /// </summary>
        private void SetColor(object instance, object value)
        {
            (instance as UICheckBox).Color = (Color)value;
        }
        private object GetVisible(object instance)
        {
            return (instance as UICheckBox).Visible;
        }
        private void SetVisible(object instance, object value)
        {
            (instance as UICheckBox).Visible = (bool)value;
        }
        private object GetLocked(object instance)
        {
            return (instance as UICheckBox).Locked;
        }
        private void SetLocked(object instance, object value)
        {
            (instance as UICheckBox).Locked = (bool)value;
        }
        private object GetStaticRendering(object instance)
        {
            return (instance as UICheckBox).StaticRendering;
        }
        private void SetStaticRendering(object instance, object value)
        {
            (instance as UICheckBox).StaticRendering = (bool)value;
        }
        private object GetTransform(object instance)
        {
            return (instance as UICheckBox).Transform;
        }
        /// <summary>
        /// The value must be an ObjectTransform. The separate Width, Height, RotationX and
        /// RotationY keys are not touched by this assignment within this class.
        /// </summary>
        private void SetTransform(object instance, object value)
        {
            (instance as UICheckBox).Transform = (ObjectTransform)value;
        }
        private object GetEnabled(object instance)
        {
            return (instance as UICheckBox).Enabled;
        }
        private void SetEnabled(object instance, object value)
        {
            (instance as UICheckBox).Enabled = (bool)value;
        }
        private object GetHighLighted(object instance)
        {
            return (instance as UICheckBox).HighLighted;
        }
        private void SetHighLighted(object instance, object value)
        {
            (instance as UICheckBox).HighLighted = (bool)value;
        }
        private object GetHighLightColor(object instance)
        {
            return (instance as UICheckBox).HighLightColor;
        }
        private void SetHighLightColor(object instance, object value)
        {
            (instance as UICheckBox).HighLightColor = (Color)value;
        }
        /// <summary>
        /// Returns StencilMask boxed as byte. A caller must unbox with (byte); (int) on this object
        /// throws InvalidCastException.
        /// </summary>
        private object GetStencilMask(object instance)
        {
            return (instance as UICheckBox).StencilMask;
        }
        /// <summary>
        /// Needs a boxed byte exactly. A mask that arrives as 255 boxed as int throws
        /// InvalidCastException, so numbers must first be converted to byte, whose range is 0 to
        /// 255.
        /// </summary>
        private void SetStencilMask(object instance, object value)
        {
            (instance as UICheckBox).StencilMask = (byte)value;
        }
        private object GetDynamicBody(object instance)
        {
            return (instance as UICheckBox).DynamicBody;
        }
        private void SetDynamicBody(object instance, object value)
        {
            (instance as UICheckBox).DynamicBody = (bool)value;
        }
        private object GetFixedRotation(object instance)
        {
            return (instance as UICheckBox).FixedRotation;
        }
        private void SetFixedRotation(object instance, object value)
        {
            (instance as UICheckBox).FixedRotation = (bool)value;
        }
        private object GetBehavior(object instance)
        {
            return (instance as UICheckBox).Behavior;
        }
        /// <summary>
        /// Behavior is a string, so null is accepted. BehaviorOptions and EnableBehavior are
        /// separate keys that this method does not set.
        /// </summary>
        private void SetBehavior(object instance, object value)
        {
            (instance as UICheckBox).Behavior = (string)value;
        }
        private object GetBehaviorOptions(object instance)
        {
            return (instance as UICheckBox).BehaviorOptions;
        }
        private void SetBehaviorOptions(object instance, object value)
        {
            (instance as UICheckBox).BehaviorOptions = (BehaviorOptions)value;
        }
        private object GetNativeDataModel(object instance)
        {
            return (instance as UICheckBox).NativeDataModel;
        }
        /// <summary>
        /// The value must be an ObjectNativeDataModel. A mismatched object throws
        /// InvalidCastException before any assignment.
        /// </summary>
        private void SetNativeDataModel(object instance, object value)
        {
            (instance as UICheckBox).NativeDataModel = (ObjectNativeDataModel)value;
        }
        private object GetEnableBehavior(object instance)
        {
            return (instance as UICheckBox).EnableBehavior;
        }
        private void SetEnableBehavior(object instance, object value)
        {
            (instance as UICheckBox).EnableBehavior = (bool)value;
        }
        private object GetMetaData(object instance)
        {
            return (instance as UICheckBox).MetaData;
        }
        /// <summary>
        /// The value must be an ObjectsMetaData. A null value passes the cast because the type is
        /// not unboxed.
        /// </summary>
        private void SetMetaData(object instance, object value)
        {
            (instance as UICheckBox).MetaData = (ObjectsMetaData)value;
        }
        private object GetId(object instance)
        {
            return (instance as UICheckBox).Id;
        }
        /// <summary>
        /// Id is assigned as given. This class does not check it for null, empty or duplicate
        /// values among other objects.
        /// </summary>
        private void SetId(object instance, object value)
        {
            (instance as UICheckBox).Id = (string)value;
        }
        private object GetName(object instance)
        {
            return (instance as UICheckBox).Name;
        }
        /// <summary>
        /// Same pattern as SetId: null is accepted, a non-string throws InvalidCastException, and a
        /// non-UICheckBox instance throws NullReferenceException.
        /// </summary>
        private void SetName(object instance, object value)
        {
            (instance as UICheckBox).Name = (string)value;
        }
    }
}
