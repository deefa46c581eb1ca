/*
 * Makes the properties of a Sprite readable and writable through untyped delegates. Each delegate
 * is keyed by the property's name as a string. The constructor passes each name, with its getter
 * and setter, to the inherited AddAccessor; in the code shown, the private methods are referenced
 * only there. Every getter casts the incoming object to Sprite and returns the property as object,
 * which boxes value-typed properties. Every setter makes the same Sprite cast, then casts the
 * incoming value to the property's declared type before assigning it. The class declares no fields
 * of its own, so the registrations are all it contributes.
 */
namespace RenriNex.SerializerBooster
{
	using RenriNex.Engine.StaticReflection;

	/// <summary>
	/// One accessor set for the concrete type RenriNex.Objects.Models.Entities.Sprite. The instance
	/// argument can be a Sprite or any subclass of it, because each method converts it with the
	/// `as` operator, which accepts derived types.
	/// </summary>
	public class AccessorsRenriNexObjectsModelsEntitiesSprite : ReflectionAccessors
	{
		/// <summary>
		/// Registers the accessors in this fixed order, from DragReceiversData through Name. Each
		/// key string is written by hand and is not tied to the property it reads. Renaming a
		/// property on Sprite breaks compilation inside the matching getter and setter, but the key
		/// stays the old text, so keys and property names must be changed together. Keys keep the
		/// model's exact spelling, such as "Childs" and "HighLighted".
		/// </summary>
		public AccessorsRenriNexObjectsModelsEntitiesSprite()
		{
			// Keys are passed as literal strings, so a caller looking up an accessor must use the
			// same casing and spelling, for example "DragReceiversData" and not
			// "dragReceiversData".
			AddAccessor("DragReceiversData", GetDragReceiversData, SetDragReceiversData);
			AddAccessor("Parent", GetParent, SetParent);
			AddAccessor("Childs", GetChilds, SetChilds);
			AddAccessor("Components", GetComponents, SetComponents);
			AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
			AddAccessor("SpriteImage", GetSpriteImage, SetSpriteImage);
			AddAccessor("TilesCountX", GetTilesCountX, SetTilesCountX);
			AddAccessor("TilesCountY", GetTilesCountY, SetTilesCountY);
			AddAccessor("TilesOffsetX", GetTilesOffsetX, SetTilesOffsetX);
			AddAccessor("TilesOffsetY", GetTilesOffsetY, SetTilesOffsetY);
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
			AddAccessor("Name", GetName, SetName);
		}
		/// <summary>
		/// Getter pattern shared by every accessor below. `instance as Sprite` yields null for any
		/// object that is not a Sprite, and for a null instance. Reading the property from that
		/// null then throws NullReferenceException, not InvalidCastException. A caller who sees
		/// that exception in any getter should first check what kind of object it passed.
		/// </summary>
		private object GetDragReceiversData(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).DragReceiversData;
		}
		/// <summary>
		/// The value must be exactly a List of DragReceiver, or null, which is assigned as null.
		/// Generic lists are invariant, so a List of a type derived from DragReceiver fails with
		/// InvalidCastException, even though each of its items would fit.
		/// </summary>
		private void SetDragReceiversData(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).DragReceiversData = (System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>)value;
		}

		/// <summary>
		/// Returns the Parent reference as object. A null parent is returned as null, with no
		/// exception.
		/// </summary>
		private object GetParent(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).Parent;
		}
		/// <summary>
		/// Accepts null or any object whose runtime type is VisualObject or derives from it. Any
		/// other type throws InvalidCastException before the assignment, so the Sprite keeps its
		/// previous Parent.
		/// </summary>
		private void SetParent(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).Parent = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}

		/// <summary>
		/// Returns the Childs collection as it comes from the property, typed as object, for the
		/// caller to cast back.
		/// </summary>
		private object GetChilds(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).Childs;
		}
		/// <summary>
		/// The cast needs a List whose element type is exactly VisualObject. A list declared with a
		/// narrower element type throws InvalidCastException, so a deserializer has to build a List
		/// of VisualObject even when every child has a more specific type.
		/// </summary>
		private void SetChilds(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).Childs = (System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>)value;
		}

		private object GetComponents(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).Components;
		}
		/// <summary>
		/// Like the other list setters, this accepts only an exact List of ObjectComponent, or
		/// null.
		/// </summary>
		private void SetComponents(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).Components = (System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>)value;
		}

		private object GetComponentsGroups(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).ComponentsGroups;
		}
		/// <summary>
		/// Needs a Dictionary keyed by string with ComponentsGroup values, matching both type
		/// arguments exactly. A dictionary with any other key or value type throws
		/// InvalidCastException.
		/// </summary>
		private void SetComponentsGroups(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).ComponentsGroups = (System.Collections.Generic.Dictionary<string, RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value;
		}

		private object GetSpriteImage(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).SpriteImage;
		}
		/// <summary>
		/// Accepts a SpriteImageComponent instance, an instance of a subclass, or null.
		/// </summary>
		private void SetSpriteImage(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).SpriteImage = (RenriNex.Objects.Models.Components.SpriteImageComponent)value;
		}

		/// <summary>
		/// TilesCountX is an int, so the returned object is a boxed int. Callers must unbox it as
		/// int; casting that object straight to long or float throws.
		/// </summary>
		private object GetTilesCountX(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).TilesCountX;
		}
		/// <summary>
		/// Unboxing needs a boxed int. A boxed long 3L or a boxed double 3.0 throws
		/// InvalidCastException, because unboxing never converts numbers. A null value throws
		/// NullReferenceException. A parser that yields long or double must convert to int before
		/// calling.
		/// </summary>
		private void SetTilesCountX(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).TilesCountX = (int)value;
		}

		private object GetTilesCountY(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).TilesCountY;
		}
		/// <summary>
		/// Same unboxing rule as SetTilesCountX: only a boxed int is accepted.
		/// </summary>
		private void SetTilesCountY(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).TilesCountY = (int)value;
		}

		private object GetTilesOffsetX(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).TilesOffsetX;
		}
		/// <summary>
		/// Unboxes to float, so the value must be a boxed float such as 0.5f. A boxed double 0.5,
		/// which many number parsers produce by default, throws InvalidCastException. This applies
		/// equally to every float setter in this class.
		/// </summary>
		private void SetTilesOffsetX(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).TilesOffsetX = (float)value;
		}

		private object GetTilesOffsetY(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).TilesOffsetY;
		}
		/// <summary>
		/// Same float rule as SetTilesOffsetX: pass 0.5f, not 0.5.
		/// </summary>
		private void SetTilesOffsetY(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).TilesOffsetY = (float)value;
		}

		private object GetIgnoreLighting(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).IgnoreLighting;
		}
		/// <summary>
		/// Needs a boxed bool. A string such as "true", or a boxed int 1, throws
		/// InvalidCastException rather than being interpreted.
		/// </summary>
		private void SetIgnoreLighting(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).IgnoreLighting = (bool)value;
		}

		private object GetDragMode(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).DragMode;
		}
		/// <summary>
		/// Unboxes to the DragMode enum. The value should be boxed as that enum type, not as a
		/// string holding its member name.
		/// </summary>
		private void SetDragMode(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).DragMode = (RenriNex.Objects.Models.Abstracts.DragMode)value;
		}

		private object GetMove(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).Move;
		}
		/// <summary>
		/// The event-typed accessors, from Move through LeaveReceiver, all cast to
		/// RenriNex.Objects.Models.Events.Event. Each accepts that type, a subclass of it, or null.
		/// </summary>
		private void SetMove(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).Move = (RenriNex.Objects.Models.Events.Event)value;
		}

		private object GetDown(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).Down;
		}
		/// <summary>
		/// Same Event cast as SetMove. A null value is assigned as null.
		/// </summary>
		private void SetDown(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).Down = (RenriNex.Objects.Models.Events.Event)value;
		}

		private object GetUp(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).Up;
		}
		private void SetUp(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).Up = (RenriNex.Objects.Models.Events.Event)value;
		}

		private object GetDrag(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).Drag;
		}
		private void SetDrag(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).Drag = (RenriNex.Objects.Models.Events.Event)value;
		}

		private object GetDragStart(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).DragStart;
		}
		private void SetDragStart(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).DragStart = (RenriNex.Objects.Models.Events.Event)value;
		}

		private object GetDragEnd(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).DragEnd;
		}
		private void SetDragEnd(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).DragEnd = (RenriNex.Objects.Models.Events.Event)value;
		}

		private object GetEnterReceiver(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).EnterReceiver;
		}
		/// <summary>
		/// Same Event cast as SetMove. Any object that is not an Event throws InvalidCastException
		/// before the assignment.
		/// </summary>
		private void SetEnterReceiver(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).EnterReceiver = (RenriNex.Objects.Models.Events.Event)value;
		}

		private object GetLeaveReceiver(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).LeaveReceiver;
		}
		private void SetLeaveReceiver(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).LeaveReceiver = (RenriNex.Objects.Models.Events.Event)value;
		}

		private object GetDragRestriction(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).DragRestriction;
		}
		/// <summary>
		/// A boxed bool is required. The four drag-bound setters that follow are each plain float
		/// unboxes, handled independently. None of them reads another property, so they can be
		/// applied in any order.
		/// </summary>
		private void SetDragRestriction(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).DragRestriction = (bool)value;
		}

		private object GetDragFromX(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).DragFromX;
		}
		/// <summary>
		/// Float unbox, so a boxed double is rejected. The value is stored with no comparison
		/// against DragToX.
		/// </summary>
		private void SetDragFromX(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).DragFromX = (float)value;
		}

		private object GetDragFromY(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).DragFromY;
		}
		private void SetDragFromY(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).DragFromY = (float)value;
		}

		private object GetDragToX(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).DragToX;
		}
		/// <summary>
		/// Stored without reference to DragFromX, so this accessor does not check how the from and
		/// to bounds relate.
		/// </summary>
		private void SetDragToX(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).DragToX = (float)value;
		}

		private object GetDragToY(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).DragToY;
		}
		private void SetDragToY(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).DragToY = (float)value;
		}

		private object GetDraggable(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).Draggable;
		}
		private void SetDraggable(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).Draggable = (bool)value;
		}

		private object GetAllowDragRotation(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).AllowDragRotation;
		}
		private void SetAllowDragRotation(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).AllowDragRotation = (bool)value;
		}

		private object GetAllowDragScale(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).AllowDragScale;
		}
		private void SetAllowDragScale(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).AllowDragScale = (bool)value;
		}

		private object GetMinDragScale(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).MinDragScale;
		}
		/// <summary>
		/// The setter only unboxes and assigns. Nothing here compares the value with MaxDragScale,
		/// so the order in which the two scale setters run does not affect what each one stores.
		/// </summary>
		private void SetMinDragScale(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).MinDragScale = (float)value;
		}

		private object GetMaxDragScale(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).MaxDragScale;
		}
		/// <summary>
		/// Same float unbox as SetMinDragScale, with no check against the minimum.
		/// </summary>
		private void SetMaxDragScale(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).MaxDragScale = (float)value;
		}

		private object GetBackAfterDrag(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).BackAfterDrag;
		}
		private void SetBackAfterDrag(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).BackAfterDrag = (bool)value;
		}

		private object GetPassThrough(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).PassThrough;
		}
		private void SetPassThrough(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).PassThrough = (bool)value;
		}

		private object GetTags(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).Tags;
		}
		/// <summary>
		/// Casts to string[]. An object[] whose items are all strings still throws
		/// InvalidCastException, because arrays convert only by runtime element type. A null value
		/// assigns null.
		/// </summary>
		private void SetTags(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).Tags = (string[])value;
		}

		private object GetExpanded(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).Expanded;
		}
		private void SetExpanded(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).Expanded = (bool)value;
		}

		private object GetAnchorSafeZone(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).AnchorSafeZone;
		}
		/// <summary>
		/// The anchor setters, from SafeZone through Bottom, each unbox a bool and set only their
		/// own flag.
		/// </summary>
		private void SetAnchorSafeZone(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).AnchorSafeZone = (bool)value;
		}

		private object GetAnchorLeft(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).AnchorLeft;
		}
		private void SetAnchorLeft(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).AnchorLeft = (bool)value;
		}

		private object GetAnchorTop(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).AnchorTop;
		}
		private void SetAnchorTop(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).AnchorTop = (bool)value;
		}

		private object GetAnchorRight(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).AnchorRight;
		}
		private void SetAnchorRight(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).AnchorRight = (bool)value;
		}

		private object GetAnchorBottom(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).AnchorBottom;
		}
		private void SetAnchorBottom(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).AnchorBottom = (bool)value;
		}

		private object GetAdditiveBlend(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).AdditiveBlend;
		}
		private void SetAdditiveBlend(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).AdditiveBlend = (bool)value;
		}

		private object GetBlend(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).Blend;
		}
		/// <summary>
		/// Unboxes to ObjectBlendMode. It stands apart from SetAdditiveBlend, and neither setter
		/// touches the other's property.
		/// </summary>
		private void SetBlend(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).Blend = (RenriNex.Objects.Models.Abstracts.ObjectBlendMode)value;
		}

		private object GetOptimizeTransform(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).OptimizeTransform;
		}
		private void SetOptimizeTransform(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).OptimizeTransform = (bool)value;
		}

		private object GetUserInteractions(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).UserInteractions;
		}
		private void SetUserInteractions(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).UserInteractions = (bool)value;
		}

		private object GetChildsVisibility(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).ChildsVisibility;
		}
		/// <summary>
		/// The value must be the ChildsVisibility enum from the Abstracts namespace, which shares
		/// its name with the property it is assigned to.
		/// </summary>
		private void SetChildsVisibility(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).ChildsVisibility = (RenriNex.Objects.Models.Abstracts.ChildsVisibility)value;
		}

		private object GetLayer(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).Layer;
		}
		/// <summary>
		/// Casts to RenriNex.Objects.Models.Layer. Any object of another type throws
		/// InvalidCastException.
		/// </summary>
		private void SetLayer(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).Layer = (RenriNex.Objects.Models.Layer)value;
		}

		private object GetRotationY(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).RotationY;
		}
		/// <summary>
		/// The rotation setters unbox floats, so rotation values need the same f-suffix conversion
		/// as the other float properties.
		/// </summary>
		private void SetRotationY(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).RotationY = (float)value;
		}

		private object GetRotationX(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).RotationX;
		}
		private void SetRotationX(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).RotationX = (float)value;
		}

		private object GetColor(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).Color;
		}
		/// <summary>
		/// Casts to RenriNex.Mathematics.Color, so a color in any other form, such as a string or a
		/// number, is rejected by the cast.
		/// </summary>
		private void SetColor(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).Color = (RenriNex.Mathematics.Color)value;
		}

		private object GetVisible(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).Visible;
		}
		private void SetVisible(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).Visible = (bool)value;
		}

		private object GetLocked(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).Locked;
		}
		private void SetLocked(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).Locked = (bool)value;
		}

		private object GetStaticRendering(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).StaticRendering;
		}
		private void SetStaticRendering(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).StaticRendering = (bool)value;
		}

		private object GetTransform(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).Transform;
		}
		/// <summary>
		/// Takes an ObjectTransform object, or an instance of a subclass, and assigns it in a
		/// single step.
		/// </summary>
		private void SetTransform(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).Transform = (RenriNex.Objects.Models.ObjectTransform)value;
		}

		private object GetEnabled(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).Enabled;
		}
		private void SetEnabled(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).Enabled = (bool)value;
		}

		private object GetHighLighted(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).HighLighted;
		}
		private void SetHighLighted(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).HighLighted = (bool)value;
		}

		private object GetHighLightColor(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).HighLightColor;
		}
		/// <summary>
		/// Same Color cast as SetColor, applied to the highlight color.
		/// </summary>
		private void SetHighLightColor(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).HighLightColor = (RenriNex.Mathematics.Color)value;
		}

		private object GetStencilMask(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).StencilMask;
		}
		/// <summary>
		/// Unboxes to byte. A boxed int 255 throws InvalidCastException, while (byte)255 works.
		/// Because unboxing does not narrow, an out-of-range number never reaches the property
		/// through this path; it fails at the cast.
		/// </summary>
		private void SetStencilMask(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).StencilMask = (byte)value;
		}

		private object GetDynamicBody(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).DynamicBody;
		}
		private void SetDynamicBody(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).DynamicBody = (bool)value;
		}

		private object GetFixedRotation(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).FixedRotation;
		}
		private void SetFixedRotation(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).FixedRotation = (bool)value;
		}

		private object GetBehavior(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).Behavior;
		}
		/// <summary>
		/// Behavior is a plain string. Null and the empty string are both assigned unchanged, and
		/// any non-string value throws InvalidCastException.
		/// </summary>
		private void SetBehavior(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).Behavior = (string)value;
		}

		private object GetBehaviorOptions(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).BehaviorOptions;
		}
		/// <summary>
		/// Casts to BehaviorOptions from the Abstracts namespace. A null value is allowed.
		/// </summary>
		private void SetBehaviorOptions(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).BehaviorOptions = (RenriNex.Objects.Models.Abstracts.BehaviorOptions)value;
		}

		private object GetNativeDataModel(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).NativeDataModel;
		}
		/// <summary>
		/// Accepts an ObjectNativeDataModel, an instance of a subclass, or null.
		/// </summary>
		private void SetNativeDataModel(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).NativeDataModel = (RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value;
		}

		private object GetEnableBehavior(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).EnableBehavior;
		}
		private void SetEnableBehavior(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).EnableBehavior = (bool)value;
		}

		private object GetMetaData(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).MetaData;
		}
		/// <summary>
		/// Casts to ObjectsMetaData. Any object of another type throws InvalidCastException.
		/// </summary>
		private void SetMetaData(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;
		}

		private object GetId(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).Id;
		}
		/// <summary>
		/// Id is assigned like any other string. This accessor does not check that it is unique,
		/// non-empty or non-null.
		/// </summary>
		private void SetId(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).Id = (string)value;
		}

		private object GetName(object instance)
		{
			return (instance as RenriNex.Objects.Models.Entities.Sprite).Name;
		}
		/// <summary>
		/// Last accessor registered in the constructor. Name is cast and assigned as a string in
		/// the same way as Id.
		/// </summary>
		private void SetName(object instance , object value)
		{
			(instance as RenriNex.Objects.Models.Entities.Sprite).Name = (string)value;
		}
	}
}
