/*
 * The constructor builds the whole table by passing each key with two private method groups to
 * AddAccessor, inherited from ReflectionAccessors, and nothing else in this class changes that
 * table afterwards. The accessor methods keep no state of their own and read or write only the
 * instance handed to them. A getter reads one member and hands it back as object. A setter casts
 * the incoming object to one fixed type and assigns it. Neither side converts, clamps or
 * validates, so the runtime type of the value a caller supplies decides whether a write succeeds.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Engine;
using RenriNex.Mathematics;
using RenriNex.Engine.StaticReflection;
using Base = RenriNex.Objects.Models.Abstracts;
namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Precompiled accessor table for SpriteItem. Each stored property is registered under its own
	/// name with a getter and a setter that take the item as a plain object, so callers holding
	/// only a name and an object can read or write it without reflection. Every getter and setter
	/// here casts with "as", so an instance that is not a SpriteItem becomes null and the member
	/// access then throws a NullReferenceException rather than an InvalidCastException.
	/// </summary>
	public class AccessorsRenriNexObjectsModelsEntitiesSpriteItem: ReflectionAccessors
	{
		/// <summary>
		/// Registers one getter and setter pair per serialized property. The string key must match
		/// the property name exactly. Renaming a property on SpriteItem without changing its key
		/// here leaves a key that no longer names the member, even though this file still compiles.
		/// </summary>
		public AccessorsRenriNexObjectsModelsEntitiesSpriteItem() 
		{
			// Keys and delegate names follow one pattern: the key "X" pairs with GetX and SetX.
			// Keep to that pattern when adding a property so a mismatched pair stands out.
			AddAccessor("ImageSized", GetImageSized, SetImageSized);
			// GetDragReceiversData returns whatever reference the member yields, and
			// SetDragReceiversData stores the reference it is given. Neither method copies or
			// filters the list, and an empty list is stored as it is.
			AddAccessor("DragReceiversData", GetDragReceiversData, SetDragReceiversData);
			// Parent is stored as a VisualObject reference, so the setter accepts any VisualObject
			// and also null.
			AddAccessor("Parent", GetParent, SetParent);
			// Childs, Components and ComponentsGroups are reference types. The setter stores
			// whatever reference it receives, and null passes the cast unchanged.
			AddAccessor("Childs", GetChilds, SetChilds);
			// Components is written as a List of ObjectComponent. Generic List is invariant, so a
			// List of a subtype of ObjectComponent throws InvalidCastException even when every
			// element would fit.
			AddAccessor("Components", GetComponents, SetComponents);
			// ComponentsGroups must be the concrete Dictionary class keyed by string. A
			// SortedDictionary<string, ComponentsGroup> throws InvalidCastException on the setter
			// cast, and so does a Dictionary with a different key or value type.
			AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
			AddAccessor("SpriteImage", GetSpriteImage, SetSpriteImage);
			// TilesOffsetX and TilesOffsetY have separate keys, so writing one axis leaves the
			// other unchanged, and nothing here couples them or limits their range.
			AddAccessor("TilesOffsetX", GetTilesOffsetX, SetTilesOffsetX);
			AddAccessor("TilesOffsetY", GetTilesOffsetY, SetTilesOffsetY);
			// LeftTop, RightTop, LeftBottom and RightBottom are registered one by one. Writing one
			// corner leaves the other three as they were, and nothing here keeps the four
			// consistent with each other.
			AddAccessor("LeftTop", GetLeftTop, SetLeftTop);
			AddAccessor("RightTop", GetRightTop, SetRightTop);
			AddAccessor("LeftBottom", GetLeftBottom, SetLeftBottom);
			AddAccessor("RightBottom", GetRightBottom, SetRightBottom);
			// The Image-prefixed corners are four more Vector members with their own keys. Writing
			// LeftTop through this table does not change ImageLeftTop, and the reverse holds too.
			AddAccessor("ImageLeftTop", GetImageLeftTop, SetImageLeftTop);
			AddAccessor("ImageRightTop", GetImageRightTop, SetImageRightTop);
			AddAccessor("ImageLeftBottom", GetImageLeftBottom, SetImageLeftBottom);
			AddAccessor("ImageRightBottom", GetImageRightBottom, SetImageRightBottom);
			// TilesCountX and TilesCountY are the only Int32 keys in this table.
			AddAccessor("TilesCountX", GetTilesCountX, SetTilesCountX);
			AddAccessor("TilesCountY", GetTilesCountY, SetTilesCountY);
			// IgnoreLighting follows the boxed-bool rule of the other flags, so a string such as
			// "true" throws InvalidCastException on the unboxing cast instead of being parsed.
			AddAccessor("IgnoreLighting", GetIgnoreLighting, SetIgnoreLighting);
			// The DragMode setter only casts the value. It does not map names or numbers from text
			// onto DragMode.
			AddAccessor("DragMode", GetDragMode, SetDragMode);
			// Move, Down, Up, Drag, DragStart, DragEnd, EnterReceiver and LeaveReceiver are eight
			// separate Event members. Writing one of these keys does not touch the other seven.
			AddAccessor("Move", GetMove, SetMove);
			AddAccessor("Down", GetDown, SetDown);
			AddAccessor("Up", GetUp, SetUp);
			AddAccessor("Drag", GetDrag, SetDrag);
			AddAccessor("DragStart", GetDragStart, SetDragStart);
			AddAccessor("DragEnd", GetDragEnd, SetDragEnd);
			AddAccessor("EnterReceiver", GetEnterReceiver, SetEnterReceiver);
			AddAccessor("LeaveReceiver", GetLeaveReceiver, SetLeaveReceiver);
			// DragRestriction and the four bounds DragFromX, DragFromY, DragToX and DragToY are
			// separate keys. Nothing here ties the flag to the bounds or checks that a From value
			// is not above its To value, so DragFromX 10 with DragToX 5 is stored as given.
			AddAccessor("DragRestriction", GetDragRestriction, SetDragRestriction);
			AddAccessor("DragFromX", GetDragFromX, SetDragFromX);
			AddAccessor("DragFromY", GetDragFromY, SetDragFromY);
			AddAccessor("DragToX", GetDragToX, SetDragToX);
			AddAccessor("DragToY", GetDragToY, SetDragToY);
			// Draggable, AllowDragRotation and AllowDragScale are independent bools, so setting
			// AllowDragScale to true leaves Draggable as it was.
			AddAccessor("Draggable", GetDraggable, SetDraggable);
			AddAccessor("AllowDragRotation", GetAllowDragRotation, SetAllowDragRotation);
			AddAccessor("AllowDragScale", GetAllowDragScale, SetAllowDragScale);
			AddAccessor("MinDragScale", GetMinDragScale, SetMinDragScale);
			AddAccessor("MaxDragScale", GetMaxDragScale, SetMaxDragScale);
			// BackAfterDrag and PassThrough are plain flags with the same boxed-bool requirement
			// as the other bool keys.
			AddAccessor("BackAfterDrag", GetBackAfterDrag, SetBackAfterDrag);
			AddAccessor("PassThrough", GetPassThrough, SetPassThrough);
			// Tags is a string array. The setter needs a real string[] and will not convert from a
			// List<string>, and null passes through.
			AddAccessor("Tags", GetTags, SetTags);
			AddAccessor("Expanded", GetExpanded, SetExpanded);
			// AnchorSafeZone and the four side flags AnchorLeft, AnchorTop, AnchorRight and
			// AnchorBottom are five separate bools. Nothing here rejects AnchorLeft and
			// AnchorRight both being true.
			AddAccessor("AnchorSafeZone", GetAnchorSafeZone, SetAnchorSafeZone);
			AddAccessor("AnchorLeft", GetAnchorLeft, SetAnchorLeft);
			AddAccessor("AnchorTop", GetAnchorTop, SetAnchorTop);
			AddAccessor("AnchorRight", GetAnchorRight, SetAnchorRight);
			AddAccessor("AnchorBottom", GetAnchorBottom, SetAnchorBottom);
			AddAccessor("AdditiveBlend", GetAdditiveBlend, SetAdditiveBlend);
			AddAccessor("Blend", GetBlend, SetBlend);
			// OptimizeTransform is a bool flag with its own key, apart from the Transform key
			// registered further down, and writing either one does not touch the other.
			AddAccessor("OptimizeTransform", GetOptimizeTransform, SetOptimizeTransform);
			AddAccessor("UserInteractions", GetUserInteractions, SetUserInteractions);
			AddAccessor("ChildsVisibility", GetChildsVisibility, SetChildsVisibility);
			AddAccessor("Layer", GetLayer, SetLayer);
			// RotationY is registered before RotationX, but each setter writes only its own axis
			// and reads nothing from the other.
			AddAccessor("RotationY", GetRotationY, SetRotationY);
			AddAccessor("RotationX", GetRotationX, SetRotationX);
			AddAccessor("Color", GetColor, SetColor);
			AddAccessor("Visible", GetVisible, SetVisible);
			AddAccessor("Locked", GetLocked, SetLocked);
			AddAccessor("StaticRendering", GetStaticRendering, SetStaticRendering);
			// SetTransform stores the value it receives and does not create a new ObjectTransform,
			// so the caller decides which instance the item ends up with.
			AddAccessor("Transform", GetTransform, SetTransform);
			AddAccessor("Enabled", GetEnabled, SetEnabled);
			AddAccessor("HighLighted", GetHighLighted, SetHighLighted);
			AddAccessor("HighLightColor", GetHighLightColor, SetHighLightColor);
			AddAccessor("StencilMask", GetStencilMask, SetStencilMask);
			// DynamicBody and FixedRotation are independent flags. FixedRotation is written even
			// while DynamicBody is false.
			AddAccessor("DynamicBody", GetDynamicBody, SetDynamicBody);
			AddAccessor("FixedRotation", GetFixedRotation, SetFixedRotation);
			// Behavior is a string name and BehaviorOptions is a separate object, each written on
			// its own. Nothing here checks that the options suit the named behavior, and
			// EnableBehavior is a third independent key.
			AddAccessor("Behavior", GetBehavior, SetBehavior);
			AddAccessor("BehaviorOptions", GetBehaviorOptions, SetBehaviorOptions);
			// NativeDataModel and BehaviorOptions are stored as object references. Their setters
			// accept null and any instance of the declared type.
			AddAccessor("NativeDataModel", GetNativeDataModel, SetNativeDataModel);
			AddAccessor("EnableBehavior", GetEnableBehavior, SetEnableBehavior);
			AddAccessor("MetaData", GetMetaData, SetMetaData);
			// Id and Name are written independently, so this table lets an item hold any Name
			// under any Id.
			AddAccessor("Id", GetId, SetId);
			AddAccessor("Name", GetName, SetName);
		}
		/// <summary>
		/// Getters return the value as object. A bool, float, int or byte property is boxed, so
		/// each read allocates.
		/// </summary>
		private object GetImageSized(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).ImageSized;
		}
		/// <summary>
		/// The setter unboxes with (System.Boolean). The value must be exactly a boxed bool: a
		/// boxed int such as 1 throws InvalidCastException, and null throws NullReferenceException.
		/// </summary>
		private void SetImageSized(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).ImageSized = (System.Boolean)value;
		}
		/// <summary>
		/// Returns the list as object. A caller casts it back to List&lt;DragReceiver&gt;, and a
		/// null member comes back as null through that cast.
		/// </summary>
		private object GetDragReceiversData(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).DragReceiversData;
		}
		/// <summary>
		/// The value must be a List&lt;DragReceiver&gt; or null. A list of a derived element type,
		/// or an array, throws InvalidCastException.
		/// </summary>
		private void SetDragReceiversData(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).DragReceiversData = (System.Collections.Generic.List<global::RenriNex.Objects.Models.Abstracts.DragReceiver>)value;
		}
		/// <summary>
		/// Returns the Parent reference as object. For an item whose Parent is null, a caller
		/// casting the result to VisualObject gets null.
		/// </summary>
		private object GetParent(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Parent;
		}
		/// <summary>
		/// This method assigns only this item's Parent member and makes no call on Childs. Any
		/// linking between a parent and its child list has to come from the SpriteItem member
		/// itself or from the caller.
		/// </summary>
		private void SetParent(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Parent = (global::RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		private object GetChilds(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Childs;
		}
		/// <summary>
		/// The value must be exactly a List of VisualObject. A list of any other element type
		/// throws InvalidCastException, even one whose elements are all VisualObject instances.
		/// </summary>
		private void SetChilds(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Childs = (System.Collections.Generic.List<global::RenriNex.Objects.Models.Abstracts.VisualObject>)value;
		}
		private object GetComponents(object instance) 
		{
			// Returns the component list as object. Cast it back with List<ObjectComponent>, the
			// same type SetComponents expects.
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Components;
		}
		private void SetComponents(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Components = (System.Collections.Generic.List<global::RenriNex.Objects.Models.Components.ObjectComponent>)value;
		}
		private object GetComponentsGroups(object instance) 
		{
			// Returns the dictionary as object. Cast it back to Dictionary<string,
			// ComponentsGroup> before iterating, since that is the type SetComponentsGroups
			// requires.
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).ComponentsGroups;
		}
		private void SetComponentsGroups(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).ComponentsGroups = (System.Collections.Generic.Dictionary<System.String, global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value;
		}
		/// <summary>
		/// SpriteImage is a string, so a null value is stored as null.
		/// </summary>
		private object GetSpriteImage(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).SpriteImage;
		}
		/// <summary>
		/// The string cast does no formatting, so a non-string such as a boxed int throws
		/// InvalidCastException rather than being turned into text.
		/// </summary>
		private void SetSpriteImage(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).SpriteImage = (System.String)value;
		}
		/// <summary>
		/// Returns a boxed float. Unbox before comparing, because (object)1f == (object)1f compares
		/// two separate boxes by reference and is false.
		/// </summary>
		private object GetTilesOffsetX(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).TilesOffsetX;
		}
		/// <summary>
		/// Unboxing to System.Single needs a boxed float. A boxed double such as 1.0 or an int such
		/// as 1 throws, so a deserializer must produce float values for this property and for the
		/// other Single properties.
		/// </summary>
		private void SetTilesOffsetX(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).TilesOffsetX = (System.Single)value;
		}
		private object GetTilesOffsetY(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).TilesOffsetY;
		}
		private void SetTilesOffsetY(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).TilesOffsetY = (System.Single)value;
		}
		private object GetLeftTop(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).LeftTop;
		}
		/// <summary>
		/// The value must already be a RenriNex.Mathematics.Vector. No conversion from other
		/// vector shapes happens here.
		/// </summary>
		private void SetLeftTop(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).LeftTop = (global::RenriNex.Mathematics.Vector)value;
		}
		private object GetRightTop(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).RightTop;
		}
		private void SetRightTop(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).RightTop = (global::RenriNex.Mathematics.Vector)value;
		}
		private object GetLeftBottom(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).LeftBottom;
		}
		private void SetLeftBottom(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).LeftBottom = (global::RenriNex.Mathematics.Vector)value;
		}
		private object GetRightBottom(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).RightBottom;
		}
		private void SetRightBottom(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).RightBottom = (global::RenriNex.Mathematics.Vector)value;
		}
		private object GetImageLeftTop(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).ImageLeftTop;
		}
		private void SetImageLeftTop(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).ImageLeftTop = (global::RenriNex.Mathematics.Vector)value;
		}
		private object GetImageRightTop(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).ImageRightTop;
		}
		private void SetImageRightTop(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).ImageRightTop = (global::RenriNex.Mathematics.Vector)value;
		}
		private object GetImageLeftBottom(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).ImageLeftBottom;
		}
		private void SetImageLeftBottom(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).ImageLeftBottom = (global::RenriNex.Mathematics.Vector)value;
		}
		private object GetImageRightBottom(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).ImageRightBottom;
		}
		private void SetImageRightBottom(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).ImageRightBottom = (global::RenriNex.Mathematics.Vector)value;
		}
		/// <summary>
		/// Returns the count as a boxed int, which (int) unboxes directly. Casting it to long first
		/// throws, since unboxing needs the exact type.
		/// </summary>
		private object GetTilesCountX(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).TilesCountX;
		}
		/// <summary>
		/// Unboxing to System.Int32 needs a boxed int. A boxed long or short throws even when the
		/// number fits in range.
		/// </summary>
		private void SetTilesCountX(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).TilesCountX = (System.Int32)value;
		}
		private object GetTilesCountY(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).TilesCountY;
		}
		/// <summary>
		/// Uses the same Int32 unboxing as SetTilesCountX. No lower bound is checked, so (object)0
		/// or (object)-2 is stored as given.
		/// </summary>
		private void SetTilesCountY(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).TilesCountY = (System.Int32)value;
		}
		private object GetIgnoreLighting(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).IgnoreLighting;
		}
		private void SetIgnoreLighting(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).IgnoreLighting = (System.Boolean)value;
		}
		private object GetDragMode(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).DragMode;
		}
		/// <summary>
		/// The cast to DragMode needs a value of that exact type. Values of any other type throw.
		/// </summary>
		private void SetDragMode(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).DragMode = (global::RenriNex.Objects.Models.Abstracts.DragMode)value;
		}
		/// <summary>
		/// Returns the stored Event reference as object. A null event comes back as null.
		/// </summary>
		private object GetMove(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Move;
		}
		/// <summary>
		/// Event handlers are assigned as Event references. Null is accepted and stored.
		/// </summary>
		private void SetMove(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Move = (global::RenriNex.Objects.Models.Events.Event)value;
		}
		private object GetDown(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Down;
		}
		private void SetDown(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Down = (global::RenriNex.Objects.Models.Events.Event)value;
		}
		private object GetUp(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Up;
		}
		private void SetUp(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Up = (global::RenriNex.Objects.Models.Events.Event)value;
		}
		private object GetDrag(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Drag;
		}
		private void SetDrag(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Drag = (global::RenriNex.Objects.Models.Events.Event)value;
		}
		private object GetDragStart(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).DragStart;
		}
		private void SetDragStart(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).DragStart = (global::RenriNex.Objects.Models.Events.Event)value;
		}
		private object GetDragEnd(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).DragEnd;
		}
		private void SetDragEnd(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).DragEnd = (global::RenriNex.Objects.Models.Events.Event)value;
		}
		private object GetEnterReceiver(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).EnterReceiver;
		}
		private void SetEnterReceiver(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).EnterReceiver = (global::RenriNex.Objects.Models.Events.Event)value;
		}
		private object GetLeaveReceiver(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).LeaveReceiver;
		}
		private void SetLeaveReceiver(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).LeaveReceiver = (global::RenriNex.Objects.Models.Events.Event)value;
		}
		private object GetDragRestriction(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).DragRestriction;
		}
		/// <summary>
		/// (object)false clears only this flag. The bounds written through DragFromX to DragToY
		/// keep their values.
		/// </summary>
		private void SetDragRestriction(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).DragRestriction = (System.Boolean)value;
		}
		private object GetDragFromX(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).DragFromX;
		}
		/// <summary>
		/// A boxed float such as (object)-50f is stored as -50, with no clamp against DragToX or
		/// any other member.
		/// </summary>
		private void SetDragFromX(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).DragFromX = (System.Single)value;
		}
		private object GetDragFromY(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).DragFromY;
		}
		private void SetDragFromY(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).DragFromY = (System.Single)value;
		}
		private object GetDragToX(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).DragToX;
		}
		private void SetDragToX(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).DragToX = (System.Single)value;
		}
		private object GetDragToY(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).DragToY;
		}
		private void SetDragToY(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).DragToY = (System.Single)value;
		}
		private object GetDraggable(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Draggable;
		}
		private void SetDraggable(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Draggable = (System.Boolean)value;
		}
		private object GetAllowDragRotation(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).AllowDragRotation;
		}
		private void SetAllowDragRotation(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).AllowDragRotation = (System.Boolean)value;
		}
		private object GetAllowDragScale(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).AllowDragScale;
		}
		private void SetAllowDragScale(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).AllowDragScale = (System.Boolean)value;
		}
		private object GetMinDragScale(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).MinDragScale;
		}
		/// <summary>
		/// MinDragScale and MaxDragScale are written independently of each other. Nothing here
		/// checks that the minimum is not greater than the maximum.
		/// </summary>
		private void SetMinDragScale(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).MinDragScale = (System.Single)value;
		}
		private object GetMaxDragScale(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).MaxDragScale;
		}
		/// <summary>
		/// Example: writing MinDragScale 2f and then MaxDragScale 0.5f leaves the item with its
		/// minimum above its maximum, because neither setter reads the other member.
		/// </summary>
		private void SetMaxDragScale(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).MaxDragScale = (System.Single)value;
		}
		private object GetBackAfterDrag(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).BackAfterDrag;
		}
		private void SetBackAfterDrag(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).BackAfterDrag = (System.Boolean)value;
		}
		private object GetPassThrough(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).PassThrough;
		}
		private void SetPassThrough(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).PassThrough = (System.Boolean)value;
		}
		/// <summary>
		/// Returns the array as object, and a caller can cast it straight back to string[].
		/// </summary>
		private object GetTags(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Tags;
		}
		/// <summary>
		/// An object[] that holds only strings still throws InvalidCastException. Array covariance
		/// lets a string[] be seen as object[], but not the reverse, so build a string[] such as
		/// new[] { "a", "b" } instead.
		/// </summary>
		private void SetTags(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Tags = (System.String[])value;
		}
		private object GetExpanded(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Expanded;
		}
		private void SetExpanded(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Expanded = (System.Boolean)value;
		}
		private object GetAnchorSafeZone(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).AnchorSafeZone;
		}
		private void SetAnchorSafeZone(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).AnchorSafeZone = (System.Boolean)value;
		}
		private object GetAnchorLeft(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).AnchorLeft;
		}
		private void SetAnchorLeft(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).AnchorLeft = (System.Boolean)value;
		}
		private object GetAnchorTop(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).AnchorTop;
		}
		private void SetAnchorTop(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).AnchorTop = (System.Boolean)value;
		}
		private object GetAnchorRight(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).AnchorRight;
		}
		private void SetAnchorRight(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).AnchorRight = (System.Boolean)value;
		}
		private object GetAnchorBottom(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).AnchorBottom;
		}
		private void SetAnchorBottom(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).AnchorBottom = (System.Boolean)value;
		}
		private object GetAdditiveBlend(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).AdditiveBlend;
		}
		private void SetAdditiveBlend(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).AdditiveBlend = (System.Boolean)value;
		}
		private object GetBlend(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Blend;
		}
		/// <summary>
		/// The value must be exactly an ObjectBlendMode. AdditiveBlend is a separate bool property
		/// and is written on its own.
		/// </summary>
		private void SetBlend(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Blend = (global::RenriNex.Objects.Models.Abstracts.ObjectBlendMode)value;
		}
		private object GetOptimizeTransform(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).OptimizeTransform;
		}
		private void SetOptimizeTransform(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).OptimizeTransform = (System.Boolean)value;
		}
		private object GetUserInteractions(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).UserInteractions;
		}
		private void SetUserInteractions(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).UserInteractions = (System.Boolean)value;
		}
		private object GetChildsVisibility(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).ChildsVisibility;
		}
		/// <summary>
		/// ChildsVisibility is cast to the type of the same name from the Abstracts namespace. It
		/// is unrelated to the Childs list key and does not read that list.
		/// </summary>
		private void SetChildsVisibility(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).ChildsVisibility = (global::RenriNex.Objects.Models.Abstracts.ChildsVisibility)value;
		}
		private object GetLayer(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Layer;
		}
		/// <summary>
		/// Layer is cast to RenriNex.Objects.Models.Layer, and null is accepted.
		/// </summary>
		private void SetLayer(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Layer = (global::RenriNex.Objects.Models.Layer)value;
		}
		private object GetRotationY(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).RotationY;
		}
		/// <summary>
		/// (object)90f stores 90, while (object)90 as an int throws. No wrapping into a range is
		/// applied, so (object)450f stores 450.
		/// </summary>
		private void SetRotationY(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).RotationY = (System.Single)value;
		}
		private object GetRotationX(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).RotationX;
		}
		private void SetRotationX(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).RotationX = (System.Single)value;
		}
		private object GetColor(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Color;
		}
		/// <summary>
		/// Color and HighLightColor both take RenriNex.Mathematics.Color.
		/// </summary>
		private void SetColor(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Color = (global::RenriNex.Mathematics.Color)value;
		}
		private object GetVisible(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Visible;
		}
		private void SetVisible(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Visible = (System.Boolean)value;
		}
		private object GetLocked(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Locked;
		}
		private void SetLocked(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Locked = (System.Boolean)value;
		}
		private object GetStaticRendering(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).StaticRendering;
		}
		private void SetStaticRendering(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).StaticRendering = (System.Boolean)value;
		}
		private object GetTransform(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Transform;
		}
		/// <summary>
		/// Transform is assigned as an ObjectTransform reference. Null is accepted.
		/// </summary>
		private void SetTransform(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Transform = (global::RenriNex.Objects.Models.ObjectTransform)value;
		}
		private object GetEnabled(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Enabled;
		}
		private void SetEnabled(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Enabled = (System.Boolean)value;
		}
		private object GetHighLighted(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).HighLighted;
		}
		/// <summary>
		/// Sets only the flag. HighLightColor is its own key and keeps its value when HighLighted
		/// changes.
		/// </summary>
		private void SetHighLighted(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).HighLighted = (System.Boolean)value;
		}
		private object GetHighLightColor(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).HighLightColor;
		}
		private void SetHighLightColor(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).HighLightColor = (global::RenriNex.Mathematics.Color)value;
		}
		/// <summary>
		/// Returns a boxed byte, so (byte)result gives back a value such as 255, while (int)result
		/// throws because unboxing needs the exact type.
		/// </summary>
		private object GetStencilMask(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).StencilMask;
		}
		/// <summary>
		/// StencilMask unboxes as System.Byte, so a boxed int such as 255 throws. The value must be
		/// a boxed byte.
		/// </summary>
		private void SetStencilMask(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).StencilMask = (System.Byte)value;
		}
		private object GetDynamicBody(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).DynamicBody;
		}
		private void SetDynamicBody(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).DynamicBody = (System.Boolean)value;
		}
		private object GetFixedRotation(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).FixedRotation;
		}
		private void SetFixedRotation(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).FixedRotation = (System.Boolean)value;
		}
		private object GetBehavior(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Behavior;
		}
		/// <summary>
		/// Behavior is a plain string. Null stores null and an empty string is stored as empty,
		/// with no lookup of the name in this setter.
		/// </summary>
		private void SetBehavior(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Behavior = (System.String)value;
		}
		private object GetBehaviorOptions(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).BehaviorOptions;
		}
		private void SetBehaviorOptions(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).BehaviorOptions = (global::RenriNex.Objects.Models.Abstracts.BehaviorOptions)value;
		}
		private object GetNativeDataModel(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).NativeDataModel;
		}
		private void SetNativeDataModel(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).NativeDataModel = (global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value;
		}
		private object GetEnableBehavior(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).EnableBehavior;
		}
		/// <summary>
		/// Turning EnableBehavior on writes only the flag. This setter does not read or check
		/// Behavior or BehaviorOptions.
		/// </summary>
		private void SetEnableBehavior(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).EnableBehavior = (System.Boolean)value;
		}
		private object GetMetaData(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).MetaData;
		}
		/// <summary>
		/// ObjectsMetaData is written without a namespace and is resolved through this file's using
		/// directives. Adding a using that brings in another type of the same name makes the
		/// reference ambiguous.
		/// </summary>
		private void SetMetaData(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).MetaData = (ObjectsMetaData)value;
		}
		private object GetId(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Id;
		}
		/// <summary>
		/// Id is a string and is not checked here for null, emptiness or duplicates.
		/// </summary>
		private void SetId(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Id = (System.String)value;
		}
		/// <summary>
		/// Returns Name as object, so an item whose Name is null yields null.
		/// </summary>
		private object GetName(object instance) 
		{
			return (instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Name;
		}
		/// <summary>
		/// A null value stores null, and nothing here compares the name with Id or with the names
		/// of other items.
		/// </summary>
		private void SetName(object instance, object value) 
		{
			(instance as global::RenriNex.Objects.Models.Entities.SpriteItem).Name = (System.String)value;
		}
	}
}
