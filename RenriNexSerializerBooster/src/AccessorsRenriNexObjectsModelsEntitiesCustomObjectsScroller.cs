/*
 * Exposes the properties of RenriNex.Objects.Models.Entities.CustomObjects.Scroller as untyped
 * getter and setter delegates that are registered by name with the ReflectionAccessors base. The
 * constructor makes 75 AddAccessor calls, each pairing one property name with a private getter and
 * setter. Every getter takes an object instance, converts it to Scroller with `as`, and returns
 * the property as object, boxing value types on the way out. Every setter converts the incoming
 * object back to the property's declared type with an explicit cast before assigning it. The class
 * keeps no fields of its own, so its only ordering rule is that construction has to finish before
 * a name can be resolved. Wrong instance or value types are not checked up front and surface as
 * exceptions from the conversions.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
  /// <summary>
  /// Adds nothing public beyond its constructor. All 150 accessor methods are private, so outside
  /// code reaches them only through the delegates handed to AddAccessor.
  /// </summary>
  public class AccessorsRenriNexObjectsModelsEntitiesCustomObjectsScroller : ReflectionAccessors
  {
    /// <summary>
    /// Each string key equals the property spelling that its getter and setter touch, including
    /// names such as "Childs" and "HighLighted" exactly as the model spells them. Renaming a model
    /// property means changing the key and both member accesses together, or the key and the code
    /// will disagree.
    /// </summary>
    public AccessorsRenriNexObjectsModelsEntitiesCustomObjectsScroller()
    {
      // DragReceiversData, Childs, Components and ComponentsGroups hold collections. Their setters
      // accept only the exact generic types named in the casts, so passing a List<object> or an
      // array throws InvalidCastException, while null passes the cast and is stored.
      AddAccessor("DragReceiversData", GetDragReceiversData, SetDragReceiversData);
      AddAccessor("Parent", GetParent, SetParent);
      AddAccessor("Childs", GetChilds, SetChilds);
      AddAccessor("Components", GetComponents, SetComponents);
      AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
      AddAccessor("ScaleOffset", GetScaleOffset, SetScaleOffset);
      // PageChanged and the pointer and drag entries further down, from Move through
      // LeaveReceiver, all use RenriNex.Objects.Models.Events.Event. A null value passes those
      // casts, so registering through these keys can clear a handler slot.
      AddAccessor("PageChanged", GetPageChanged, SetPageChanged);
      // LongTapDelay and PageIndex are Int32 and unbox only from a boxed int. A boxed long such as
      // 500L throws InvalidCastException even though 500 would fit.
      AddAccessor("LongTapDelay", GetLongTapDelay, SetLongTapDelay);
      AddAccessor("PageIndex", GetPageIndex, SetPageIndex);
      AddAccessor("Frequency", GetFrequency, SetFrequency);
      AddAccessor("Time", GetTime, SetTime);
      AddAccessor("AllowDownEvent", GetAllowDownEvent, SetAllowDownEvent);
      AddAccessor("Tension", GetTension, SetTension);
      AddAccessor("ScaleEffect", GetScaleEffect, SetScaleEffect);
      // LeftTop and RightBottom take RenriNex.Mathematics.Vector values, while LeftTopX through
      // RightBottomY are registered as four separate System.Single keys with their own accessor
      // pairs.
      AddAccessor("LeftTop", GetLeftTop, SetLeftTop);
      AddAccessor("RightBottom", GetRightBottom, SetRightBottom);
      AddAccessor("LeftTopX", GetLeftTopX, SetLeftTopX);
      AddAccessor("LeftTopY", GetLeftTopY, SetLeftTopY);
      AddAccessor("RightBottomX", GetRightBottomX, SetRightBottomX);
      AddAccessor("RightBottomY", GetRightBottomY, SetRightBottomY);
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
      // DragFromX, DragFromY, DragToX and DragToY are single-precision values. Nothing here checks
      // that the From coordinates are below the To coordinates.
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
      // Tags is a string array, so a List<string> passed as the value throws InvalidCastException
      // in SetTags.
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
      // StencilMask is the only Byte entry in the list. An int literal boxed as object, such as
      // 255, fails the unboxing and must be passed as (byte)255.
      AddAccessor("StencilMask", GetStencilMask, SetStencilMask);
      AddAccessor("DynamicBody", GetDynamicBody, SetDynamicBody);
      AddAccessor("FixedRotation", GetFixedRotation, SetFixedRotation);
      AddAccessor("Behavior", GetBehavior, SetBehavior);
      AddAccessor("BehaviorOptions", GetBehaviorOptions, SetBehaviorOptions);
      AddAccessor("NativeDataModel", GetNativeDataModel, SetNativeDataModel);
      AddAccessor("EnableBehavior", GetEnableBehavior, SetEnableBehavior);
      AddAccessor("MetaData", GetMetaData, SetMetaData);
      // Id and Name close the list and are both strings, so null passes their casts and is stored.
      AddAccessor("Id", GetId, SetId);
      AddAccessor("Name", GetName, SetName);
    }
    /// <summary>
    /// `as` rather than a direct cast means that a null instance, or one that is not a Scroller,
    /// becomes null. The property read then throws NullReferenceException instead of
    /// InvalidCastException, and every getter and setter below behaves the same way.
    /// </summary>
    private object GetDragReceiversData(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).DragReceiversData;
    }

    /// <summary>
    /// Assigns whatever the cast yields without checking contents. An empty list, or a list
    /// containing null entries, reaches the property unchanged.
    /// </summary>
    private void SetDragReceiversData(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).DragReceiversData = (System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>)value;
    }
    /// <summary>
    /// Returns the parent as object. A caller needing VisualObject members must cast it back.
    /// </summary>
    private object GetParent(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Parent;
    }

    /// <summary>
    /// A value of any class deriving from VisualObject passes this reference cast. A value of an
    /// unrelated type throws InvalidCastException before the property is touched.
    /// </summary>
    private void SetParent(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Parent = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
    }
    private object GetChilds(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Childs;
    }

    /// <summary>
    /// The whole list replaces the property value in one assignment; no element-by-element merge
    /// with an existing list happens here.
    /// </summary>
    private void SetChilds(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Childs = (System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>)value;
    }
    private object GetComponents(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Components;
    }

    /// <summary>
    /// Only List&lt;ObjectComponent&gt; is accepted. A List of a derived component type fails,
    /// because List&lt;T&gt; is not covariant.
    /// </summary>
    private void SetComponents(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Components = (System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>)value;
    }
    private object GetComponentsGroups(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).ComponentsGroups;
    }

    /// <summary>
    /// Requires Dictionary&lt;string, ComponentsGroup&gt; exactly, so a dictionary with a different
    /// key or value type throws InvalidCastException.
    /// </summary>
    private void SetComponentsGroups(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).ComponentsGroups = (System.Collections.Generic.Dictionary<string, RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value;
    }
    /// <summary>
    /// Returning a float as object boxes it, so each call allocates a new box. Two results holding
    /// 1.0f compare equal with Equals but not with == on object references.
    /// </summary>
    private object GetScaleOffset(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).ScaleOffset;
    }

    /// <summary>
    /// Unboxing demands a boxed System.Single. 1.5f works, but a boxed double 1.5 or int 1 throws
    /// InvalidCastException, and a null value throws NullReferenceException.
    /// </summary>
    private void SetScaleOffset(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).ScaleOffset = (System.Single)value;
    }
    /// <summary>
    /// Returns the Event reference the property holds, typed as object.
    /// </summary>
    private object GetPageChanged(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).PageChanged;
    }

    private void SetPageChanged(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).PageChanged = (RenriNex.Objects.Models.Events.Event)value;
    }
    private object GetLongTapDelay(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).LongTapDelay;
    }

    /// <summary>
    /// 500 boxed as int works, but 500L or 500.0 throws InvalidCastException, because unboxing does
    /// not perform numeric conversion.
    /// </summary>
    private void SetLongTapDelay(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).LongTapDelay = (System.Int32)value;
    }
    private object GetPageIndex(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).PageIndex;
    }

    /// <summary>
    /// No range check is made here. A value such as -1 or a number past the last page reaches the
    /// property setter as is.
    /// </summary>
    private void SetPageIndex(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).PageIndex = (System.Int32)value;
    }
    private object GetFrequency(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Frequency;
    }

    /// <summary>
    /// Like every Single setter in this class, this one needs a float-typed box; a literal written
    /// as 0.5 is a double and fails.
    /// </summary>
    private void SetFrequency(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Frequency = (System.Single)value;
    }
    private object GetTime(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Time;
    }

    /// <summary>
    /// Time is stored without clamping, so a negative value like -1f is passed straight to the
    /// property.
    /// </summary>
    private void SetTime(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Time = (System.Single)value;
    }
    private object GetAllowDownEvent(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).AllowDownEvent;
    }

    /// <summary>
    /// Only a boxed bool is accepted. A boxed int 1 or the string "true" throws
    /// InvalidCastException rather than being interpreted.
    /// </summary>
    private void SetAllowDownEvent(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).AllowDownEvent = (System.Boolean)value;
    }
    private object GetTension(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Tension;
    }

    /// <summary>
    /// Tension is a float and needs a float-typed box, so a boxed double such as 0.3 throws
    /// InvalidCastException.
    /// </summary>
    private void SetTension(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Tension = (System.Single)value;
    }
    private object GetScaleEffect(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).ScaleEffect;
    }

    private void SetScaleEffect(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).ScaleEffect = (System.Boolean)value;
    }
    private object GetLeftTop(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).LeftTop;
    }

    /// <summary>
    /// The value must be a RenriNex.Mathematics.Vector. A value of any other type throws
    /// InvalidCastException before assignment.
    /// </summary>
    private void SetLeftTop(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).LeftTop = (RenriNex.Mathematics.Vector)value;
    }
    private object GetRightBottom(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).RightBottom;
    }

    private void SetRightBottom(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).RightBottom = (RenriNex.Mathematics.Vector)value;
    }
    private object GetLeftTopX(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).LeftTopX;
    }

    /// <summary>
    /// LeftTopX is written on its own key. Whether it affects LeftTop is up to Scroller, not to
    /// this accessor.
    /// </summary>
    private void SetLeftTopX(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).LeftTopX = (System.Single)value;
    }
    private object GetLeftTopY(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).LeftTopY;
    }

    private void SetLeftTopY(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).LeftTopY = (System.Single)value;
    }
    private object GetRightBottomX(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).RightBottomX;
    }

    private void SetRightBottomX(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).RightBottomX = (System.Single)value;
    }
    private object GetRightBottomY(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).RightBottomY;
    }

    /// <summary>
    /// RightBottomY is assigned as given, with no comparison against LeftTopY, so an inverted range
    /// is accepted here.
    /// </summary>
    private void SetRightBottomY(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).RightBottomY = (System.Single)value;
    }
    private object GetIgnoreLighting(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).IgnoreLighting;
    }

    private void SetIgnoreLighting(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).IgnoreLighting = (System.Boolean)value;
    }
    private object GetDragMode(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).DragMode;
    }

    /// <summary>
    /// The value is cast to RenriNex.Objects.Models.Abstracts.DragMode. A value of an unrelated
    /// type throws InvalidCastException.
    /// </summary>
    private void SetDragMode(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).DragMode = (RenriNex.Objects.Models.Abstracts.DragMode)value;
    }
    private object GetMove(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Move;
    }

    /// <summary>
    /// Move, Down, Up, Drag, DragStart, DragEnd, EnterReceiver and LeaveReceiver all follow this
    /// shape: a reference cast to Event that lets null through.
    /// </summary>
    private void SetMove(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Move = (RenriNex.Objects.Models.Events.Event)value;
    }
    private object GetDown(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Down;
    }

    private void SetDown(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Down = (RenriNex.Objects.Models.Events.Event)value;
    }
    private object GetUp(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Up;
    }

    private void SetUp(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Up = (RenriNex.Objects.Models.Events.Event)value;
    }
    private object GetDrag(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Drag;
    }

    private void SetDrag(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Drag = (RenriNex.Objects.Models.Events.Event)value;
    }
    private object GetDragStart(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).DragStart;
    }

    private void SetDragStart(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).DragStart = (RenriNex.Objects.Models.Events.Event)value;
    }
    private object GetDragEnd(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).DragEnd;
    }

    private void SetDragEnd(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).DragEnd = (RenriNex.Objects.Models.Events.Event)value;
    }
    private object GetEnterReceiver(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).EnterReceiver;
    }

    /// <summary>
    /// EnterReceiver and LeaveReceiver are separate keys. Setting one leaves the other untouched.
    /// </summary>
    private void SetEnterReceiver(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).EnterReceiver = (RenriNex.Objects.Models.Events.Event)value;
    }
    private object GetLeaveReceiver(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).LeaveReceiver;
    }

    private void SetLeaveReceiver(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).LeaveReceiver = (RenriNex.Objects.Models.Events.Event)value;
    }
    private object GetDragRestriction(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).DragRestriction;
    }

    /// <summary>
    /// DragRestriction is a plain flag. This setter does not touch the DragFrom and DragTo bounds
    /// when it changes.
    /// </summary>
    private void SetDragRestriction(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).DragRestriction = (System.Boolean)value;
    }
    private object GetDragFromX(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).DragFromX;
    }

    /// <summary>
    /// Each of the four drag bound setters writes a single coordinate, so updating a full rectangle
    /// takes four calls through four keys.
    /// </summary>
    private void SetDragFromX(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).DragFromX = (System.Single)value;
    }
    private object GetDragFromY(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).DragFromY;
    }

    private void SetDragFromY(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).DragFromY = (System.Single)value;
    }
    private object GetDragToX(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).DragToX;
    }

    private void SetDragToX(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).DragToX = (System.Single)value;
    }
    private object GetDragToY(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).DragToY;
    }

    private void SetDragToY(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).DragToY = (System.Single)value;
    }
    private object GetDraggable(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Draggable;
    }

    private void SetDraggable(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Draggable = (System.Boolean)value;
    }
    private object GetAllowDragRotation(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).AllowDragRotation;
    }

    private void SetAllowDragRotation(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).AllowDragRotation = (System.Boolean)value;
    }
    private object GetAllowDragScale(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).AllowDragScale;
    }

    /// <summary>
    /// AllowDragScale and the MinDragScale and MaxDragScale values are written independently.
    /// Turning the flag on here does not validate the limits.
    /// </summary>
    private void SetAllowDragScale(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).AllowDragScale = (System.Boolean)value;
    }
    private object GetMinDragScale(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).MinDragScale;
    }

    /// <summary>
    /// The value is not compared with MaxDragScale, so a minimum of 2.0f can be stored while the
    /// maximum is 1.0f.
    /// </summary>
    private void SetMinDragScale(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).MinDragScale = (System.Single)value;
    }
    private object GetMaxDragScale(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).MaxDragScale;
    }

    /// <summary>
    /// As with the minimum, no ordering with MinDragScale is enforced here, and 0f or a negative
    /// value is accepted unchanged.
    /// </summary>
    private void SetMaxDragScale(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).MaxDragScale = (System.Single)value;
    }
    private object GetBackAfterDrag(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).BackAfterDrag;
    }

    private void SetBackAfterDrag(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).BackAfterDrag = (System.Boolean)value;
    }
    private object GetPassThrough(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).PassThrough;
    }

    private void SetPassThrough(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).PassThrough = (System.Boolean)value;
    }
    private object GetTags(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Tags;
    }

    /// <summary>
    /// Replaces the whole array. An empty string[] and null are both assigned without complaint.
    /// </summary>
    private void SetTags(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Tags = (System.String[])value;
    }
    private object GetExpanded(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Expanded;
    }

    private void SetExpanded(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Expanded = (System.Boolean)value;
    }
    private object GetAnchorSafeZone(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).AnchorSafeZone;
    }

    /// <summary>
    /// The anchor flags (AnchorSafeZone, AnchorLeft, AnchorTop, AnchorRight, AnchorBottom) are each
    /// set alone, so setting AnchorLeft leaves AnchorRight as it was.
    /// </summary>
    private void SetAnchorSafeZone(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).AnchorSafeZone = (System.Boolean)value;
    }
    private object GetAnchorLeft(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).AnchorLeft;
    }

    private void SetAnchorLeft(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).AnchorLeft = (System.Boolean)value;
    }
    private object GetAnchorTop(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).AnchorTop;
    }

    private void SetAnchorTop(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).AnchorTop = (System.Boolean)value;
    }
    private object GetAnchorRight(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).AnchorRight;
    }

    private void SetAnchorRight(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).AnchorRight = (System.Boolean)value;
    }
    private object GetAnchorBottom(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).AnchorBottom;
    }

    private void SetAnchorBottom(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).AnchorBottom = (System.Boolean)value;
    }
    private object GetAdditiveBlend(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).AdditiveBlend;
    }

    /// <summary>
    /// AdditiveBlend is a separate Boolean key from Blend. Writing one here does not change the
    /// other.
    /// </summary>
    private void SetAdditiveBlend(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).AdditiveBlend = (System.Boolean)value;
    }
    private object GetBlend(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Blend;
    }

    /// <summary>
    /// The value must be a RenriNex.Objects.Models.Abstracts.ObjectBlendMode. Any other type throws
    /// InvalidCastException.
    /// </summary>
    private void SetBlend(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Blend = (RenriNex.Objects.Models.Abstracts.ObjectBlendMode)value;
    }
    private object GetOptimizeTransform(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).OptimizeTransform;
    }

    private void SetOptimizeTransform(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).OptimizeTransform = (System.Boolean)value;
    }
    private object GetUserInteractions(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).UserInteractions;
    }

    private void SetUserInteractions(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).UserInteractions = (System.Boolean)value;
    }
    private object GetChildsVisibility(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).ChildsVisibility;
    }

    /// <summary>
    /// The value must be a RenriNex.Objects.Models.Abstracts.ChildsVisibility, which is a different
    /// type from the Boolean Visible key.
    /// </summary>
    private void SetChildsVisibility(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).ChildsVisibility = (RenriNex.Objects.Models.Abstracts.ChildsVisibility)value;
    }
    private object GetLayer(object instance)
    {
      // Returns the layer as object. The matching setter accepts only
      // RenriNex.Objects.Models.Layer.
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Layer;
    }

    /// <summary>
    /// Layer is cast to RenriNex.Objects.Models.Layer. A value of any other type throws
    /// InvalidCastException.
    /// </summary>
    private void SetLayer(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Layer = (RenriNex.Objects.Models.Layer)value;
    }
    private object GetRotationY(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).RotationY;
    }

    /// <summary>
    /// RotationY and RotationX store floats as given, so 720f is not reduced to 0f here.
    /// </summary>
    private void SetRotationY(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).RotationY = (System.Single)value;
    }
    private object GetRotationX(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).RotationX;
    }

    private void SetRotationX(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).RotationX = (System.Single)value;
    }
    private object GetColor(object instance)
    {
      // Boxes the color on return, so changing the returned object cannot reach the Scroller; a
      // new value has to go through SetColor.
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Color;
    }

    /// <summary>
    /// Color and HighLightColor unbox to RenriNex.Mathematics.Color, so the value must be
    /// that exact boxed type.
    /// </summary>
    private void SetColor(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Color = (RenriNex.Mathematics.Color)value;
    }
    private object GetVisible(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Visible;
    }

    private void SetVisible(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Visible = (System.Boolean)value;
    }
    private object GetLocked(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Locked;
    }

    /// <summary>
    /// Locked, Visible, Enabled and the other Boolean keys all require a boxed bool, so a nullable
    /// bool that holds null fails the unboxing.
    /// </summary>
    private void SetLocked(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Locked = (System.Boolean)value;
    }
    private object GetStaticRendering(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).StaticRendering;
    }

    private void SetStaticRendering(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).StaticRendering = (System.Boolean)value;
    }
    private object GetTransform(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Transform;
    }

    /// <summary>
    /// The value must be a RenriNex.Objects.Models.ObjectTransform. A null value passes the cast
    /// and is assigned only if ObjectTransform is a reference type.
    /// </summary>
    private void SetTransform(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Transform = (RenriNex.Objects.Models.ObjectTransform)value;
    }
    private object GetEnabled(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Enabled;
    }

    private void SetEnabled(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Enabled = (System.Boolean)value;
    }
    private object GetHighLighted(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).HighLighted;
    }

    private void SetHighLighted(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).HighLighted = (System.Boolean)value;
    }
    private object GetHighLightColor(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).HighLightColor;
    }

    private void SetHighLightColor(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).HighLightColor = (RenriNex.Mathematics.Color)value;
    }
    private object GetStencilMask(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).StencilMask;
    }

    /// <summary>
    /// A boxed int 255 throws InvalidCastException even though it fits in a byte; callers must box
    /// a System.Byte.
    /// </summary>
    private void SetStencilMask(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).StencilMask = (System.Byte)value;
    }
    private object GetDynamicBody(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).DynamicBody;
    }

    private void SetDynamicBody(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).DynamicBody = (System.Boolean)value;
    }
    private object GetFixedRotation(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).FixedRotation;
    }

    private void SetFixedRotation(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).FixedRotation = (System.Boolean)value;
    }
    private object GetBehavior(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Behavior;
    }

    /// <summary>
    /// Behavior is a plain string, and no lookup or validation of the text happens in this setter.
    /// </summary>
    private void SetBehavior(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Behavior = (System.String)value;
    }
    private object GetBehaviorOptions(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).BehaviorOptions;
    }

    /// <summary>
    /// BehaviorOptions and NativeDataModel take their own Abstracts types. A value of an unrelated
    /// type throws InvalidCastException before assignment.
    /// </summary>
    private void SetBehaviorOptions(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).BehaviorOptions = (RenriNex.Objects.Models.Abstracts.BehaviorOptions)value;
    }
    private object GetNativeDataModel(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).NativeDataModel;
    }

    private void SetNativeDataModel(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).NativeDataModel = (RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value;
    }
    private object GetEnableBehavior(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).EnableBehavior;
    }

    /// <summary>
    /// EnableBehavior is a Boolean flag set apart from the Behavior string, so toggling it leaves
    /// Behavior as it was.
    /// </summary>
    private void SetEnableBehavior(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).EnableBehavior = (System.Boolean)value;
    }
    private object GetMetaData(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).MetaData;
    }

    /// <summary>
    /// The value must be a RenriNex.Objects.Models.ObjectsMetaData. null passes the cast and is
    /// assigned.
    /// </summary>
    private void SetMetaData(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;
    }
    private object GetId(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Id;
    }

    /// <summary>
    /// No uniqueness check is done here, so two Scroller instances can both receive the same id
    /// through this key.
    /// </summary>
    private void SetId(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Id = (System.String)value;
    }
    private object GetName(object instance)
    {
      return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Name;
    }

    /// <summary>
    /// The name is assigned as given. An empty string and null are both accepted by the cast.
    /// </summary>
    private void SetName(object instance, object value)
    {
      (instance as RenriNex.Objects.Models.Entities.CustomObjects.Scroller).Name = (System.String)value;
    }
  }
}
