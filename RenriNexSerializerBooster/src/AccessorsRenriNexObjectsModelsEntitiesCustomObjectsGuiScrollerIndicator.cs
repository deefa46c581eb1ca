/*
 * Exposes the properties of one model type, ScrollerIndicator, through name-based getters and
 * setters. The constructor hands the ReflectionAccessors base seventy-seven entries, each pairing
 * a property name with one private getter and one private setter. Every getter and setter takes
 * its target as a plain object, converts it with an as-cast to ScrollerIndicator, and then touches
 * exactly one property. Getters return the value typed as object, which boxes ints, floats, bools,
 * the byte and any other value types. Setters cast the incoming object back to the property's
 * declared type, so callers must supply that exact type; apart from the registrations, no state
 * lives here.
 */
using System.Collections.Generic;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Declares no fields of its own. Everything it contributes is the set of name, getter and
	/// setter triples passed to AddAccessor in the constructor, plus the private methods those
	/// delegates point to.
	/// </summary>
	public class AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiScrollerIndicator : ReflectionAccessors 
	{
		/// <summary>
		/// Each entry is independent: the string, the getter and the setter are matched only by
		/// their spelling, and nothing checks that GetX and SetX really touch a property named X.
		/// To add a property, add one AddAccessor line and write one getter and one setter that
		/// follow the same cast pattern.
		/// </summary>
		public AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiScrollerIndicator()
		{
			// The private methods are passed as method groups, which the compiler turns into
			// delegates matching AddAccessor's parameters. The methods are never called directly
			// from this class, only through those delegates.
			AddAccessor("DragReceiversData", GetDragReceiversData, SetDragReceiversData);
			AddAccessor("Parent", GetParent, SetParent);
			AddAccessor("Childs", GetChilds, SetChilds);
			AddAccessor("Components", GetComponents, SetComponents);
			AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
			AddAccessor("StylePageSelected", GetStylePageSelected, SetStylePageSelected);
			// Scroller names a CustomObjects type outside the Gui namespace, unlike the
			// WidgetStyle entries around it.
			AddAccessor("Scroller", GetScroller, SetScroller);
			AddAccessor("StylePage", GetStylePage, SetStylePage);
			// IndicatorStep, SelectedIndex and Count are the int-typed entries. IndicatorSizeX and
			// IndicatorSizeY take floats.
			AddAccessor("IndicatorStep", GetIndicatorStep, SetIndicatorStep);
			AddAccessor("IndicatorSizeX", GetIndicatorSizeX, SetIndicatorSizeX);
			AddAccessor("IndicatorSizeY", GetIndicatorSizeY, SetIndicatorSizeY);
			AddAccessor("SelectedIndex", GetSelectedIndex, SetSelectedIndex);
			// Count is registered as a writable entry like the others, so a name-based caller can
			// overwrite it as freely as any other value.
			AddAccessor("Count", GetCount, SetCount);
			AddAccessor("Width", GetWidth, SetWidth);
			AddAccessor("Height", GetHeight, SetHeight);
			AddAccessor("Style", GetStyle, SetStyle);
			AddAccessor("LeftTop", GetLeftTop, SetLeftTop);
			AddAccessor("RightBottom", GetRightBottom, SetRightBottom);
			// LeftTopX, LeftTopY, RightBottomX and RightBottomY are separate entries from the
			// LeftTop and RightBottom vector entries. Any link between a vector and its single
			// coordinates is left to the model's properties; this class does not maintain one.
			AddAccessor("LeftTopX", GetLeftTopX, SetLeftTopX);
			AddAccessor("LeftTopY", GetLeftTopY, SetLeftTopY);
			AddAccessor("RightBottomX", GetRightBottomX, SetRightBottomX);
			AddAccessor("RightBottomY", GetRightBottomY, SetRightBottomY);
			AddAccessor("IgnoreLighting", GetIgnoreLighting, SetIgnoreLighting);
			AddAccessor("DragMode", GetDragMode, SetDragMode);
			// Move through LeaveReceiver are eight entries whose setters all cast to Event. Each
			// accepts an Event, an instance of a type derived from Event, or null.
			AddAccessor("Move", GetMove, SetMove);
			AddAccessor("Down", GetDown, SetDown);
			AddAccessor("Up", GetUp, SetUp);
			AddAccessor("Drag", GetDrag, SetDrag);
			AddAccessor("DragStart", GetDragStart, SetDragStart);
			AddAccessor("DragEnd", GetDragEnd, SetDragEnd);
			AddAccessor("EnterReceiver", GetEnterReceiver, SetEnterReceiver);
			AddAccessor("LeaveReceiver", GetLeaveReceiver, SetLeaveReceiver);
			AddAccessor("DragRestriction", GetDragRestriction, SetDragRestriction);
			// The four drag bounds are independent float entries. This class does not check
			// whether a From value is below its To value.
			AddAccessor("DragFromX", GetDragFromX, SetDragFromX);
			AddAccessor("DragFromY", GetDragFromY, SetDragFromY);
			AddAccessor("DragToX", GetDragToX, SetDragToX);
			AddAccessor("DragToY", GetDragToY, SetDragToY);
			AddAccessor("Draggable", GetDraggable, SetDraggable);
			AddAccessor("AllowDragRotation", GetAllowDragRotation, SetAllowDragRotation);
			AddAccessor("AllowDragScale", GetAllowDragScale, SetAllowDragScale);
			// MinDragScale and MaxDragScale are registered separately, and no ordering between
			// them is enforced here.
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
			// AdditiveBlend is a bool entry, while Blend takes an ObjectBlendMode value. They are
			// distinct properties and are written independently.
			AddAccessor("AdditiveBlend", GetAdditiveBlend, SetAdditiveBlend);
			AddAccessor("Blend", GetBlend, SetBlend);
			AddAccessor("OptimizeTransform", GetOptimizeTransform, SetOptimizeTransform);
			AddAccessor("UserInteractions", GetUserInteractions, SetUserInteractions);
			AddAccessor("ChildsVisibility", GetChildsVisibility, SetChildsVisibility);
			AddAccessor("Layer", GetLayer, SetLayer);
			AddAccessor("RotationY", GetRotationY, SetRotationY);
			AddAccessor("RotationX", GetRotationX, SetRotationX);
			// Color and HighLightColor both take RenriNex.Mathematics.Color values.
			AddAccessor("Color", GetColor, SetColor);
			AddAccessor("Visible", GetVisible, SetVisible);
			AddAccessor("Locked", GetLocked, SetLocked);
			AddAccessor("StaticRendering", GetStaticRendering, SetStaticRendering);
			AddAccessor("Transform", GetTransform, SetTransform);
			AddAccessor("Enabled", GetEnabled, SetEnabled);
			AddAccessor("HighLighted", GetHighLighted, SetHighLighted);
			AddAccessor("HighLightColor", GetHighLightColor, SetHighLightColor);
			// StencilMask is the only entry typed as byte, which matters for callers that hold
			// numbers as int.
			AddAccessor("StencilMask", GetStencilMask, SetStencilMask);
			AddAccessor("DynamicBody", GetDynamicBody, SetDynamicBody);
			AddAccessor("FixedRotation", GetFixedRotation, SetFixedRotation);
			AddAccessor("Behavior", GetBehavior, SetBehavior);
			AddAccessor("BehaviorOptions", GetBehaviorOptions, SetBehaviorOptions);
			AddAccessor("NativeDataModel", GetNativeDataModel, SetNativeDataModel);
			AddAccessor("EnableBehavior", GetEnableBehavior, SetEnableBehavior);
			AddAccessor("MetaData", GetMetaData, SetMetaData);
			// Id and Name close the list. Both setters cast to string, so null is accepted and any
			// non-string value throws InvalidCastException.
			AddAccessor("Id", GetId, SetId);
			AddAccessor("Name", GetName, SetName);
		}
		
		/// <summary>
		/// Returns the list reference that the property yields. This getter adds no copy, so
		/// changes made through the returned list act on whatever list the property handed out.
		/// </summary>
		private object GetDragReceiversData(object instance)
		{
			// If instance is null or is not a ScrollerIndicator, the as-cast yields null and
			// reading the property throws NullReferenceException rather than InvalidCastException.
			// The same holds for every getter and setter here.
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).DragReceiversData;
		}
		/// <summary>
		/// The cast accepts only List&lt;DragReceiver&gt; or null. Generic lists are invariant, so
		/// a list typed with a class derived from DragReceiver is rejected with
		/// InvalidCastException before the property is touched.
		/// </summary>
		private void SetDragReceiversData(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).DragReceiversData = (System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>)value;
		}
		/// <summary>
		/// The result is typed as object, so callers must cast it back to VisualObject themselves.
		/// </summary>
		private object GetParent(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Parent;
		}
		/// <summary>
		/// Accepts a VisualObject, any subclass of it, or null. Any other object fails the cast and
		/// leaves Parent unchanged.
		/// </summary>
		private void SetParent(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Parent = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		private object GetChilds(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Childs;
		}
		/// <summary>
		/// Invariance applies here as well: a List&lt;ScrollerIndicator&gt; is not a
		/// List&lt;VisualObject&gt; and is rejected, even though every element would itself be a
		/// VisualObject.
		/// </summary>
		private void SetChilds(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Childs = (System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>)value;
		}
		private object GetComponents(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Components;
		}
		/// <summary>
		/// Needs exactly a List&lt;ObjectComponent&gt;, or null. An array or another IEnumerable of
		/// components fails the cast.
		/// </summary>
		private void SetComponents(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Components = (System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>)value;
		}
		private object GetComponentsGroups(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).ComponentsGroups;
		}
		/// <summary>
		/// Only Dictionary&lt;string, ComponentsGroup&gt; or a class derived from it passes. Any
		/// other IDictionary implementation throws InvalidCastException.
		/// </summary>
		private void SetComponentsGroups(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).ComponentsGroups = (System.Collections.Generic.Dictionary<string, RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value;
		}
		private object GetStylePageSelected(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).StylePageSelected;
		}
		/// <summary>
		/// StylePageSelected, StylePage and Style all take WidgetStyle values, but each setter
		/// writes only its own property.
		/// </summary>
		private void SetStylePageSelected(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).StylePageSelected = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.WidgetStyle)value;
		}
		private object GetScroller(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Scroller;
		}
		/// <summary>
		/// The cast target is RenriNex.Objects.Models.Entities.CustomObjects.Scroller. Null is
		/// allowed, and any other type throws.
		/// </summary>
		private void SetScroller(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Scroller = (RenriNex.Objects.Models.Entities.CustomObjects.Scroller)value;
		}
		private object GetStylePage(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).StylePage;
		}
		/// <summary>
		/// Same WidgetStyle rule as StylePageSelected: a WidgetStyle, a subclass of it, or null.
		/// </summary>
		private void SetStylePage(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).StylePage = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.WidgetStyle)value;
		}
		/// <summary>
		/// Boxes the int in a new object on each call. Two reads of the same value are therefore
		/// different references, so compare results with Equals, not ==.
		/// </summary>
		private object GetIndicatorStep(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).IndicatorStep;
		}
		/// <summary>
		/// Unboxing needs a boxed int exactly. A boxed long 3L or a boxed short 3 throws
		/// InvalidCastException, and null throws NullReferenceException because a value type cannot
		/// be null.
		/// </summary>
		private void SetIndicatorStep(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).IndicatorStep = (int)value;
		}
		private object GetIndicatorSizeX(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).IndicatorSizeX;
		}
		/// <summary>
		/// Unboxing to float is strict. A boxed double such as 2.5, the type C# gives that literal,
		/// throws InvalidCastException, while 2.5f works; convert first, for example with
		/// Convert.ToSingle, when the source holds doubles.
		/// </summary>
		private void SetIndicatorSizeX(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).IndicatorSizeX = (float)value;
		}
		private object GetIndicatorSizeY(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).IndicatorSizeY;
		}
		/// <summary>
		/// Same float rule as IndicatorSizeX.
		/// </summary>
		private void SetIndicatorSizeY(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).IndicatorSizeY = (float)value;
		}
		/// <summary>
		/// Returns the boxed int exactly as the property reports it, with no adjustment against
		/// Count.
		/// </summary>
		private object GetSelectedIndex(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).SelectedIndex;
		}
		/// <summary>
		/// Applies no range check. With Count 5, writing -1 or 10 still reaches the property
		/// unchanged, so any bounds handling belongs to the model.
		/// </summary>
		private void SetSelectedIndex(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).SelectedIndex = (int)value;
		}
		private object GetCount(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Count;
		}
		/// <summary>
		/// Any int is forwarded, including zero or negative values, and nothing here updates
		/// SelectedIndex to match.
		/// </summary>
		private void SetCount(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Count = (int)value;
		}
		private object GetWidth(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Width;
		}
		/// <summary>
		/// Width and Height unbox to float. A boxed int such as 100 throws InvalidCastException, so
		/// pass 100f.
		/// </summary>
		private void SetWidth(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Width = (float)value;
		}
		private object GetHeight(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Height;
		}
		/// <summary>
		/// Same float unboxing rule as Width.
		/// </summary>
		private void SetHeight(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Height = (float)value;
		}
		private object GetStyle(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Style;
		}
		/// <summary>
		/// Takes the same WidgetStyle type as StylePage. Null passes through to the property.
		/// </summary>
		private void SetStyle(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Style = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.WidgetStyle)value;
		}
		private object GetLeftTop(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).LeftTop;
		}
		/// <summary>
		/// The value must already be a RenriNex.Mathematics.Vector. No conversion from other vector
		/// or tuple types takes place; the cast only checks the type.
		/// </summary>
		private void SetLeftTop(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).LeftTop = (RenriNex.Mathematics.Vector)value;
		}
		private object GetRightBottom(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).RightBottom;
		}
		/// <summary>
		/// Same Vector cast as LeftTop.
		/// </summary>
		private void SetRightBottom(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).RightBottom = (RenriNex.Mathematics.Vector)value;
		}
		private object GetLeftTopX(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).LeftTopX;
		}
		/// <summary>
		/// A float entry of its own. Writing it does nothing to LeftTop in this class.
		/// </summary>
		private void SetLeftTopX(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).LeftTopX = (float)value;
		}
		private object GetLeftTopY(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).LeftTopY;
		}
		/// <summary>
		/// Same float rule as LeftTopX.
		/// </summary>
		private void SetLeftTopY(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).LeftTopY = (float)value;
		}
		private object GetRightBottomX(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).RightBottomX;
		}
		/// <summary>
		/// Same float rule as LeftTopX.
		/// </summary>
		private void SetRightBottomX(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).RightBottomX = (float)value;
		}
		private object GetRightBottomY(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).RightBottomY;
		}
		/// <summary>
		/// Same float rule as LeftTopX.
		/// </summary>
		private void SetRightBottomY(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).RightBottomY = (float)value;
		}
		private object GetIgnoreLighting(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).IgnoreLighting;
		}
		/// <summary>
		/// Unboxing to bool needs a boxed bool. A boxed int 1 or the string "true" throws
		/// InvalidCastException rather than being read as true.
		/// </summary>
		private void SetIgnoreLighting(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).IgnoreLighting = (bool)value;
		}
		private object GetDragMode(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).DragMode;
		}
		/// <summary>
		/// The value must be a boxed or referenced DragMode of the exact type named here. What its
		/// values mean is defined by that type.
		/// </summary>
		private void SetDragMode(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).DragMode = (RenriNex.Objects.Models.Abstracts.DragMode)value;
		}
		private object GetMove(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Move;
		}
		/// <summary>
		/// Any Event instance or null is stored. The setter does not subscribe to or raise the
		/// event.
		/// </summary>
		private void SetMove(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Move = (RenriNex.Objects.Models.Events.Event)value;
		}
		private object GetDown(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Down;
		}
		/// <summary>
		/// Same Event cast as Move.
		/// </summary>
		private void SetDown(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Down = (RenriNex.Objects.Models.Events.Event)value;
		}
		private object GetUp(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Up;
		}
		/// <summary>
		/// Same Event cast as Move.
		/// </summary>
		private void SetUp(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Up = (RenriNex.Objects.Models.Events.Event)value;
		}
		private object GetDrag(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Drag;
		}
		/// <summary>
		/// Same Event cast as Move.
		/// </summary>
		private void SetDrag(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Drag = (RenriNex.Objects.Models.Events.Event)value;
		}
		private object GetDragStart(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).DragStart;
		}
		/// <summary>
		/// Same Event cast as Move.
		/// </summary>
		private void SetDragStart(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).DragStart = (RenriNex.Objects.Models.Events.Event)value;
		}
		private object GetDragEnd(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).DragEnd;
		}
		/// <summary>
		/// Same Event cast as Move.
		/// </summary>
		private void SetDragEnd(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).DragEnd = (RenriNex.Objects.Models.Events.Event)value;
		}
		private object GetEnterReceiver(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).EnterReceiver;
		}
		/// <summary>
		/// Same Event cast as Move.
		/// </summary>
		private void SetEnterReceiver(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).EnterReceiver = (RenriNex.Objects.Models.Events.Event)value;
		}
		private object GetLeaveReceiver(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).LeaveReceiver;
		}
		/// <summary>
		/// Same Event cast as Move.
		/// </summary>
		private void SetLeaveReceiver(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).LeaveReceiver = (RenriNex.Objects.Models.Events.Event)value;
		}
		private object GetDragRestriction(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).DragRestriction;
		}
		/// <summary>
		/// Same strict bool rule as IgnoreLighting.
		/// </summary>
		private void SetDragRestriction(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).DragRestriction = (bool)value;
		}
		private object GetDragFromX(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).DragFromX;
		}
		/// <summary>
		/// Float unboxing: a boxed double 0.0 fails, 0f works. No comparison with DragToX is made.
		/// </summary>
		private void SetDragFromX(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).DragFromX = (float)value;
		}
		private object GetDragFromY(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).DragFromY;
		}
		/// <summary>
		/// Same float rule as DragFromX.
		/// </summary>
		private void SetDragFromY(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).DragFromY = (float)value;
		}
		private object GetDragToX(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).DragToX;
		}
		/// <summary>
		/// Same float rule as DragFromX.
		/// </summary>
		private void SetDragToX(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).DragToX = (float)value;
		}
		private object GetDragToY(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).DragToY;
		}
		/// <summary>
		/// Same float rule as DragFromX.
		/// </summary>
		private void SetDragToY(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).DragToY = (float)value;
		}
		private object GetDraggable(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Draggable;
		}
		/// <summary>
		/// Same bool rule as IgnoreLighting. Only a boxed bool is accepted.
		/// </summary>
		private void SetDraggable(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Draggable = (bool)value;
		}
		private object GetAllowDragRotation(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).AllowDragRotation;
		}
		/// <summary>
		/// Same bool rule as IgnoreLighting.
		/// </summary>
		private void SetAllowDragRotation(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).AllowDragRotation = (bool)value;
		}
		private object GetAllowDragScale(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).AllowDragScale;
		}
		/// <summary>
		/// Same bool rule as IgnoreLighting.
		/// </summary>
		private void SetAllowDragScale(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).AllowDragScale = (bool)value;
		}
		private object GetMinDragScale(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).MinDragScale;
		}
		/// <summary>
		/// Writing MinDragScale 2 and then MaxDragScale 1 stores both values as given. No ordering
		/// check exists in either setter.
		/// </summary>
		private void SetMinDragScale(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).MinDragScale = (float)value;
		}
		private object GetMaxDragScale(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).MaxDragScale;
		}
		/// <summary>
		/// Same float rule as MinDragScale, and it is likewise unchecked against it.
		/// </summary>
		private void SetMaxDragScale(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).MaxDragScale = (float)value;
		}
		private object GetBackAfterDrag(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).BackAfterDrag;
		}
		/// <summary>
		/// Same bool rule as IgnoreLighting.
		/// </summary>
		private void SetBackAfterDrag(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).BackAfterDrag = (bool)value;
		}
		private object GetPassThrough(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).PassThrough;
		}
		/// <summary>
		/// Same bool rule as IgnoreLighting.
		/// </summary>
		private void SetPassThrough(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).PassThrough = (bool)value;
		}
		/// <summary>
		/// Returns whatever array reference the property yields. This getter makes no copy.
		/// </summary>
		private object GetTags(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Tags;
		}
		/// <summary>
		/// Only a string[] or null passes. A List&lt;string&gt; or any other
		/// IEnumerable&lt;string&gt; throws InvalidCastException.
		/// </summary>
		private void SetTags(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Tags = (string[])value;
		}
		private object GetExpanded(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Expanded;
		}
		/// <summary>
		/// Same bool rule as IgnoreLighting.
		/// </summary>
		private void SetExpanded(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Expanded = (bool)value;
		}
		private object GetAnchorSafeZone(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).AnchorSafeZone;
		}
		/// <summary>
		/// AnchorSafeZone and the four Anchor sides are separate bool entries, each written on its
		/// own.
		/// </summary>
		private void SetAnchorSafeZone(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).AnchorSafeZone = (bool)value;
		}
		private object GetAnchorLeft(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).AnchorLeft;
		}
		/// <summary>
		/// Same bool rule as IgnoreLighting.
		/// </summary>
		private void SetAnchorLeft(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).AnchorLeft = (bool)value;
		}
		private object GetAnchorTop(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).AnchorTop;
		}
		/// <summary>
		/// Same bool rule as IgnoreLighting.
		/// </summary>
		private void SetAnchorTop(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).AnchorTop = (bool)value;
		}
		private object GetAnchorRight(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).AnchorRight;
		}
		/// <summary>
		/// Same bool rule as IgnoreLighting.
		/// </summary>
		private void SetAnchorRight(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).AnchorRight = (bool)value;
		}
		private object GetAnchorBottom(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).AnchorBottom;
		}
		/// <summary>
		/// Same bool rule as IgnoreLighting.
		/// </summary>
		private void SetAnchorBottom(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).AnchorBottom = (bool)value;
		}
		private object GetAdditiveBlend(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).AdditiveBlend;
		}
		/// <summary>
		/// Same bool rule as IgnoreLighting. This setter does not touch Blend.
		/// </summary>
		private void SetAdditiveBlend(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).AdditiveBlend = (bool)value;
		}
		private object GetBlend(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Blend;
		}
		/// <summary>
		/// Needs a value of the ObjectBlendMode type named here. A bool intended for AdditiveBlend
		/// fails this cast.
		/// </summary>
		private void SetBlend(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Blend = (RenriNex.Objects.Models.Abstracts.ObjectBlendMode)value;
		}
		private object GetOptimizeTransform(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).OptimizeTransform;
		}
		/// <summary>
		/// Same bool rule as IgnoreLighting.
		/// </summary>
		private void SetOptimizeTransform(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).OptimizeTransform = (bool)value;
		}
		private object GetUserInteractions(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).UserInteractions;
		}
		/// <summary>
		/// Same bool rule as IgnoreLighting.
		/// </summary>
		private void SetUserInteractions(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).UserInteractions = (bool)value;
		}
		private object GetChildsVisibility(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).ChildsVisibility;
		}
		/// <summary>
		/// The fully qualified name RenriNex.Objects.Models.Abstracts.ChildsVisibility refers to
		/// the type, not to the property of the same name on ScrollerIndicator.
		/// </summary>
		private void SetChildsVisibility(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).ChildsVisibility = (RenriNex.Objects.Models.Abstracts.ChildsVisibility)value;
		}
		private object GetLayer(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Layer;
		}
		/// <summary>
		/// Casts to RenriNex.Objects.Models.Layer. Any other type throws.
		/// </summary>
		private void SetLayer(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Layer = (RenriNex.Objects.Models.Layer)value;
		}
		private object GetRotationY(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).RotationY;
		}
		/// <summary>
		/// RotationY unboxes to float, so a boxed double angle such as 90.0 throws
		/// InvalidCastException.
		/// </summary>
		private void SetRotationY(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).RotationY = (float)value;
		}
		private object GetRotationX(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).RotationX;
		}
		/// <summary>
		/// Same float rule as RotationY.
		/// </summary>
		private void SetRotationX(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).RotationX = (float)value;
		}
		private object GetColor(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Color;
		}
		/// <summary>
		/// Needs a RenriNex.Mathematics.Color. No conversion from other color representations
		/// occurs here.
		/// </summary>
		private void SetColor(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Color = (RenriNex.Mathematics.Color)value;
		}
		private object GetVisible(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Visible;
		}
		/// <summary>
		/// Same bool rule as IgnoreLighting.
		/// </summary>
		private void SetVisible(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Visible = (bool)value;
		}
		private object GetLocked(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Locked;
		}
		/// <summary>
		/// Same bool rule as IgnoreLighting.
		/// </summary>
		private void SetLocked(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Locked = (bool)value;
		}
		private object GetStaticRendering(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).StaticRendering;
		}
		/// <summary>
		/// Same bool rule as IgnoreLighting.
		/// </summary>
		private void SetStaticRendering(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).StaticRendering = (bool)value;
		}
		private object GetTransform(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Transform;
		}
		/// <summary>
		/// Needs an ObjectTransform of the type named here, or a subclass of it, or null if that
		/// type is a class.
		/// </summary>
		private void SetTransform(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Transform = (RenriNex.Objects.Models.ObjectTransform)value;
		}
		private object GetEnabled(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Enabled;
		}
		/// <summary>
		/// Same bool rule as IgnoreLighting.
		/// </summary>
		private void SetEnabled(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Enabled = (bool)value;
		}
		private object GetHighLighted(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).HighLighted;
		}
		/// <summary>
		/// Same bool rule as IgnoreLighting.
		/// </summary>
		private void SetHighLighted(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).HighLighted = (bool)value;
		}
		private object GetHighLightColor(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).HighLightColor;
		}
		/// <summary>
		/// Same Color cast as SetColor.
		/// </summary>
		private void SetHighLightColor(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).HighLightColor = (RenriNex.Mathematics.Color)value;
		}
		/// <summary>
		/// Returns the byte boxed as a byte. Code reading it as an int must first cast it back to
		/// byte, for example (int)(byte)result.
		/// </summary>
		private object GetStencilMask(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).StencilMask;
		}
		/// <summary>
		/// Only a boxed byte unboxes here. A boxed int 255 throws InvalidCastException even though
		/// 255 fits in a byte, so cast to byte before boxing.
		/// </summary>
		private void SetStencilMask(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).StencilMask = (byte)value;
		}
		private object GetDynamicBody(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).DynamicBody;
		}
		/// <summary>
		/// Same bool rule as IgnoreLighting.
		/// </summary>
		private void SetDynamicBody(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).DynamicBody = (bool)value;
		}
		private object GetFixedRotation(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).FixedRotation;
		}
		/// <summary>
		/// Same bool rule as IgnoreLighting.
		/// </summary>
		private void SetFixedRotation(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).FixedRotation = (bool)value;
		}
		private object GetBehavior(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Behavior;
		}
		/// <summary>
		/// Behavior is stored as a string. Null passes through, and no check is made that the name
		/// refers to anything.
		/// </summary>
		private void SetBehavior(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Behavior = (string)value;
		}
		private object GetBehaviorOptions(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).BehaviorOptions;
		}
		/// <summary>
		/// Accepts a BehaviorOptions instance, a subclass of it, or null.
		/// </summary>
		private void SetBehaviorOptions(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).BehaviorOptions = (RenriNex.Objects.Models.Abstracts.BehaviorOptions)value;
		}
		private object GetNativeDataModel(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).NativeDataModel;
		}
		/// <summary>
		/// Accepts an ObjectNativeDataModel, a subclass of it, or null.
		/// </summary>
		private void SetNativeDataModel(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).NativeDataModel = (RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value;
		}
		private object GetEnableBehavior(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).EnableBehavior;
		}
		/// <summary>
		/// Same bool rule as IgnoreLighting. This setter does not touch Behavior.
		/// </summary>
		private void SetEnableBehavior(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).EnableBehavior = (bool)value;
		}
		private object GetMetaData(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).MetaData;
		}
		/// <summary>
		/// Needs an ObjectsMetaData, a subclass of it, or null.
		/// </summary>
		private void SetMetaData(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;
		}
		private object GetId(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Id;
		}
		/// <summary>
		/// Id is written as given. This class makes no uniqueness or empty-string check.
		/// </summary>
		private void SetId(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Id = (string)value;
		}
		private object GetName(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Name;
		}
		/// <summary>
		/// Name is the last setter. Like Id, it accepts any string, including null.
		/// </summary>
		private void SetName(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.ScrollerIndicator).Name = (string)value;
		}
	}
}
