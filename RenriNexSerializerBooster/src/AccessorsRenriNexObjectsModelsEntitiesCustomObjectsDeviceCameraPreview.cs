/*
 * Lets other code read and write each property of a DeviceCameraPreview by a string name, through
 * typed property access and not member lookup. The constructor passes the base ReflectionAccessors
 * one name, one getter and one setter per property, and this class keeps no fields of its own.
 * Every getter casts the incoming object to DeviceCameraPreview and returns the property as
 * object, which boxes value types. Every setter casts both the instance and the value before
 * assigning. These are hard casts with no conversion, so callers must pass exactly the stored
 * type; otherwise an InvalidCastException, or for a null value-type argument a
 * NullReferenceException, surfaces to the caller.
 */
using System;
using System.Collections.Generic;
namespace RenriNex.SerializerBooster {
	/// <summary>
	/// Adds nothing to the base type but the registrations made in the constructor, so an instance
	/// is ready to use once construction returns.
	/// </summary>
	public class AccessorsRenriNexObjectsModelsEntitiesCustomObjectsDeviceCameraPreview : RenriNex.Engine.StaticReflection.ReflectionAccessors{
		/// <summary>
		/// Each method group converts to the delegate types AddAccessor expects. The string keys
		/// are not tied to the properties by the compiler: renaming a property breaks the getter
		/// and setter bodies at build time, but the key keeps the old text until it is edited by
		/// hand.
		/// </summary>
		public AccessorsRenriNexObjectsModelsEntitiesCustomObjectsDeviceCameraPreview(){
			// LeftTop and RightBottom are exposed both as whole vectors and, further down, as
			// separate X and Y floats. Nothing here keeps the two forms in step, since each setter
			// writes only its own property. Code that applies every entry therefore sets a corner
			// twice, and the result depends on how the properties themselves relate.
			AddAccessor("LeftTop", GetLeftTop, SetLeftTop);
			AddAccessor("RightBottom", GetRightBottom, SetRightBottom);
			AddAccessor("DragReceiversData", GetDragReceiversData, SetDragReceiversData);
			AddAccessor("Parent", GetParent, SetParent);
			AddAccessor("Childs", GetChilds, SetChilds);
			AddAccessor("Components", GetComponents, SetComponents);
			AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
			// The four coordinate entries take System.Single. A number parsed as double or int has
			// to be converted to float before it reaches their setters.
			AddAccessor("LeftTopX", GetLeftTopX, SetLeftTopX);
			AddAccessor("LeftTopY", GetLeftTopY, SetLeftTopY);
			AddAccessor("RightBottomX", GetRightBottomX, SetRightBottomX);
			AddAccessor("RightBottomY", GetRightBottomY, SetRightBottomY);
			AddAccessor("IgnoreLighting", GetIgnoreLighting, SetIgnoreLighting);
			AddAccessor("DragMode", GetDragMode, SetDragMode);
			// Move through LeaveReceiver all hold RenriNex.Objects.Models.Events.Event, and their
			// setters assign the given instance as is.
			AddAccessor("Move", GetMove, SetMove);
			AddAccessor("Down", GetDown, SetDown);
			AddAccessor("Up", GetUp, SetUp);
			AddAccessor("Drag", GetDrag, SetDrag);
			AddAccessor("DragStart", GetDragStart, SetDragStart);
			AddAccessor("DragEnd", GetDragEnd, SetDragEnd);
			AddAccessor("EnterReceiver", GetEnterReceiver, SetEnterReceiver);
			AddAccessor("LeaveReceiver", GetLeaveReceiver, SetLeaveReceiver);
			// DragRestriction, the DragFrom and DragTo bounds, Draggable and the drag-scale
			// settings are registered as independent entries. No setter here checks one against
			// another.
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
			// Tags is a string array. The setter's array cast is sensitive to the array's runtime
			// element type.
			AddAccessor("Tags", GetTags, SetTags);
			AddAccessor("Expanded", GetExpanded, SetExpanded);
			// The safe-zone flag and the four anchor flags are separate booleans, so they can be
			// set in any combination.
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
			// Transform is assigned as a single ObjectTransform value; no per-component entries
			// exist for it.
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
			// Id and Name are plain strings; null passes their setters.
			AddAccessor("Id", GetId, SetId);
			AddAccessor("Name", GetName, SetName);
		}
		/// <summary>
		/// Shows the pattern every getter follows. A null instance fails with
		/// NullReferenceException on the property read, and an object of another type fails with
		/// InvalidCastException.
		/// </summary>
		private object GetLeftTop(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).LeftTop;
		}
		/// <summary>
		/// The cast requires value to be a RenriNex.Mathematics.Vector.
		/// </summary>
		private void SetLeftTop(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).LeftTop = (RenriNex.Mathematics.Vector)value;
		}
		/// <summary>
		/// Whatever this returns satisfies SetRightBottom's cast, because the getter yields the
		/// property's own type. A get followed by a set of the same object therefore round-trips
		/// without conversion.
		/// </summary>
		private object GetRightBottom(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).RightBottom;
		}
		/// <summary>
		/// A value read from GetLeftTop also passes here, since LeftTop and RightBottom have the
		/// same declared type.
		/// </summary>
		private void SetRightBottom(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).RightBottom = (RenriNex.Mathematics.Vector)value;
		}
		/// <summary>
		/// Makes no copy. Whatever the property returns is handed to the caller unchanged.
		/// </summary>
		private object GetDragReceiversData(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).DragReceiversData;
		}
		/// <summary>
		/// Generic lists are invariant, so the value must be exactly List&lt;DragReceiver&gt;. A
		/// List of a type derived from DragReceiver, an array, or any other IEnumerable fails the
		/// cast with InvalidCastException. Null passes and is assigned.
		/// </summary>
		private void SetDragReceiversData(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).DragReceiversData = (System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>)value;
		}
		/// <summary>
		/// The result is typed object. Callers cast it back to VisualObject to use it.
		/// </summary>
		private object GetParent(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Parent;
		}
		/// <summary>
		/// A reference cast, so any object assignable to VisualObject passes, as does null. Casting
		/// from object never invokes user-defined conversions, so a type that only converts to
		/// VisualObject is rejected.
		/// </summary>
		private void SetParent(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Parent = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		/// <summary>
		/// Returns the Childs property as is, so the caller receives the same reference the
		/// property hands out.
		/// </summary>
		private object GetChilds(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Childs;
		}
		/// <summary>
		/// Needs exactly List&lt;VisualObject&gt;. A List&lt;T&gt; whose T derives from
		/// VisualObject is rejected even when its items would fit.
		/// </summary>
		private void SetChilds(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Childs = (System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>)value;
		}
		/// <summary>
		/// Same pass-through pattern as GetChilds, for the component list.
		/// </summary>
		private object GetComponents(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Components;
		}
		/// <summary>
		/// Same invariance rule as the other list setters. Only List&lt;ObjectComponent&gt; or null
		/// is accepted.
		/// </summary>
		private void SetComponents(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Components = (System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>)value;
		}
		/// <summary>
		/// Returns the dictionary keyed by string, the form SetComponentsGroups requires.
		/// </summary>
		private object GetComponentsGroups(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).ComponentsGroups;
		}
		/// <summary>
		/// The comparer is not part of the type, so a Dictionary&lt;string, ComponentsGroup&gt;
		/// built with, for example, a case-insensitive comparer still passes. Other IDictionary
		/// implementations and differently typed dictionaries throw InvalidCastException.
		/// </summary>
		private void SetComponentsGroups(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).ComponentsGroups = (System.Collections.Generic.Dictionary<string, RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value;
		}
		/// <summary>
		/// The float is boxed on return, so each call allocates a new box holding a copy. Changing
		/// that box cannot reach the object.
		/// </summary>
		private object GetLeftTopX(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).LeftTopX;
		}
		/// <summary>
		/// Unboxing needs a boxed float exactly. Passing 0.5f works, while a boxed double 0.5 or a
		/// boxed int 1 throws InvalidCastException, and null throws NullReferenceException. Convert
		/// with Convert.ToSingle first when the source type varies.
		/// </summary>
		private void SetLeftTopX(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).LeftTopX = (System.Single)value;
		}
		/// <summary>
		/// Boxes the float the same way GetLeftTopX does.
		/// </summary>
		private object GetLeftTopY(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).LeftTopY;
		}
		/// <summary>
		/// Same exact-float rule as SetLeftTopX applies.
		/// </summary>
		private void SetLeftTopY(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).LeftTopY = (System.Single)value;
		}
		/// <summary>
		/// Returns a boxed float copy of RightBottomX.
		/// </summary>
		private object GetRightBottomX(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).RightBottomX;
		}
		/// <summary>
		/// Same exact-float rule, so integers read from a document need converting first.
		/// </summary>
		private void SetRightBottomX(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).RightBottomX = (System.Single)value;
		}
		/// <summary>
		/// Returns a boxed float copy of RightBottomY.
		/// </summary>
		private object GetRightBottomY(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).RightBottomY;
		}
		/// <summary>
		/// Same exact-float rule as the other coordinate setters.
		/// </summary>
		private void SetRightBottomY(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).RightBottomY = (System.Single)value;
		}
		/// <summary>
		/// Returns a boxed bool. Its getters and setters follow the same round-trip rule as the
		/// float ones.
		/// </summary>
		private object GetIgnoreLighting(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).IgnoreLighting;
		}
		/// <summary>
		/// Only a boxed System.Boolean passes. The string "true" is not parsed and throws
		/// InvalidCastException, and null throws NullReferenceException.
		/// </summary>
		private void SetIgnoreLighting(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).IgnoreLighting = (System.Boolean)value;
		}
		/// <summary>
		/// Returns DragMode boxed or by reference, depending on that type.
		/// </summary>
		private object GetDragMode(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).DragMode;
		}
		/// <summary>
		/// No parsing happens here, so a mode given as its name string is rejected with
		/// InvalidCastException.
		/// </summary>
		private void SetDragMode(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).DragMode = (RenriNex.Objects.Models.Abstracts.DragMode)value;
		}
		/// <summary>
		/// Move and the event getters that follow return the Event held by the property without
		/// copying it here.
		/// </summary>
		private object GetMove(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Move;
		}
		/// <summary>
		/// Assigns the given Event as is. Null passes the cast, and any Event-typed object is
		/// accepted.
		/// </summary>
		private void SetMove(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Move = (RenriNex.Objects.Models.Events.Event)value;
		}
		/// <summary>
		/// Same pass-through getter as GetMove, for Down.
		/// </summary>
		private object GetDown(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Down;
		}
		/// <summary>
		/// Same Event cast as SetMove.
		/// </summary>
		private void SetDown(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Down = (RenriNex.Objects.Models.Events.Event)value;
		}
		/// <summary>
		/// Same pass-through getter, for Up.
		/// </summary>
		private object GetUp(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Up;
		}
		/// <summary>
		/// Same Event cast as SetMove.
		/// </summary>
		private void SetUp(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Up = (RenriNex.Objects.Models.Events.Event)value;
		}
		/// <summary>
		/// Same pass-through getter, for Drag.
		/// </summary>
		private object GetDrag(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Drag;
		}
		/// <summary>
		/// Same Event cast as SetMove.
		/// </summary>
		private void SetDrag(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Drag = (RenriNex.Objects.Models.Events.Event)value;
		}
		/// <summary>
		/// Same pass-through getter, for DragStart.
		/// </summary>
		private object GetDragStart(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).DragStart;
		}
		/// <summary>
		/// Same Event cast as SetMove.
		/// </summary>
		private void SetDragStart(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).DragStart = (RenriNex.Objects.Models.Events.Event)value;
		}
		/// <summary>
		/// Same pass-through getter, for DragEnd.
		/// </summary>
		private object GetDragEnd(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).DragEnd;
		}
		/// <summary>
		/// Same Event cast as SetMove.
		/// </summary>
		private void SetDragEnd(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).DragEnd = (RenriNex.Objects.Models.Events.Event)value;
		}
		/// <summary>
		/// Same pass-through getter, for EnterReceiver.
		/// </summary>
		private object GetEnterReceiver(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).EnterReceiver;
		}
		/// <summary>
		/// Same Event cast as SetMove.
		/// </summary>
		private void SetEnterReceiver(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).EnterReceiver = (RenriNex.Objects.Models.Events.Event)value;
		}
		/// <summary>
		/// Same pass-through getter, for LeaveReceiver.
		/// </summary>
		private object GetLeaveReceiver(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).LeaveReceiver;
		}
		/// <summary>
		/// Same Event cast as SetMove.
		/// </summary>
		private void SetLeaveReceiver(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).LeaveReceiver = (RenriNex.Objects.Models.Events.Event)value;
		}
		/// <summary>
		/// Returns a boxed bool for DragRestriction.
		/// </summary>
		private object GetDragRestriction(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).DragRestriction;
		}
		/// <summary>
		/// Exact bool only; this setter leaves the DragFrom and DragTo bounds untouched.
		/// </summary>
		private void SetDragRestriction(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).DragRestriction = (System.Boolean)value;
		}
		/// <summary>
		/// Returns a boxed float for the DragFromX bound.
		/// </summary>
		private object GetDragFromX(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).DragFromX;
		}
		/// <summary>
		/// The exact-float rule applies. Nothing here compares DragFromX with DragToX, so any pair
		/// is stored as given.
		/// </summary>
		private void SetDragFromX(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).DragFromX = (System.Single)value;
		}
		/// <summary>
		/// Returns a boxed float for DragFromY.
		/// </summary>
		private object GetDragFromY(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).DragFromY;
		}
		/// <summary>
		/// Exact float only, stored without any range check.
		/// </summary>
		private void SetDragFromY(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).DragFromY = (System.Single)value;
		}
		/// <summary>
		/// Returns a boxed float for DragToX.
		/// </summary>
		private object GetDragToX(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).DragToX;
		}
		/// <summary>
		/// Exact float only, stored without any range check.
		/// </summary>
		private void SetDragToX(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).DragToX = (System.Single)value;
		}
		/// <summary>
		/// Returns a boxed float for DragToY.
		/// </summary>
		private object GetDragToY(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).DragToY;
		}
		/// <summary>
		/// Exact float only, stored without any range check.
		/// </summary>
		private void SetDragToY(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).DragToY = (System.Single)value;
		}
		/// <summary>
		/// Returns a boxed bool for Draggable.
		/// </summary>
		private object GetDraggable(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Draggable;
		}
		/// <summary>
		/// Exact bool only; the drag bounds and scale settings are not touched.
		/// </summary>
		private void SetDraggable(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Draggable = (System.Boolean)value;
		}
		/// <summary>
		/// Returns a boxed bool for AllowDragRotation.
		/// </summary>
		private object GetAllowDragRotation(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).AllowDragRotation;
		}
		/// <summary>
		/// Exact bool only.
		/// </summary>
		private void SetAllowDragRotation(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).AllowDragRotation = (System.Boolean)value;
		}
		/// <summary>
		/// Returns a boxed bool for AllowDragScale.
		/// </summary>
		private object GetAllowDragScale(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).AllowDragScale;
		}
		/// <summary>
		/// Exact bool only. MinDragScale and MaxDragScale keep their values whatever this is set
		/// to.
		/// </summary>
		private void SetAllowDragScale(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).AllowDragScale = (System.Boolean)value;
		}
		/// <summary>
		/// Returns a boxed float for MinDragScale.
		/// </summary>
		private object GetMinDragScale(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).MinDragScale;
		}
		/// <summary>
		/// Exact float only. No clamping or ordering against MaxDragScale is applied, so a minimum
		/// of 2f with a maximum of 1f is stored as given.
		/// </summary>
		private void SetMinDragScale(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).MinDragScale = (System.Single)value;
		}
		/// <summary>
		/// Returns a boxed float for MaxDragScale.
		/// </summary>
		private object GetMaxDragScale(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).MaxDragScale;
		}
		/// <summary>
		/// Exact float only, with no comparison to MinDragScale.
		/// </summary>
		private void SetMaxDragScale(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).MaxDragScale = (System.Single)value;
		}
		/// <summary>
		/// Returns a boxed bool for BackAfterDrag.
		/// </summary>
		private object GetBackAfterDrag(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).BackAfterDrag;
		}
		/// <summary>
		/// Exact bool only.
		/// </summary>
		private void SetBackAfterDrag(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).BackAfterDrag = (System.Boolean)value;
		}
		/// <summary>
		/// Returns a boxed bool for PassThrough.
		/// </summary>
		private object GetPassThrough(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).PassThrough;
		}
		/// <summary>
		/// Exact bool only.
		/// </summary>
		private void SetPassThrough(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).PassThrough = (System.Boolean)value;
		}
		/// <summary>
		/// Returns the array reference the property gives out; nothing is copied here.
		/// </summary>
		private object GetTags(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Tags;
		}
		/// <summary>
		/// A string[] or null passes. An object[] holding only strings still fails, because the
		/// cast checks the array's runtime element type and not its contents.
		/// </summary>
		private void SetTags(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Tags = (System.String[])value;
		}
		/// <summary>
		/// Returns a boxed bool for Expanded.
		/// </summary>
		private object GetExpanded(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Expanded;
		}
		/// <summary>
		/// Exact bool only.
		/// </summary>
		private void SetExpanded(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Expanded = (System.Boolean)value;
		}
		/// <summary>
		/// Returns a boxed bool for AnchorSafeZone.
		/// </summary>
		private object GetAnchorSafeZone(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).AnchorSafeZone;
		}
		/// <summary>
		/// Exact bool only; the four side anchors are set separately.
		/// </summary>
		private void SetAnchorSafeZone(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).AnchorSafeZone = (System.Boolean)value;
		}
		/// <summary>
		/// Returns a boxed bool for AnchorLeft.
		/// </summary>
		private object GetAnchorLeft(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).AnchorLeft;
		}
		/// <summary>
		/// Exact bool only. Nothing here stops AnchorLeft and AnchorRight from both being true.
		/// </summary>
		private void SetAnchorLeft(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).AnchorLeft = (System.Boolean)value;
		}
		/// <summary>
		/// Returns a boxed bool for AnchorTop.
		/// </summary>
		private object GetAnchorTop(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).AnchorTop;
		}
		/// <summary>
		/// Exact bool only.
		/// </summary>
		private void SetAnchorTop(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).AnchorTop = (System.Boolean)value;
		}
		/// <summary>
		/// Returns a boxed bool for AnchorRight.
		/// </summary>
		private object GetAnchorRight(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).AnchorRight;
		}
		/// <summary>
		/// Exact bool only.
		/// </summary>
		private void SetAnchorRight(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).AnchorRight = (System.Boolean)value;
		}
		/// <summary>
		/// Returns a boxed bool for AnchorBottom.
		/// </summary>
		private object GetAnchorBottom(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).AnchorBottom;
		}
		/// <summary>
		/// Exact bool only.
		/// </summary>
		private void SetAnchorBottom(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).AnchorBottom = (System.Boolean)value;
		}
		/// <summary>
		/// Returns a boxed bool for AdditiveBlend, which is a separate property from Blend.
		/// </summary>
		private object GetAdditiveBlend(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).AdditiveBlend;
		}
		/// <summary>
		/// Exact bool only. Blend is not changed by this setter.
		/// </summary>
		private void SetAdditiveBlend(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).AdditiveBlend = (System.Boolean)value;
		}
		/// <summary>
		/// Returns the Blend value typed as object.
		/// </summary>
		private object GetBlend(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Blend;
		}
		/// <summary>
		/// As with DragMode, the cast does no parsing or numeric conversion; the value must already
		/// be an ObjectBlendMode.
		/// </summary>
		private void SetBlend(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Blend = (RenriNex.Objects.Models.Abstracts.ObjectBlendMode)value;
		}
		/// <summary>
		/// Returns a boxed bool for OptimizeTransform.
		/// </summary>
		private object GetOptimizeTransform(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).OptimizeTransform;
		}
		/// <summary>
		/// Exact bool only.
		/// </summary>
		private void SetOptimizeTransform(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).OptimizeTransform = (System.Boolean)value;
		}
		/// <summary>
		/// Returns a boxed bool for UserInteractions.
		/// </summary>
		private object GetUserInteractions(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).UserInteractions;
		}
		/// <summary>
		/// Exact bool only.
		/// </summary>
		private void SetUserInteractions(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).UserInteractions = (System.Boolean)value;
		}
		/// <summary>
		/// Returns the ChildsVisibility value typed as object.
		/// </summary>
		private object GetChildsVisibility(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).ChildsVisibility;
		}
		/// <summary>
		/// The value must already be a ChildsVisibility; a string or number is rejected by the
		/// cast.
		/// </summary>
		private void SetChildsVisibility(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).ChildsVisibility = (RenriNex.Objects.Models.Abstracts.ChildsVisibility)value;
		}
		/// <summary>
		/// Returns the Layer property typed as object, ready to hand back to SetLayer.
		/// </summary>
		private object GetLayer(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Layer;
		}
		/// <summary>
		/// Layer is cast to RenriNex.Objects.Models.Layer. Null or that type passes.
		/// </summary>
		private void SetLayer(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Layer = (RenriNex.Objects.Models.Layer)value;
		}
		/// <summary>
		/// The Y rotation is registered before X. Order does not matter to these accessors, since
		/// each writes only its own property.
		/// </summary>
		private object GetRotationY(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).RotationY;
		}
		/// <summary>
		/// Exact float only; a boxed double angle throws InvalidCastException.
		/// </summary>
		private void SetRotationY(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).RotationY = (System.Single)value;
		}
		/// <summary>
		/// Returns a boxed float for RotationX.
		/// </summary>
		private object GetRotationX(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).RotationX;
		}
		/// <summary>
		/// Exact float only.
		/// </summary>
		private void SetRotationX(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).RotationX = (System.Single)value;
		}
		/// <summary>
		/// Returns Color typed as object, which SetColor accepts back unchanged.
		/// </summary>
		private object GetColor(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Color;
		}
		/// <summary>
		/// The unbox needs exactly RenriNex.Mathematics.Color, as does the HighLightColor setter
		/// below.
		/// </summary>
		private void SetColor(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Color = (RenriNex.Mathematics.Color)value;
		}
		/// <summary>
		/// Returns a boxed bool for Visible.
		/// </summary>
		private object GetVisible(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Visible;
		}
		/// <summary>
		/// Exact bool only; null throws NullReferenceException rather than clearing the flag.
		/// </summary>
		private void SetVisible(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Visible = (System.Boolean)value;
		}
		/// <summary>
		/// Returns a boxed bool for Locked.
		/// </summary>
		private object GetLocked(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Locked;
		}
		/// <summary>
		/// Exact bool only.
		/// </summary>
		private void SetLocked(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Locked = (System.Boolean)value;
		}
		/// <summary>
		/// Returns a boxed bool for StaticRendering.
		/// </summary>
		private object GetStaticRendering(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).StaticRendering;
		}
		/// <summary>
		/// Exact bool only.
		/// </summary>
		private void SetStaticRendering(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).StaticRendering = (System.Boolean)value;
		}
		/// <summary>
		/// Returns the ObjectTransform value typed as object.
		/// </summary>
		private object GetTransform(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Transform;
		}
		/// <summary>
		/// The whole transform is replaced by one cast and assignment.
		/// </summary>
		private void SetTransform(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Transform = (RenriNex.Objects.Models.ObjectTransform)value;
		}
		/// <summary>
		/// Returns a boxed bool for Enabled, which is separate from Visible.
		/// </summary>
		private object GetEnabled(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Enabled;
		}
		/// <summary>
		/// Exact bool only.
		/// </summary>
		private void SetEnabled(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Enabled = (System.Boolean)value;
		}
		/// <summary>
		/// Returns a boxed bool for HighLighted.
		/// </summary>
		private object GetHighLighted(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).HighLighted;
		}
		/// <summary>
		/// Exact bool only. HighLightColor is set through its own entry.
		/// </summary>
		private void SetHighLighted(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).HighLighted = (System.Boolean)value;
		}
		/// <summary>
		/// Returns HighLightColor typed as object.
		/// </summary>
		private object GetHighLightColor(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).HighLightColor;
		}
		/// <summary>
		/// Same Color cast as SetColor.
		/// </summary>
		private void SetHighLightColor(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).HighLightColor = (RenriNex.Mathematics.Color)value;
		}
		/// <summary>
		/// Returns a boxed byte, not an int.
		/// </summary>
		private object GetStencilMask(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).StencilMask;
		}
		/// <summary>
		/// Unboxing needs a boxed byte. Passing (object)255 holds an int and throws
		/// InvalidCastException, while (object)(byte)255 passes. Narrow wider numbers before
		/// calling.
		/// </summary>
		private void SetStencilMask(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).StencilMask = (System.Byte)value;
		}
		/// <summary>
		/// Returns a boxed bool for DynamicBody.
		/// </summary>
		private object GetDynamicBody(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).DynamicBody;
		}
		/// <summary>
		/// Exact bool only.
		/// </summary>
		private void SetDynamicBody(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).DynamicBody = (System.Boolean)value;
		}
		/// <summary>
		/// Returns a boxed bool for FixedRotation.
		/// </summary>
		private object GetFixedRotation(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).FixedRotation;
		}
		/// <summary>
		/// Exact bool only.
		/// </summary>
		private void SetFixedRotation(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).FixedRotation = (System.Boolean)value;
		}
		/// <summary>
		/// Returns the Behavior string, which may be null.
		/// </summary>
		private object GetBehavior(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Behavior;
		}
		/// <summary>
		/// A string or null passes; any other type, numbers included, throws InvalidCastException,
		/// because no ToString call is made.
		/// </summary>
		private void SetBehavior(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Behavior = (System.String)value;
		}
		/// <summary>
		/// Returns the BehaviorOptions reference as is.
		/// </summary>
		private object GetBehaviorOptions(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).BehaviorOptions;
		}
		/// <summary>
		/// Accepts a BehaviorOptions, anything assignable to it, or null.
		/// </summary>
		private void SetBehaviorOptions(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).BehaviorOptions = (RenriNex.Objects.Models.Abstracts.BehaviorOptions)value;
		}
		/// <summary>
		/// Returns the NativeDataModel property typed as object.
		/// </summary>
		private object GetNativeDataModel(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).NativeDataModel;
		}
		/// <summary>
		/// Accepts an ObjectNativeDataModel, anything assignable to it, or null.
		/// </summary>
		private void SetNativeDataModel(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).NativeDataModel = (RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value;
		}
		/// <summary>
		/// Returns a boxed bool for EnableBehavior.
		/// </summary>
		private object GetEnableBehavior(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).EnableBehavior;
		}
		/// <summary>
		/// Exact bool only. Behavior and BehaviorOptions are left as they are.
		/// </summary>
		private void SetEnableBehavior(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).EnableBehavior = (System.Boolean)value;
		}
		/// <summary>
		/// Returns the MetaData reference as is.
		/// </summary>
		private object GetMetaData(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).MetaData;
		}
		/// <summary>
		/// Accepts an ObjectsMetaData, anything assignable to it, or null.
		/// </summary>
		private void SetMetaData(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;
		}
		/// <summary>
		/// Returns the Id string.
		/// </summary>
		private object GetId(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Id;
		}
		/// <summary>
		/// Stores the string as given; no uniqueness or emptiness check is made here.
		/// </summary>
		private void SetId(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Id = (System.String)value;
		}
		/// <summary>
		/// Returns the Name string.
		/// </summary>
		private object GetName(object instance){
			return ((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Name;
		}
		/// <summary>
		/// A string or null passes, and anything else throws InvalidCastException.
		/// </summary>
		private void SetName(object instance, object value){
			((RenriNex.Objects.Models.Entities.CustomObjects.DeviceCameraPreview)instance).Name = (System.String)value;
		}
	}
}
