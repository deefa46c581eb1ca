/*
 * Lets code that holds a UIRadioButton only as an object read and write its members by string key.
 * The constructor passes each key, with a getter and a setter, to AddAccessor, which belongs to
 * the ReflectionAccessors base and keeps the resulting table. Each getter converts the instance
 * with as and returns the member typed as object. Each setter does the same conversion and applies
 * an explicit cast to the incoming value before assigning it. The class declares no fields of its
 * own, so every call acts only on the instance passed to it.
 */
using System.Collections.Generic;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.Shapes;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Mathematics;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Objects.Models.Components;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Works only for UIRadioButton instances and subclasses of it. For any other object, or for
    /// null, the as conversion yields null, and the member access that follows throws
    /// NullReferenceException instead of a cast error. Callers must therefore choose this accessor
    /// set by the instance's runtime type before making any call.
    /// </summary>
    public class AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlUIRadioButton : ReflectionAccessors
    {
        /// <summary>
        /// Registers 77 key pairs, one per AddAccessor call, and the keys are all distinct strings.
        /// Each key is the only link between a name and its two methods. Renaming a UIRadioButton
        /// property does not change the key here, so any key that must change has to be edited in
        /// this constructor.
        /// </summary>
        public AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlUIRadioButton()
        {
            AddAccessor("LeftTop", GetLeftTop, SetLeftTop);
            AddAccessor("RightBottom", GetRightBottom, SetRightBottom);
            // Shapes, Childs, DragReceiversData, Components, ComponentsGroups and Tags have
            // collection or array types. For these the setter casts decide which runtime shapes
            // are accepted, as described at each setter below.
            AddAccessor("Shapes", GetShapes, SetShapes);
            AddAccessor("DragReceiversData", GetDragReceiversData, SetDragReceiversData);
            AddAccessor("Parent", GetParent, SetParent);
            AddAccessor("Childs", GetChilds, SetChilds);
            AddAccessor("Components", GetComponents, SetComponents);
            AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
            AddAccessor("ThreeState", GetThreeState, SetThreeState);
            AddAccessor("State", GetState, SetState);
            // CheckedChanged and the Event-typed keys Move, Down, Up, Drag, DragStart, DragEnd,
            // EnterReceiver and LeaveReceiver are handled like plain data. Their getters and
            // setters only pass the Event object through and never invoke it.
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
            // Transform is exchanged as a whole ObjectTransform. Within this class there is no key
            // for single transform parts other than RotationX and RotationY.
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
            // Id and Name are registered last. Both are string properties, and their values reach
            // the property without any check for null or empty text.
            AddAccessor("Id", GetId, SetId);
            AddAccessor("Name", GetName, SetName);
        }

        /// <summary>
        /// Every getter follows this pattern. The as conversion returns null for a null or foreign
        /// instance, and reading the member then throws NullReferenceException. Otherwise the
        /// member comes back typed as object, so bool, float and byte members arrive boxed and must
        /// be unboxed by the caller with that exact type.
        /// </summary>
        private object GetLeftTop(object instance)
        {
            // The Vector value is returned without changes; any conversion into a serialized form
            // is left to the caller.
            return (instance as UIRadioButton).LeftTop;
        }
        /// <summary>
        /// Every setter follows this pattern. The cast of value is evaluated before the property
        /// setter is called. A value of the wrong type therefore throws InvalidCastException even
        /// when the instance is also wrong, and the property setter is not reached in either
        /// failure case.
        /// </summary>
        private void SetLeftTop(object instance, object value)
        {
            (instance as UIRadioButton).LeftTop = (Vector)value;
        }

        /// <summary>
        /// RightBottom is read independently of LeftTop. This class does not check that the two
        /// points form a valid rectangle.
        /// </summary>
        private object GetRightBottom(object instance)
        {
            return (instance as UIRadioButton).RightBottom;
        }
        /// <summary>
        /// Accepts only what the Vector cast allows. A value of any unrelated type throws
        /// InvalidCastException before the assignment.
        /// </summary>
        private void SetRightBottom(object instance, object value)
        {
            (instance as UIRadioButton).RightBottom = (Vector)value;
        }

        /// <summary>
        /// The returned UIShape array is whatever the property yields, typed as object.
        /// </summary>
        private object GetShapes(object instance)
        {
            return (instance as UIRadioButton).Shapes;
        }
        /// <summary>
        /// The array cast accepts null, a UIShape[] or an array whose element type derives from
        /// UIShape, because of array covariance. A List&lt;UIShape&gt; with the same contents
        /// throws InvalidCastException.
        /// </summary>
        private void SetShapes(object instance, object value)
        {
            (instance as UIRadioButton).Shapes = (UIShape[])value;
        }

        /// <summary>
        /// Returns the DragReceiver list held by the property.
        /// </summary>
        private object GetDragReceiversData(object instance)
        {
            return (instance as UIRadioButton).DragReceiversData;
        }
        /// <summary>
        /// Generic collections have no variance here. The cast succeeds only for null, a
        /// List&lt;DragReceiver&gt; or a subclass of it. A list of a derived element type, or a
        /// DragReceiver[], throws InvalidCastException.
        /// </summary>
        private void SetDragReceiversData(object instance, object value)
        {
            (instance as UIRadioButton).DragReceiversData = (List<DragReceiver>)value;
        }

        /// <summary>
        /// Parent is returned as object; a caller that needs VisualObject members must cast it
        /// back.
        /// </summary>
        private object GetParent(object instance)
        {
            return (instance as UIRadioButton).Parent;
        }
        /// <summary>
        /// The reference cast accepts null and any instance whose runtime type is VisualObject or
        /// derives from it. This method adds no check that the new parent is different from the
        /// instance itself.
        /// </summary>
        private void SetParent(object instance, object value)
        {
            (instance as UIRadioButton).Parent = (VisualObject)value;
        }

        private object GetChilds(object instance)
        {
            return (instance as UIRadioButton).Childs;
        }
        /// <summary>
        /// Same rule as DragReceiversData: the cast accepts only null or a List&lt;VisualObject&gt;
        /// and its subclasses. A List&lt;UIRadioButton&gt; is rejected even though its items are
        /// visual objects.
        /// </summary>
        private void SetChilds(object instance, object value)
        {
            (instance as UIRadioButton).Childs = (List<VisualObject>)value;
        }

        private object GetComponents(object instance)
        {
            return (instance as UIRadioButton).Components;
        }
        /// <summary>
        /// Accepts only null or a List&lt;ObjectComponent&gt; and its subclasses. An array of
        /// components, or a list typed with a derived component class, throws InvalidCastException.
        /// </summary>
        private void SetComponents(object instance, object value)
        {
            (instance as UIRadioButton).Components = (List<ObjectComponent>)value;
        }

        private object GetComponentsGroups(object instance)
        {
            return (instance as UIRadioButton).ComponentsGroups;
        }
        /// <summary>
        /// The dictionary cast needs string keys and ComponentsGroup values exactly. A
        /// Dictionary&lt;string, object&gt; whose entries are all ComponentsGroup instances still
        /// throws InvalidCastException.
        /// </summary>
        private void SetComponentsGroups(object instance, object value)
        {
            (instance as UIRadioButton).ComponentsGroups = (Dictionary<string, ComponentsGroup>)value;
        }

        /// <summary>
        /// The bool is boxed on return, so callers compare it after unboxing, not by reference.
        /// </summary>
        private object GetThreeState(object instance)
        {
            return (instance as UIRadioButton).ThreeState;
        }
        /// <summary>
        /// Unboxing demands a boxed bool. A null value throws NullReferenceException, and a boxed
        /// int such as 1 throws InvalidCastException. Values read from text formats must be
        /// converted to bool before reaching here.
        /// </summary>
        private void SetThreeState(object instance, object value)
        {
            (instance as UIRadioButton).ThreeState = (bool)value;
        }

        private object GetState(object instance)
        {
            return (instance as UIRadioButton).State;
        }
        /// <summary>
        /// State takes a CheckBoxState, and Style below takes a UIStyleCheckBox. Values of any
        /// other state or style type fail the cast before assignment.
        /// </summary>
        private void SetState(object instance, object value)
        {
            (instance as UIRadioButton).State = (CheckBoxState)value;
        }

        private object GetCheckedChanged(object instance)
        {
            return (instance as UIRadioButton).CheckedChanged;
        }
        /// <summary>
        /// Replaces the whole CheckedChanged Event object with the cast value. A null passes the
        /// reference cast and is handed to the property as is.
        /// </summary>
        private void SetCheckedChanged(object instance, object value)
        {
            (instance as UIRadioButton).CheckedChanged = (Event)value;
        }

        private object GetChecked(object instance)
        {
            return (instance as UIRadioButton).Checked;
        }
        /// <summary>
        /// Writes Checked as a single assignment with a boxed bool only. This method does not touch
        /// State or any other radio button in the same group.
        /// </summary>
        private void SetChecked(object instance, object value)
        {
            (instance as UIRadioButton).Checked = (bool)value;
        }

        private object GetStyle(object instance)
        {
            return (instance as UIRadioButton).Style;
        }
        /// <summary>
        /// Style takes a UIStyleCheckBox, so a style of another type is rejected by the cast.
        /// </summary>
        private void SetStyle(object instance, object value)
        {
            (instance as UIRadioButton).Style = (UIStyleCheckBox)value;
        }

        private object GetText(object instance)
        {
            return (instance as UIRadioButton).Text;
        }
        /// <summary>
        /// The string cast passes null through to the property. The bool and float setters, by
        /// contrast, throw on null.
        /// </summary>
        private void SetText(object instance, object value)
        {
            (instance as UIRadioButton).Text = (string)value;
        }

        private object GetTextComponent(object instance)
        {
            return (instance as UIRadioButton).TextComponent;
        }
        /// <summary>
        /// Accepts null or a TextComponent, including subclasses. This method does not coordinate
        /// it with Text; each key is written independently.
        /// </summary>
        private void SetTextComponent(object instance, object value)
        {
            (instance as UIRadioButton).TextComponent = (TextComponent)value;
        }

        private object GetFitWidth(object instance)
        {
            return (instance as UIRadioButton).FitWidth;
        }
        /// <summary>
        /// FitWidth and FitHeight are separate keys. Writing one leaves the other unchanged, as far
        /// as this class is concerned.
        /// </summary>
        private void SetFitWidth(object instance, object value)
        {
            (instance as UIRadioButton).FitWidth = (bool)value;
        }

        private object GetFitHeight(object instance)
        {
            return (instance as UIRadioButton).FitHeight;
        }
        private void SetFitHeight(object instance, object value)
        {
            (instance as UIRadioButton).FitHeight = (bool)value;
        }

        private object GetShapeType(object instance)
        {
            return (instance as UIRadioButton).ShapeType;
        }
        /// <summary>
        /// ShapeType is cast to UIShapeType. A value of another type, or a null, fails before the
        /// property is reached.
        /// </summary>
        private void SetShapeType(object instance, object value)
        {
            (instance as UIRadioButton).ShapeType = (UIShapeType)value;
        }

        private object GetLockWidth(object instance)
        {
            return (instance as UIRadioButton).LockWidth;
        }
        /// <summary>
        /// LockWidth and LockHeight, like every bool key here, need a boxed bool exactly.
        /// </summary>
        private void SetLockWidth(object instance, object value)
        {
            (instance as UIRadioButton).LockWidth = (bool)value;
        }

        private object GetLockHeight(object instance)
        {
            return (instance as UIRadioButton).LockHeight;
        }
        private void SetLockHeight(object instance, object value)
        {
            (instance as UIRadioButton).LockHeight = (bool)value;
        }

        private object GetWidth(object instance)
        {
            return (instance as UIRadioButton).Width;
        }
        /// <summary>
        /// Float unboxing is exact: a boxed double 1.5 or a boxed int 2 throws
        /// InvalidCastException. A width parsed as double must be converted first, for example to
        /// 1.5f, and then boxed as a float.
        /// </summary>
        private void SetWidth(object instance, object value)
        {
            (instance as UIRadioButton).Width = (float)value;
        }

        private object GetHeight(object instance)
        {
            return (instance as UIRadioButton).Height;
        }
        /// <summary>
        /// Same exact-float rule as Width. Width and Height are written through separate calls with
        /// no ordering between them.
        /// </summary>
        private void SetHeight(object instance, object value)
        {
            (instance as UIRadioButton).Height = (float)value;
        }

        private object GetIgnoreLighting(object instance)
        {
            return (instance as UIRadioButton).IgnoreLighting;
        }
        private void SetIgnoreLighting(object instance, object value)
        {
            (instance as UIRadioButton).IgnoreLighting = (bool)value;
        }

        private object GetDragMode(object instance)
        {
            return (instance as UIRadioButton).DragMode;
        }
        /// <summary>
        /// DragMode is unboxed or cast to its own type, so a plain number or string naming a mode
        /// is rejected here.
        /// </summary>
        private void SetDragMode(object instance, object value)
        {
            (instance as UIRadioButton).DragMode = (DragMode)value;
        }

        private object GetMove(object instance)
        {
            return (instance as UIRadioButton).Move;
        }
        /// <summary>
        /// Move, Down, Up, Drag, DragStart, DragEnd, EnterReceiver and LeaveReceiver setters all
        /// cast to Event. Each replaces the stored Event object without invoking it.
        /// </summary>
        private void SetMove(object instance, object value)
        {
            (instance as UIRadioButton).Move = (Event)value;
        }

        private object GetDown(object instance)
        {
            return (instance as UIRadioButton).Down;
        }
        private void SetDown(object instance, object value)
        {
            (instance as UIRadioButton).Down = (Event)value;
        }

        private object GetUp(object instance)
        {
            return (instance as UIRadioButton).Up;
        }
        private void SetUp(object instance, object value)
        {
            (instance as UIRadioButton).Up = (Event)value;
        }

        private object GetDrag(object instance)
        {
            return (instance as UIRadioButton).Drag;
        }
        private void SetDrag(object instance, object value)
        {
            (instance as UIRadioButton).Drag = (Event)value;
        }

        private object GetDragStart(object instance)
        {
            return (instance as UIRadioButton).DragStart;
        }
        private void SetDragStart(object instance, object value)
        {
            (instance as UIRadioButton).DragStart = (Event)value;
        }

        private object GetDragEnd(object instance)
        {
            return (instance as UIRadioButton).DragEnd;
        }
        private void SetDragEnd(object instance, object value)
        {
            (instance as UIRadioButton).DragEnd = (Event)value;
        }

        private object GetEnterReceiver(object instance)
        {
            return (instance as UIRadioButton).EnterReceiver;
        }
        private void SetEnterReceiver(object instance, object value)
        {
            (instance as UIRadioButton).EnterReceiver = (Event)value;
        }

        private object GetLeaveReceiver(object instance)
        {
            return (instance as UIRadioButton).LeaveReceiver;
        }
        private void SetLeaveReceiver(object instance, object value)
        {
            (instance as UIRadioButton).LeaveReceiver = (Event)value;
        }

        private object GetDragRestriction(object instance)
        {
            return (instance as UIRadioButton).DragRestriction;
        }
        /// <summary>
        /// DragRestriction is a bool written independently of the DragFrom and DragTo bounds that
        /// follow.
        /// </summary>
        private void SetDragRestriction(object instance, object value)
        {
            (instance as UIRadioButton).DragRestriction = (bool)value;
        }

        private object GetDragFromX(object instance)
        {
            return (instance as UIRadioButton).DragFromX;
        }
        /// <summary>
        /// DragFromX, DragFromY, DragToX and DragToY take boxed floats. No comparison between the
        /// From and To values happens here, so any order of bounds is forwarded.
        /// </summary>
        private void SetDragFromX(object instance, object value)
        {
            (instance as UIRadioButton).DragFromX = (float)value;
        }

        private object GetDragFromY(object instance)
        {
            return (instance as UIRadioButton).DragFromY;
        }
        private void SetDragFromY(object instance, object value)
        {
            (instance as UIRadioButton).DragFromY = (float)value;
        }

        private object GetDragToX(object instance)
        {
            return (instance as UIRadioButton).DragToX;
        }
        private void SetDragToX(object instance, object value)
        {
            (instance as UIRadioButton).DragToX = (float)value;
        }

        private object GetDragToY(object instance)
        {
            return (instance as UIRadioButton).DragToY;
        }
        private void SetDragToY(object instance, object value)
        {
            (instance as UIRadioButton).DragToY = (float)value;
        }

        private object GetDraggable(object instance)
        {
            return (instance as UIRadioButton).Draggable;
        }
        private void SetDraggable(object instance, object value)
        {
            (instance as UIRadioButton).Draggable = (bool)value;
        }

        private object GetAllowDragRotation(object instance)
        {
            return (instance as UIRadioButton).AllowDragRotation;
        }
        private void SetAllowDragRotation(object instance, object value)
        {
            (instance as UIRadioButton).AllowDragRotation = (bool)value;
        }

        private object GetAllowDragScale(object instance)
        {
            return (instance as UIRadioButton).AllowDragScale;
        }
        private void SetAllowDragScale(object instance, object value)
        {
            (instance as UIRadioButton).AllowDragScale = (bool)value;
        }

        private object GetMinDragScale(object instance)
        {
            return (instance as UIRadioButton).MinDragScale;
        }
        /// <summary>
        /// Any float is forwarded unchecked, including negative values, NaN, or a minimum larger
        /// than the MaxDragScale value written through the next pair.
        /// </summary>
        private void SetMinDragScale(object instance, object value)
        {
            (instance as UIRadioButton).MinDragScale = (float)value;
        }

        private object GetMaxDragScale(object instance)
        {
            return (instance as UIRadioButton).MaxDragScale;
        }
        /// <summary>
        /// Same exact-float unboxing as MinDragScale. A boxed double 2.0 throws
        /// InvalidCastException.
        /// </summary>
        private void SetMaxDragScale(object instance, object value)
        {
            (instance as UIRadioButton).MaxDragScale = (float)value;
        }

        private object GetBackAfterDrag(object instance)
        {
            return (instance as UIRadioButton).BackAfterDrag;
        }
        private void SetBackAfterDrag(object instance, object value)
        {
            (instance as UIRadioButton).BackAfterDrag = (bool)value;
        }

        private object GetPassThrough(object instance)
        {
            return (instance as UIRadioButton).PassThrough;
        }
        private void SetPassThrough(object instance, object value)
        {
            (instance as UIRadioButton).PassThrough = (bool)value;
        }

        private object GetTags(object instance)
        {
            return (instance as UIRadioButton).Tags;
        }
        /// <summary>
        /// String arrays are exact here: the cast accepts null or a string[]. An object[] holding
        /// only strings throws InvalidCastException, and so does a List&lt;string&gt;.
        /// </summary>
        private void SetTags(object instance, object value)
        {
            (instance as UIRadioButton).Tags = (string[])value;
        }

        private object GetExpanded(object instance)
        {
            return (instance as UIRadioButton).Expanded;
        }
        private void SetExpanded(object instance, object value)
        {
            (instance as UIRadioButton).Expanded = (bool)value;
        }

        private object GetAnchorSafeZone(object instance)
        {
            return (instance as UIRadioButton).AnchorSafeZone;
        }
        /// <summary>
        /// AnchorSafeZone and the four Anchor sides are separate bool keys. Setting one never
        /// changes another through this class.
        /// </summary>
        private void SetAnchorSafeZone(object instance, object value)
        {
            (instance as UIRadioButton).AnchorSafeZone = (bool)value;
        }

        private object GetAnchorLeft(object instance)
        {
            return (instance as UIRadioButton).AnchorLeft;
        }
        private void SetAnchorLeft(object instance, object value)
        {
            (instance as UIRadioButton).AnchorLeft = (bool)value;
        }

        private object GetAnchorTop(object instance)
        {
            return (instance as UIRadioButton).AnchorTop;
        }
        private void SetAnchorTop(object instance, object value)
        {
            (instance as UIRadioButton).AnchorTop = (bool)value;
        }

        private object GetAnchorRight(object instance)
        {
            return (instance as UIRadioButton).AnchorRight;
        }
        private void SetAnchorRight(object instance, object value)
        {
            (instance as UIRadioButton).AnchorRight = (bool)value;
        }

        private object GetAnchorBottom(object instance)
        {
            return (instance as UIRadioButton).AnchorBottom;
        }
        private void SetAnchorBottom(object instance, object value)
        {
            (instance as UIRadioButton).AnchorBottom = (bool)value;
        }

        private object GetAdditiveBlend(object instance)
        {
            return (instance as UIRadioButton).AdditiveBlend;
        }
        private void SetAdditiveBlend(object instance, object value)
        {
            (instance as UIRadioButton).AdditiveBlend = (bool)value;
        }

        private object GetBlend(object instance)
        {
            return (instance as UIRadioButton).Blend;
        }
        /// <summary>
        /// Blend is cast to ObjectBlendMode independently of AdditiveBlend. This class keeps no
        /// rule linking the two.
        /// </summary>
        private void SetBlend(object instance, object value)
        {
            (instance as UIRadioButton).Blend = (ObjectBlendMode)value;
        }

        private object GetOptimizeTransform(object instance)
        {
            return (instance as UIRadioButton).OptimizeTransform;
        }
        private void SetOptimizeTransform(object instance, object value)
        {
            (instance as UIRadioButton).OptimizeTransform = (bool)value;
        }

        private object GetUserInteractions(object instance)
        {
            return (instance as UIRadioButton).UserInteractions;
        }
        private void SetUserInteractions(object instance, object value)
        {
            (instance as UIRadioButton).UserInteractions = (bool)value;
        }

        private object GetChildsVisibility(object instance)
        {
            return (instance as UIRadioButton).ChildsVisibility;
        }
        /// <summary>
        /// ChildsVisibility is cast to its own ChildsVisibility type, not to bool. A boxed bool is
        /// therefore rejected.
        /// </summary>
        private void SetChildsVisibility(object instance, object value)
        {
            (instance as UIRadioButton).ChildsVisibility = (ChildsVisibility)value;
        }

        private object GetLayer(object instance)
        {
            return (instance as UIRadioButton).Layer;
        }
        /// <summary>
        /// Accepts only a value that the Layer cast allows. Anything else throws before the
        /// assignment.
        /// </summary>
        private void SetLayer(object instance, object value)
        {
            (instance as UIRadioButton).Layer = (Layer)value;
        }

        private object GetRotationY(object instance)
        {
            return (instance as UIRadioButton).RotationY;
        }
        /// <summary>
        /// RotationY and RotationX take boxed floats exactly and are forwarded without range
        /// wrapping.
        /// </summary>
        private void SetRotationY(object instance, object value)
        {
            (instance as UIRadioButton).RotationY = (float)value;
        }

        private object GetRotationX(object instance)
        {
            return (instance as UIRadioButton).RotationX;
        }
        private void SetRotationX(object instance, object value)
        {
            (instance as UIRadioButton).RotationX = (float)value;
        }

        private object GetColor(object instance)
        {
            return (instance as UIRadioButton).Color;
        }
        /// <summary>
        /// Color and HighLightColor share the Color cast. A value from a different colour type
        /// fails the cast.
        /// </summary>
        private void SetColor(object instance, object value)
        {
            (instance as UIRadioButton).Color = (Color)value;
        }

        private object GetVisible(object instance)
        {
            return (instance as UIRadioButton).Visible;
        }
        private void SetVisible(object instance, object value)
        {
            (instance as UIRadioButton).Visible = (bool)value;
        }

        private object GetLocked(object instance)
        {
            return (instance as UIRadioButton).Locked;
        }
        private void SetLocked(object instance, object value)
        {
            (instance as UIRadioButton).Locked = (bool)value;
        }

        private object GetStaticRendering(object instance)
        {
            return (instance as UIRadioButton).StaticRendering;
        }
        private void SetStaticRendering(object instance, object value)
        {
            (instance as UIRadioButton).StaticRendering = (bool)value;
        }

        private object GetTransform(object instance)
        {
            return (instance as UIRadioButton).Transform;
        }
        /// <summary>
        /// Replaces the whole ObjectTransform with the cast value. The reference cast lets null
        /// through to the property.
        /// </summary>
        private void SetTransform(object instance, object value)
        {
            (instance as UIRadioButton).Transform = (ObjectTransform)value;
        }

        private object GetEnabled(object instance)
        {
            return (instance as UIRadioButton).Enabled;
        }
        private void SetEnabled(object instance, object value)
        {
            (instance as UIRadioButton).Enabled = (bool)value;
        }

        private object GetHighLighted(object instance)
        {
            return (instance as UIRadioButton).HighLighted;
        }
        private void SetHighLighted(object instance, object value)
        {
            (instance as UIRadioButton).HighLighted = (bool)value;
        }

        private object GetHighLightColor(object instance)
        {
            return (instance as UIRadioButton).HighLightColor;
        }
        private void SetHighLightColor(object instance, object value)
        {
            (instance as UIRadioButton).HighLightColor = (Color)value;
        }

        private object GetStencilMask(object instance)
        {
            return (instance as UIRadioButton).StencilMask;
        }
        /// <summary>
        /// Byte unboxing is exact: a boxed int 255 throws InvalidCastException even though 255 fits
        /// in a byte, so callers must box a byte. Once unboxed, any value from 0 to 255 is
        /// forwarded without checks.
        /// </summary>
        private void SetStencilMask(object instance, object value)
        {
            (instance as UIRadioButton).StencilMask = (byte)value;
        }

        private object GetDynamicBody(object instance)
        {
            return (instance as UIRadioButton).DynamicBody;
        }
        /// <summary>
        /// DynamicBody and FixedRotation are plain bool keys with the usual exact-unboxing rule.
        /// </summary>
        private void SetDynamicBody(object instance, object value)
        {
            (instance as UIRadioButton).DynamicBody = (bool)value;
        }

        private object GetFixedRotation(object instance)
        {
            return (instance as UIRadioButton).FixedRotation;
        }
        private void SetFixedRotation(object instance, object value)
        {
            (instance as UIRadioButton).FixedRotation = (bool)value;
        }

        private object GetBehavior(object instance)
        {
            return (instance as UIRadioButton).Behavior;
        }
        /// <summary>
        /// Behavior is stored as a string, so null passes the cast. This method neither looks up
        /// nor validates the behavior named by the text.
        /// </summary>
        private void SetBehavior(object instance, object value)
        {
            (instance as UIRadioButton).Behavior = (string)value;
        }

        private object GetBehaviorOptions(object instance)
        {
            return (instance as UIRadioButton).BehaviorOptions;
        }
        /// <summary>
        /// BehaviorOptions and EnableBehavior are written through their own keys, separately from
        /// Behavior.
        /// </summary>
        private void SetBehaviorOptions(object instance, object value)
        {
            (instance as UIRadioButton).BehaviorOptions = (BehaviorOptions)value;
        }

        private object GetNativeDataModel(object instance)
        {
            return (instance as UIRadioButton).NativeDataModel;
        }
        /// <summary>
        /// Accepts null or an ObjectNativeDataModel, including subclasses, and assigns it without
        /// further handling.
        /// </summary>
        private void SetNativeDataModel(object instance, object value)
        {
            (instance as UIRadioButton).NativeDataModel = (ObjectNativeDataModel)value;
        }

        private object GetEnableBehavior(object instance)
        {
            return (instance as UIRadioButton).EnableBehavior;
        }
        private void SetEnableBehavior(object instance, object value)
        {
            (instance as UIRadioButton).EnableBehavior = (bool)value;
        }

        private object GetMetaData(object instance)
        {
            return (instance as UIRadioButton).MetaData;
        }
        /// <summary>
        /// MetaData is exchanged as a whole ObjectsMetaData reference; no individual entries are
        /// merged.
        /// </summary>
        private void SetMetaData(object instance, object value)
        {
            (instance as UIRadioButton).MetaData = (ObjectsMetaData)value;
        }

        private object GetId(object instance)
        {
            return (instance as UIRadioButton).Id;
        }
        /// <summary>
        /// Any string, including null, reaches the Id property. Uniqueness is not checked here.
        /// </summary>
        private void SetId(object instance, object value)
        {
            (instance as UIRadioButton).Id = (string)value;
        }

        private object GetName(object instance)
        {
            return (instance as UIRadioButton).Name;
        }
        /// <summary>
        /// The last setter registered. Like Id, it forwards a string or null directly to the
        /// property.
        /// </summary>
        private void SetName(object instance, object value)
        {
            (instance as UIRadioButton).Name = (string)value;
        }
    }
}
