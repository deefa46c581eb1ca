/*
 * Exposes the properties of an InteractiveCanvas through name-keyed getter and setter delegates,
 * so code holding only an untyped object and a property name can read or write them with plain
 * property access instead of runtime reflection. The constructor registers 68 name, getter and
 * setter triples with the ReflectionAccessors base through AddAccessor. Each getter casts the
 * instance to InteractiveCanvas and returns the property as object, boxing value types. Each
 * setter casts both the instance and the incoming value to the exact declared types before
 * assigning, so type mismatches surface as exceptions rather than conversions.
 */
namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Subclass of the engine's ReflectionAccessors that supplies one accessor pair per
	/// InteractiveCanvas property; a property added to InteractiveCanvas stays unreachable through
	/// this table until it gets a getter, a setter and an AddAccessor line here.
	/// </summary>
	public class AccessorsRenriNexObjectsModelsEntitiesCustomObjectsInteractiveCanvas : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		/// <summary>
		/// All registration happens in the constructor, so the accessor table is filled as soon as
		/// an instance exists; the key strings are spelled exactly as the property names they read
		/// and write.
		/// </summary>
		public AccessorsRenriNexObjectsModelsEntitiesCustomObjectsInteractiveCanvas()
		{
			// Each call pairs a key with a getter taking the instance and a setter taking the
			// instance and a value, both untyped; the delegates are private methods of this class
			// handed to the base.
			AddAccessor("DragReceiversData", GetDragReceiversData, SetDragReceiversData);
			AddAccessor("Parent", GetParent, SetParent);
			// The key stays as "Childs" to match the property name that the getter and setter use.
			AddAccessor("Childs", GetChilds, SetChilds);
			AddAccessor("Components", GetComponents, SetComponents);
			AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
			AddAccessor("DrawMode", GetDrawMode, SetDrawMode);
			AddAccessor("MixLevel", GetMixLevel, SetMixLevel);
			AddAccessor("MaskImage", GetMaskImage, SetMaskImage);
			AddAccessor("BrushImage", GetBrushImage, SetBrushImage);
			AddAccessor("BrushRgb", GetBrushRgb, SetBrushRgb);
			AddAccessor("RandomBrushRotation", GetRandomBrushRotation, SetRandomBrushRotation);
			AddAccessor("Timeout", GetTimeout, SetTimeout);
			AddAccessor("BrushScale", GetBrushScale, SetBrushScale);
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
			// Tags is the only array-typed property registered here; its setter accepts only a
			// string[] instance.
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
			// Transform is stored as an ObjectTransform object; the setter assigns whatever
			// ObjectTransform it receives without combining it with the current one.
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
			// Name and Id are the last two registrations; both take plain strings, and null passes
			// through the setters unchanged.
			AddAccessor("Name", GetName, SetName);
		}
		/// <summary>
		/// Returns the receiver list through object; like every getter here it casts the instance
		/// first, so a non-InteractiveCanvas instance throws InvalidCastException and a null
		/// instance throws NullReferenceException at the property access.
		/// </summary>
		private object GetDragReceiversData(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).DragReceiversData;
		}
		/// <summary>
		/// The value must be exactly a List&lt;DragReceiver&gt;, because List&lt;T&gt; is
		/// invariant: a List of a DragReceiver subtype, or an array of DragReceiver, throws
		/// InvalidCastException. A null value casts cleanly and is assigned as null.
		/// </summary>
		private void SetDragReceiversData(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).DragReceiversData = (System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>)value;
		}
		
		private object GetParent(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Parent;
		}
		/// <summary>
		/// The reference cast accepts any object whose runtime type is VisualObject or derives from
		/// it, so a parent of a more specific visual type is assigned as is; null is accepted.
		/// </summary>
		private void SetParent(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Parent = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		private object GetChilds(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Childs;
		}
		/// <summary>
		/// As with the receiver list, only a List&lt;VisualObject&gt; is accepted; a List of a
		/// derived visual type fails the cast even though each element would be a VisualObject.
		/// </summary>
		private void SetChilds(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Childs = (System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>)value;
		}
		
		private object GetComponents(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Components;
		}
		/// <summary>
		/// Expects a List&lt;ObjectComponent&gt;; any other collection type, including one holding
		/// the same components, throws InvalidCastException before the assignment happens.
		/// </summary>
		private void SetComponents(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Components = (System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>)value;
		}
		
		private object GetComponentsGroups(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).ComponentsGroups;
		}
		/// <summary>
		/// Expects a Dictionary&lt;string, ComponentsGroup&gt;; a dictionary with a different key
		/// or value type argument, or another IDictionary implementation, fails the cast.
		/// </summary>
		private void SetComponentsGroups(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).ComponentsGroups = (System.Collections.Generic.Dictionary<string,RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value;
		}
		
		/// <summary>
		/// DrawMode is an enum, so the getter returns it boxed as InteractiveCanvasDrawMode rather
		/// than as its numeric value.
		/// </summary>
		private object GetDrawMode(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).DrawMode;
		}
		/// <summary>
		/// The value is unboxed to InteractiveCanvasDrawMode; a string holding a mode name is not
		/// parsed and throws InvalidCastException, and a null value throws NullReferenceException.
		/// </summary>
		private void SetDrawMode(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).DrawMode = (RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvasDrawMode)value;
		}
		
		/// <summary>
		/// Returns a boxed float; a caller unboxing the result must use float, since (double)
		/// applied to the boxed float throws InvalidCastException.
		/// </summary>
		private object GetMixLevel(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).MixLevel;
		}
		/// <summary>
		/// Unboxing needs the exact type: a value boxed from 0.5f is assigned, while a boxed double
		/// 0.5 or a boxed int 1 throws InvalidCastException even though both convert to float in
		/// ordinary arithmetic. The float setters below follow the same rule.
		/// </summary>
		private void SetMixLevel(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).MixLevel = (float)value;
		}
		
		private object GetMaskImage(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).MaskImage;
		}
		/// <summary>
		/// Expects a SpriteImage or a subtype; null is accepted and assigned, which is the only way
		/// through this table to clear the mask.
		/// </summary>
		private void SetMaskImage(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).MaskImage = (RenriNex.Objects.Models.Components.SpriteImage)value;
		}
		
		private object GetBrushImage(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).BrushImage;
		}
		/// <summary>
		/// Same contract as the mask image setter: a SpriteImage instance or null.
		/// </summary>
		private void SetBrushImage(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).BrushImage = (RenriNex.Objects.Models.Components.SpriteImage)value;
		}
		
		/// <summary>
		/// Returns the brush color as object; the existing summary on the setter describes what the
		/// write side accepts.
		/// </summary>
		private object GetBrushRgb(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).BrushRgb;
		}
		/// <summary>
		/// The value must already be a RenriNex.Mathematics.Color. No conversion from other
		/// color forms happens here.
		/// </summary>
		private void SetBrushRgb(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).BrushRgb = (RenriNex.Mathematics.Color)value;
		}
		
		private object GetRandomBrushRotation(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).RandomBrushRotation;
		}
		/// <summary>
		/// Unboxes to bool, so a boxed int such as 1 or a string such as "true" throws
		/// InvalidCastException, and null throws NullReferenceException. The other bool setters
		/// share this rule.
		/// </summary>
		private void SetRandomBrushRotation(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).RandomBrushRotation = (bool)value;
		}
		
		private object GetTimeout(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Timeout;
		}
		/// <summary>
		/// Timeout is a float: a value read back from a numeric store as double must be converted
		/// to float before boxing, or this cast fails.
		/// </summary>
		private void SetTimeout(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Timeout = (float)value;
		}
		
		private object GetBrushScale(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).BrushScale;
		}
		/// <summary>
		/// BrushScale is assigned as given; no range check happens here, so 0 or a negative float
		/// reaches the canvas unchanged.
		/// </summary>
		private void SetBrushScale(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).BrushScale = (float)value;
		}
		
		private object GetIgnoreLighting(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).IgnoreLighting;
		}
		private void SetIgnoreLighting(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).IgnoreLighting = (bool)value;
		}
		
		/// <summary>
		/// Returns the drag mode boxed as the DragMode enum type.
		/// </summary>
		private object GetDragMode(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).DragMode;
		}
		/// <summary>
		/// Expects a boxed DragMode; names are not parsed, as with the draw mode setter.
		/// </summary>
		private void SetDragMode(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).DragMode = (RenriNex.Objects.Models.Abstracts.DragMode)value;
		}
		
		/// <summary>
		/// The pointer and drag handlers from here through LeaveReceiver are each stored as a
		/// single Event object.
		/// </summary>
		private object GetMove(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Move;
		}
		/// <summary>
		/// Assigns a new Event reference, replacing the previous one rather than adding to it; null
		/// is accepted.
		/// </summary>
		private void SetMove(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Move = (RenriNex.Objects.Models.Events.Event)value;
		}
		
		private object GetDown(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Down;
		}
		private void SetDown(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Down = (RenriNex.Objects.Models.Events.Event)value;
		}
		
		private object GetUp(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Up;
		}
		private void SetUp(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Up = (RenriNex.Objects.Models.Events.Event)value;
		}
		
		private object GetDrag(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Drag;
		}
		private void SetDrag(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Drag = (RenriNex.Objects.Models.Events.Event)value;
		}
		
		private object GetDragStart(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).DragStart;
		}
		/// <summary>
		/// Same reference cast to Event as the other handler setters; an object of any other type
		/// throws InvalidCastException.
		/// </summary>
		private void SetDragStart(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).DragStart = (RenriNex.Objects.Models.Events.Event)value;
		}
		
		private object GetDragEnd(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).DragEnd;
		}
		private void SetDragEnd(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).DragEnd = (RenriNex.Objects.Models.Events.Event)value;
		}
		
		private object GetEnterReceiver(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).EnterReceiver;
		}
		private void SetEnterReceiver(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).EnterReceiver = (RenriNex.Objects.Models.Events.Event)value;
		}
		
		private object GetLeaveReceiver(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).LeaveReceiver;
		}
		/// <summary>
		/// Last of the handler setters; like the others it does no null check, so null replaces the
		/// current Event.
		/// </summary>
		private void SetLeaveReceiver(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).LeaveReceiver = (RenriNex.Objects.Models.Events.Event)value;
		}
		
		private object GetDragRestriction(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).DragRestriction;
		}
		/// <summary>
		/// DragRestriction is a bool flag registered separately from the four float bounds that
		/// follow.
		/// </summary>
		private void SetDragRestriction(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).DragRestriction = (bool)value;
		}
		
		private object GetDragFromX(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).DragFromX;
		}
		/// <summary>
		/// The four drag bounds are separate float properties; this class does not check that
		/// DragFromX is at most DragToX or DragFromY at most DragToY, so each assignment stands on
		/// its own.
		/// </summary>
		private void SetDragFromX(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).DragFromX = (float)value;
		}
		
		private object GetDragFromY(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).DragFromY;
		}
		private void SetDragFromY(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).DragFromY = (float)value;
		}
		
		private object GetDragToX(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).DragToX;
		}
		/// <summary>
		/// Must be a boxed float like the other bounds; a bound of 100 read as a boxed int throws
		/// here until it is boxed as 100f.
		/// </summary>
		private void SetDragToX(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).DragToX = (float)value;
		}
		
		private object GetDragToY(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).DragToY;
		}
		private void SetDragToY(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).DragToY = (float)value;
		}
		
		private object GetDraggable(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Draggable;
		}
		/// <summary>
		/// A plain bool assignment; any effect on drag events happens inside InteractiveCanvas, not
		/// in this accessor.
		/// </summary>
		private void SetDraggable(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Draggable = (bool)value;
		}
		
		private object GetAllowDragRotation(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).AllowDragRotation;
		}
		private void SetAllowDragRotation(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).AllowDragRotation = (bool)value;
		}
		
		private object GetAllowDragScale(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).AllowDragScale;
		}
		private void SetAllowDragScale(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).AllowDragScale = (bool)value;
		}
		
		private object GetMinDragScale(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).MinDragScale;
		}
		/// <summary>
		/// The minimum and maximum drag scales are set independently; assigning MinDragScale 2 with
		/// MaxDragScale 1 is not rejected by this class.
		/// </summary>
		private void SetMinDragScale(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).MinDragScale = (float)value;
		}
		
		private object GetMaxDragScale(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).MaxDragScale;
		}
		/// <summary>
		/// Same float unboxing rule as MinDragScale; a boxed double fails.
		/// </summary>
		private void SetMaxDragScale(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).MaxDragScale = (float)value;
		}
		
		private object GetBackAfterDrag(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).BackAfterDrag;
		}
		private void SetBackAfterDrag(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).BackAfterDrag = (bool)value;
		}
		
		private object GetPassThrough(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).PassThrough;
		}
		private void SetPassThrough(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).PassThrough = (bool)value;
		}
		
		private object GetTags(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Tags;
		}
		/// <summary>
		/// The cast to string[] rejects a List&lt;string&gt; or an IEnumerable&lt;string&gt; with
		/// InvalidCastException; null is accepted.
		/// </summary>
		private void SetTags(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Tags = (string[])value;
		}
		
		private object GetExpanded(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Expanded;
		}
		private void SetExpanded(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Expanded = (bool)value;
		}
		
		private object GetAnchorSafeZone(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).AnchorSafeZone;
		}
		/// <summary>
		/// The anchor flags from here through AnchorBottom are four independent bools plus this
		/// one; nothing here keeps them consistent with one another.
		/// </summary>
		private void SetAnchorSafeZone(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).AnchorSafeZone = (bool)value;
		}
		
		private object GetAnchorLeft(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).AnchorLeft;
		}
		private void SetAnchorLeft(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).AnchorLeft = (bool)value;
		}
		
		private object GetAnchorTop(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).AnchorTop;
		}
		private void SetAnchorTop(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).AnchorTop = (bool)value;
		}
		
		private object GetAnchorRight(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).AnchorRight;
		}
		private void SetAnchorRight(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).AnchorRight = (bool)value;
		}
		
		private object GetAnchorBottom(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).AnchorBottom;
		}
		private void SetAnchorBottom(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).AnchorBottom = (bool)value;
		}
		
		private object GetAdditiveBlend(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).AdditiveBlend;
		}
		/// <summary>
		/// AdditiveBlend is registered as its own bool alongside the Blend enum below; each setter
		/// changes only its own property.
		/// </summary>
		private void SetAdditiveBlend(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).AdditiveBlend = (bool)value;
		}
		
		private object GetBlend(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Blend;
		}
		/// <summary>
		/// Expects a boxed ObjectBlendMode; a string holding a mode name throws
		/// InvalidCastException rather than being parsed.
		/// </summary>
		private void SetBlend(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Blend = (RenriNex.Objects.Models.Abstracts.ObjectBlendMode)value;
		}
		
		private object GetOptimizeTransform(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).OptimizeTransform;
		}
		private void SetOptimizeTransform(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).OptimizeTransform = (bool)value;
		}
		
		private object GetUserInteractions(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).UserInteractions;
		}
		private void SetUserInteractions(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).UserInteractions = (bool)value;
		}
		
		private object GetChildsVisibility(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).ChildsVisibility;
		}
		/// <summary>
		/// ChildsVisibility is an enum of that same name from the Abstracts namespace; the value
		/// must be boxed as that enum.
		/// </summary>
		private void SetChildsVisibility(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).ChildsVisibility = (RenriNex.Objects.Models.Abstracts.ChildsVisibility)value;
		}
		
		private object GetLayer(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Layer;
		}
		/// <summary>
		/// Expects a value of type Layer; anything else throws InvalidCastException.
		/// </summary>
		private void SetLayer(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Layer = (RenriNex.Objects.Models.Layer)value;
		}
		
		private object GetRotationY(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).RotationY;
		}
		/// <summary>
		/// RotationY and RotationX are plain floats assigned directly; no wrapping or clamping of
		/// angles happens here.
		/// </summary>
		private void SetRotationY(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).RotationY = (float)value;
		}
		
		private object GetRotationX(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).RotationX;
		}
		private void SetRotationX(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).RotationX = (float)value;
		}
		
		private object GetColor(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Color;
		}
		/// <summary>
		/// Like BrushRgb and HighLightColor, the value must already be a
		/// RenriNex.Mathematics.Color.
		/// </summary>
		private void SetColor(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Color = (RenriNex.Mathematics.Color)value;
		}
		
		private object GetVisible(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Visible;
		}
		private void SetVisible(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Visible = (bool)value;
		}
		
		private object GetLocked(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Locked;
		}
		private void SetLocked(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Locked = (bool)value;
		}
		
		private object GetStaticRendering(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).StaticRendering;
		}
		private void SetStaticRendering(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).StaticRendering = (bool)value;
		}
		
		private object GetTransform(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Transform;
		}
		/// <summary>
		/// Replaces the whole ObjectTransform with the one supplied; null is accepted by the cast
		/// and assigned.
		/// </summary>
		private void SetTransform(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Transform = (RenriNex.Objects.Models.ObjectTransform)value;
		}
		
		private object GetEnabled(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Enabled;
		}
		private void SetEnabled(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Enabled = (bool)value;
		}
		
		private object GetHighLighted(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).HighLighted;
		}
		private void SetHighLighted(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).HighLighted = (bool)value;
		}
		
		private object GetHighLightColor(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).HighLightColor;
		}
		/// <summary>
		/// HighLightColor takes the same Color type as Color and BrushRgb, with no conversion from
		/// other color forms.
		/// </summary>
		private void SetHighLightColor(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).HighLightColor = (RenriNex.Mathematics.Color)value;
		}
		
		/// <summary>
		/// Returns the stencil mask boxed as byte; a reader must unbox with (byte), since (int) on
		/// this box throws.
		/// </summary>
		private object GetStencilMask(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).StencilMask;
		}
		/// <summary>
		/// Unboxing to byte needs a boxed byte: (object)(byte)255 works, but a boxed int 255 throws
		/// InvalidCastException even though the number fits in a byte.
		/// </summary>
		private void SetStencilMask(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).StencilMask = (byte)value;
		}
		
		private object GetDynamicBody(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).DynamicBody;
		}
		private void SetDynamicBody(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).DynamicBody = (bool)value;
		}
		
		private object GetFixedRotation(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).FixedRotation;
		}
		private void SetFixedRotation(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).FixedRotation = (bool)value;
		}
		
		private object GetBehavior(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Behavior;
		}
		/// <summary>
		/// Behavior is a string, so null and any text are accepted; nothing here checks that the
		/// name refers to anything.
		/// </summary>
		private void SetBehavior(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Behavior = (string)value;
		}
		
		private object GetBehaviorOptions(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).BehaviorOptions;
		}
		/// <summary>
		/// Expects a BehaviorOptions instance or null; it is assigned separately from the Behavior
		/// string, so setting one does not change the other.
		/// </summary>
		private void SetBehaviorOptions(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).BehaviorOptions = (RenriNex.Objects.Models.Abstracts.BehaviorOptions)value;
		}
		
		private object GetNativeDataModel(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).NativeDataModel;
		}
		/// <summary>
		/// Expects an ObjectNativeDataModel instance or a subtype; null is accepted.
		/// </summary>
		private void SetNativeDataModel(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).NativeDataModel = (RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value;
		}
		
		private object GetEnableBehavior(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).EnableBehavior;
		}
		private void SetEnableBehavior(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).EnableBehavior = (bool)value;
		}
		
		private object GetMetaData(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).MetaData;
		}
		/// <summary>
		/// Expects an ObjectsMetaData value; an object of any other type throws
		/// InvalidCastException.
		/// </summary>
		private void SetMetaData(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;
		}
		
		private object GetId(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Id;
		}
		/// <summary>
		/// Id is a string; this setter does not check for duplicates or empty values, so uniqueness
		/// must be enforced elsewhere if it is required.
		/// </summary>
		private void SetId(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Id = (string)value;
		}
		
		private object GetName(object instance)
		{
			return ((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Name;
		}
		/// <summary>
		/// Final pair in the table; like Id, it accepts any string including null and assigns it
		/// directly.
		/// </summary>
		private void SetName(object instance, object value)
		{
			((RenriNex.Objects.Models.Entities.CustomObjects.InteractiveCanvas)instance).Name = (string)value;
		}
	}
}
