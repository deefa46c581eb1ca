/*
 * Exposes every listed property of a UIControl through paired getter and setter delegates, so
 * other code can read and write those properties by a string name without reflecting over the type
 * itself. The constructor hands each name, together with one private Get method and one private
 * Set method, to AddAccessor on the ReflectionAccessors base class. Each getter takes the target
 * as a plain object, casts it to UIControl with the as operator, and returns the property value
 * typed as object. Each setter casts the target the same way, casts the incoming value to the
 * property's declared type, and assigns it to the object passed in.
 */
namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// UIControl is a reference type, because the as operator used throughout cannot target a
	/// non-nullable struct. Every setter here therefore changes the very object it is given, not a
	/// copy of it. The class keeps no fields of its own, so all the wiring it does happens once,
	/// inside the constructor.
	/// </summary>
	public class AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlUIControl : global::RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		/// <summary>
		/// Every registration pairs a string with two method groups, and each string is spelled
		/// exactly like the property those methods read and write. The compiler checks that the
		/// method groups exist but cannot check the strings. A misspelled name would still compile
		/// and would only show up wherever the base class looks accessors up by name. Exposing
		/// another UIControl property means adding a Get/Set pair below and one more AddAccessor
		/// line here.
		/// </summary>
		public AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlUIControl()
        	{
            		// Geometry comes first. LeftTop and RightBottom are cast to Vector on write;
            		// Shapes is cast to a UIShape array.
            		base.AddAccessor("LeftTop", GetLeftTop, SetLeftTop);
			base.AddAccessor("RightBottom", GetRightBottom, SetRightBottom);
			base.AddAccessor("Shapes", GetShapes, SetShapes);
			base.AddAccessor("DragReceiversData", GetDragReceiversData, SetDragReceiversData);
			// Parent is cast to VisualObject and Childs to a list of VisualObject. Nothing in
			// these accessors keeps the two sides in step: setting one leaves the other as it was,
			// unless the UIControl property setters do that work themselves.
			base.AddAccessor("Parent", GetParent, SetParent);
			base.AddAccessor("Childs", GetChilds, SetChilds);
			base.AddAccessor("Components", GetComponents, SetComponents);
			base.AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
			// FitWidth, FitHeight, LockWidth and LockHeight are all bool. Width and Height,
			// registered just after them, are float.
			base.AddAccessor("FitWidth", GetFitWidth, SetFitWidth);
			base.AddAccessor("FitHeight", GetFitHeight, SetFitHeight);
			base.AddAccessor("ShapeType", GetShapeType, SetShapeType);
			base.AddAccessor("LockWidth", GetLockWidth, SetLockWidth);
			base.AddAccessor("LockHeight", GetLockHeight, SetLockHeight);
			base.AddAccessor("Width", GetWidth, SetWidth);
			base.AddAccessor("Height", GetHeight, SetHeight);
			base.AddAccessor("IgnoreLighting", GetIgnoreLighting, SetIgnoreLighting);
			// From DragMode onward the block registers the drag settings and the pointer and drag
			// event properties. Move, Down, Up, Drag, DragStart, DragEnd, EnterReceiver and
			// LeaveReceiver are all cast to Event.
			base.AddAccessor("DragMode", GetDragMode, SetDragMode);
			base.AddAccessor("Move", GetMove, SetMove);
			base.AddAccessor("Down", GetDown, SetDown);
			base.AddAccessor("Up", GetUp, SetUp);
			base.AddAccessor("Drag", GetDrag, SetDrag);
			base.AddAccessor("DragStart", GetDragStart, SetDragStart);
			base.AddAccessor("DragEnd", GetDragEnd, SetDragEnd);
			base.AddAccessor("EnterReceiver", GetEnterReceiver, SetEnterReceiver);
			base.AddAccessor("LeaveReceiver", GetLeaveReceiver, SetLeaveReceiver);
			base.AddAccessor("DragRestriction", GetDragRestriction, SetDragRestriction);
			// DragFromX, DragFromY, DragToX and DragToY are four separate float accessors. None of
			// them checks the others, so a From value larger than its To value is stored just as
			// given.
			base.AddAccessor("DragFromX", GetDragFromX, SetDragFromX);
			base.AddAccessor("DragFromY", GetDragFromY, SetDragFromY);
			base.AddAccessor("DragToX", GetDragToX, SetDragToX);
			base.AddAccessor("DragToY", GetDragToY, SetDragToY);
			base.AddAccessor("Draggable", GetDraggable, SetDraggable);
			base.AddAccessor("AllowDragRotation", GetAllowDragRotation, SetAllowDragRotation);
			base.AddAccessor("AllowDragScale", GetAllowDragScale, SetAllowDragScale);
			base.AddAccessor("MinDragScale", GetMinDragScale, SetMinDragScale);
			base.AddAccessor("MaxDragScale", GetMaxDragScale, SetMaxDragScale);
			base.AddAccessor("BackAfterDrag", GetBackAfterDrag, SetBackAfterDrag);
			base.AddAccessor("PassThrough", GetPassThrough, SetPassThrough);
			// Tags is the only string-array accessor. Expanded and the five anchor flags that
			// follow are bool.
			base.AddAccessor("Tags", GetTags, SetTags);
			base.AddAccessor("Expanded", GetExpanded, SetExpanded);
			base.AddAccessor("AnchorSafeZone", GetAnchorSafeZone, SetAnchorSafeZone);
			base.AddAccessor("AnchorLeft", GetAnchorLeft, SetAnchorLeft);
			base.AddAccessor("AnchorTop", GetAnchorTop, SetAnchorTop);
			base.AddAccessor("AnchorRight", GetAnchorRight, SetAnchorRight);
			base.AddAccessor("AnchorBottom", GetAnchorBottom, SetAnchorBottom);
			base.AddAccessor("AdditiveBlend", GetAdditiveBlend, SetAdditiveBlend);
			base.AddAccessor("Blend", GetBlend, SetBlend);
			base.AddAccessor("OptimizeTransform", GetOptimizeTransform, SetOptimizeTransform);
			base.AddAccessor("UserInteractions", GetUserInteractions, SetUserInteractions);
			base.AddAccessor("ChildsVisibility", GetChildsVisibility, SetChildsVisibility);
			// Layer, the two rotations, Color, Visible, Locked, StaticRendering and Transform are
			// registered here, each with its own declared cast on write.
			base.AddAccessor("Layer", GetLayer, SetLayer);
			base.AddAccessor("RotationY", GetRotationY, SetRotationY);
			base.AddAccessor("RotationX", GetRotationX, SetRotationX);
			base.AddAccessor("Color", GetColor, SetColor);
			base.AddAccessor("Visible", GetVisible, SetVisible);
			base.AddAccessor("Locked", GetLocked, SetLocked);
			base.AddAccessor("StaticRendering", GetStaticRendering, SetStaticRendering);
			base.AddAccessor("Transform", GetTransform, SetTransform);
			base.AddAccessor("Enabled", GetEnabled, SetEnabled);
			base.AddAccessor("HighLighted", GetHighLighted, SetHighLighted);
			base.AddAccessor("HighLightColor", GetHighLightColor, SetHighLightColor);
			base.AddAccessor("StencilMask", GetStencilMask, SetStencilMask);
			base.AddAccessor("DynamicBody", GetDynamicBody, SetDynamicBody);
			base.AddAccessor("FixedRotation", GetFixedRotation, SetFixedRotation);
			base.AddAccessor("Behavior", GetBehavior, SetBehavior);
			base.AddAccessor("BehaviorOptions", GetBehaviorOptions, SetBehaviorOptions);
			// NativeDataModel, MetaData and BehaviorOptions are cast to their own model types.
			// Behavior, Id and Name are the three plain string accessors.
			base.AddAccessor("NativeDataModel", GetNativeDataModel, SetNativeDataModel);
			base.AddAccessor("EnableBehavior", GetEnableBehavior, SetEnableBehavior);
			base.AddAccessor("MetaData", GetMetaData, SetMetaData);
			// Id and Name are registered last. Both the getter and the setter pass strings through
			// unchanged, and a null value is accepted as null.
			base.AddAccessor("Id", GetId, SetId);
			base.AddAccessor("Name", GetName, SetName);
        	}
		/// <summary>
		/// Every getter in this class follows this same shape. If instance is null, or is not a
		/// UIControl, the as operator gives null, and reading the property then throws
		/// NullReferenceException rather than InvalidCastException. A wrong target type therefore
		/// surfaces as a null dereference.
		/// </summary>
		private object GetLeftTop(object instance)
        		{
            		// The value is returned as object. Reference-typed properties come back as the
            		// same reference the property getter hands out, and value-typed ones are
            		// boxed.
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).LeftTop;
        		}
		/// <summary>
		/// Every setter follows this same shape and can fail in two places. A target that is not a
		/// UIControl gives NullReferenceException, and a value the runtime cannot cast to the
		/// property type gives InvalidCastException. The value cast runs before the assignment, so
		/// a failed cast leaves the control unchanged.
		/// </summary>
		private void SetLeftTop(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).LeftTop = (global::RenriNex.Mathematics.Vector)value;
        		}
		/// <summary>
		/// Same as GetLeftTop, returning RightBottom as object.
		/// </summary>
		private object GetRightBottom(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).RightBottom;
        		}
		/// <summary>
		/// Writes RightBottom and casts the value to Vector, the same type LeftTop uses.
		/// </summary>
		private void SetRightBottom(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).RightBottom = (global::RenriNex.Mathematics.Vector)value;
        		}
		/// <summary>
		/// Returns the Shapes array reference as the property getter exposes it.
		/// </summary>
		private object GetShapes(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Shapes;
        		}
		/// <summary>
		/// Array covariance lets this cast accept an array whose element type derives from UIShape.
		/// If a caller later stores a plain UIShape into that array, the runtime throws
		/// ArrayTypeMismatchException.
		/// </summary>
		private void SetShapes(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Shapes = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.Shapes.UIShape[])value;
        		}
		/// <summary>
		/// Returns the DragReceiversData list through object, so callers must cast it back to
		/// List&lt;DragReceiver&gt; before using it as a list.
		/// </summary>
		private object GetDragReceiversData(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).DragReceiversData;
        		}
		/// <summary>
		/// Generic lists are invariant, so this cast needs exactly List&lt;DragReceiver&gt;. For
		/// example, a List&lt;object&gt; holding DragReceiver items still throws
		/// InvalidCastException.
		/// </summary>
		private void SetDragReceiversData(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).DragReceiversData = (global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Abstracts.DragReceiver>)value;
        		}
		/// <summary>
		/// Returns Parent as object. A control without a parent gives back whatever the property
		/// holds, which may be null.
		/// </summary>
		private object GetParent(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Parent;
        		}
		/// <summary>
		/// The value only has to be castable to VisualObject, so any subtype passes. A null value
		/// passes the cast and is assigned as null.
		/// </summary>
		private void SetParent(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Parent = (global::RenriNex.Objects.Models.Abstracts.VisualObject)value;
        		}
		/// <summary>
		/// Returns the Childs list that the property holds, typed as object.
		/// </summary>
		private object GetChilds(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Childs;
        		}
		/// <summary>
		/// The cast requires exactly List&lt;VisualObject&gt;. A list typed with a subclass
		/// element, such as a list of some type derived from VisualObject, fails with
		/// InvalidCastException even though each of its items would fit.
		/// </summary>
		private void SetChilds(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Childs = (global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Abstracts.VisualObject>)value;
        		}
		/// <summary>
		/// Returns the Components list as object.
		/// </summary>
		private object GetComponents(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Components;
        		}
		/// <summary>
		/// Like the other list setters, this needs exactly List&lt;ObjectComponent&gt;. A null
		/// value is stored as null.
		/// </summary>
		private void SetComponents(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Components = (global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Components.ObjectComponent>)value;
        		}
		/// <summary>
		/// Returns the ComponentsGroups dictionary as object.
		/// </summary>
		private object GetComponentsGroups(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).ComponentsGroups;
        		}
		/// <summary>
		/// Both type arguments must match exactly. A Dictionary&lt;string, object&gt; is rejected
		/// even if every one of its values is a ComponentsGroup.
		/// </summary>
		private void SetComponentsGroups(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).ComponentsGroups = (global::System.Collections.Generic.Dictionary<string,global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value;
        		}
		/// <summary>
		/// FitWidth is bool, so the result is a boxed bool. The caller must unbox it as bool: for
		/// example, (bool)GetFitWidth(c) works, but (int)GetFitWidth(c) throws
		/// InvalidCastException.
		/// </summary>
		private object GetFitWidth(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).FitWidth;
        		}
		/// <summary>
		/// Unboxing a null value to bool throws NullReferenceException, so this accessor has no way
		/// to clear the flag to null. Pass a boxed false instead.
		/// </summary>
		private void SetFitWidth(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).FitWidth = (bool)value;
        		}
		/// <summary>
		/// Same as GetFitWidth but for the height flag.
		/// </summary>
		private object GetFitHeight(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).FitHeight;
        		}
		private void SetFitHeight(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).FitHeight = (bool)value;
        		}
		/// <summary>
		/// Returns ShapeType as object. The shape of that value depends on what UIShapeType is
		/// declared as.
		/// </summary>
		private object GetShapeType(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).ShapeType;
        		}
		/// <summary>
		/// Writes ShapeType after casting the value to UIShapeType.
		/// </summary>
		private void SetShapeType(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).ShapeType = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIShapeType)value;
        		}
		/// <summary>
		/// LockWidth and LockHeight follow the same boxed-bool rules as FitWidth.
		/// </summary>
		private object GetLockWidth(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).LockWidth;
        		}
		private void SetLockWidth(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).LockWidth = (bool)value;
        		}
		private object GetLockHeight(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).LockHeight;
        		}
		private void SetLockHeight(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).LockHeight = (bool)value;
        		}
		/// <summary>
		/// Width comes back as a boxed float. (float)GetWidth(c) works, but unboxing the same
		/// object as double throws InvalidCastException even though a float would widen to double.
		/// </summary>
		private object GetWidth(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Width;
        		}
		/// <summary>
		/// Unboxing needs a boxed float exactly. For example, 2f is stored; 2.0 (a boxed double)
		/// and 2 (a boxed int) both throw InvalidCastException. Callers holding other numeric types
		/// have to convert to float before boxing.
		/// </summary>
		private void SetWidth(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Width = (float)value;
        		}
		/// <summary>
		/// Height follows the same boxed-float rules as Width.
		/// </summary>
		private object GetHeight(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Height;
        		}
		private void SetHeight(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Height = (float)value;
        		}
		/// <summary>
		/// IgnoreLighting and the bool accessors below follow the same boxing rules as FitWidth.
		/// </summary>
		private object GetIgnoreLighting(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).IgnoreLighting;
        		}
		private void SetIgnoreLighting(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).IgnoreLighting = (bool)value;
        		}
		/// <summary>
		/// Returns DragMode, read as object, from the control.
		/// </summary>
		private object GetDragMode(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).DragMode;
        		}
		/// <summary>
		/// Writes DragMode after casting the value to the DragMode type.
		/// </summary>
		private void SetDragMode(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).DragMode = (global::RenriNex.Objects.Models.Abstracts.DragMode)value;
        		}
		/// <summary>
		/// Returns the Move event value held by the control. The other event getters below return
		/// their own properties in the same way.
		/// </summary>
		private object GetMove(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Move;
        		}
		/// <summary>
		/// Assigns the Move event. The cast accepts only what the runtime can convert to Event.
		/// </summary>
		private void SetMove(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Move = (global::RenriNex.Objects.Models.Events.Event)value;
        		}
		/// <summary>
		/// Down, Up, Drag, DragStart and DragEnd repeat the Move pattern, each on its own property.
		/// </summary>
		private object GetDown(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Down;
        		}
		private void SetDown(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Down = (global::RenriNex.Objects.Models.Events.Event)value;
        		}
		private object GetUp(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Up;
        		}
		private void SetUp(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Up = (global::RenriNex.Objects.Models.Events.Event)value;
        		}
		private object GetDrag(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Drag;
        		}
		private void SetDrag(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Drag = (global::RenriNex.Objects.Models.Events.Event)value;
        		}
		private object GetDragStart(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).DragStart;
        		}
		private void SetDragStart(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).DragStart = (global::RenriNex.Objects.Models.Events.Event)value;
        		}
		private object GetDragEnd(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).DragEnd;
        		}
		private void SetDragEnd(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).DragEnd = (global::RenriNex.Objects.Models.Events.Event)value;
        		}
		/// <summary>
		/// EnterReceiver and LeaveReceiver are the last two Event-typed accessors.
		/// </summary>
		private object GetEnterReceiver(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).EnterReceiver;
        		}
		private void SetEnterReceiver(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).EnterReceiver = (global::RenriNex.Objects.Models.Events.Event)value;
        		}
		private object GetLeaveReceiver(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).LeaveReceiver;
        		}
		private void SetLeaveReceiver(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).LeaveReceiver = (global::RenriNex.Objects.Models.Events.Event)value;
        		}
		/// <summary>
		/// DragRestriction is a bool, separate from the four float bounds registered after it.
		/// These accessors do not tie it to those bounds.
		/// </summary>
		private object GetDragRestriction(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).DragRestriction;
        		}
		private void SetDragRestriction(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).DragRestriction = (bool)value;
        		}
		/// <summary>
		/// Each drag bound reads one float, boxed.
		/// </summary>
		private object GetDragFromX(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).DragFromX;
        		}
		/// <summary>
		/// The bound is stored exactly as given. For example, DragFromX = 100f and then DragToX =
		/// 10f leaves From above To.
		/// </summary>
		private void SetDragFromX(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).DragFromX = (float)value;
        		}
		private object GetDragFromY(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).DragFromY;
        		}
		private void SetDragFromY(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).DragFromY = (float)value;
        		}
		private object GetDragToX(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).DragToX;
        		}
		private void SetDragToX(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).DragToX = (float)value;
        		}
		private object GetDragToY(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).DragToY;
        		}
		private void SetDragToY(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).DragToY = (float)value;
        		}
		/// <summary>
		/// Draggable, AllowDragRotation and AllowDragScale are independent bool flags. Setting one
		/// does not change the others through these accessors.
		/// </summary>
		private object GetDraggable(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Draggable;
        		}
		private void SetDraggable(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Draggable = (bool)value;
        		}
		private object GetAllowDragRotation(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).AllowDragRotation;
        		}
		private void SetAllowDragRotation(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).AllowDragRotation = (bool)value;
        		}
		private object GetAllowDragScale(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).AllowDragScale;
        		}
		private void SetAllowDragScale(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).AllowDragScale = (bool)value;
        		}
		/// <summary>
		/// MinDragScale comes back as a boxed float.
		/// </summary>
		private object GetMinDragScale(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).MinDragScale;
        		}
		/// <summary>
		/// Writes MinDragScale. It is not compared with MaxDragScale here, so writing 3f and then a
		/// maximum of 0.5f stores both values as given.
		/// </summary>
		private void SetMinDragScale(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).MinDragScale = (float)value;
        		}
		/// <summary>
		/// MaxDragScale comes back as a boxed float, read on its own.
		/// </summary>
		private object GetMaxDragScale(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).MaxDragScale;
        		}
		/// <summary>
		/// Writes MaxDragScale with the same exact-float unboxing rule as Width.
		/// </summary>
		private void SetMaxDragScale(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).MaxDragScale = (float)value;
        		}
		/// <summary>
		/// BackAfterDrag and PassThrough are plain bool accessors.
		/// </summary>
		private object GetBackAfterDrag(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).BackAfterDrag;
        		}
		private void SetBackAfterDrag(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).BackAfterDrag = (bool)value;
        		}
		private object GetPassThrough(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).PassThrough;
        		}
		private void SetPassThrough(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).PassThrough = (bool)value;
        		}
		/// <summary>
		/// Returns the Tags array as object.
		/// </summary>
		private object GetTags(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Tags;
        		}
		/// <summary>
		/// Needs a string array. An object[] holding only strings still throws
		/// InvalidCastException, while a string[] boxed as object passes. A null value is stored as
		/// null.
		/// </summary>
		private void SetTags(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Tags = (string[])value;
        		}
		/// <summary>
		/// Expanded is a plain bool accessor.
		/// </summary>
		private object GetExpanded(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Expanded;
        		}
		private void SetExpanded(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Expanded = (bool)value;
        		}
		/// <summary>
		/// AnchorSafeZone and the four side anchors are separate bools. The accessors do not
		/// combine them.
		/// </summary>
		private object GetAnchorSafeZone(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).AnchorSafeZone;
        		}
		private void SetAnchorSafeZone(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).AnchorSafeZone = (bool)value;
        		}
		private object GetAnchorLeft(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).AnchorLeft;
        		}
		private void SetAnchorLeft(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).AnchorLeft = (bool)value;
        		}
		private object GetAnchorTop(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).AnchorTop;
        		}
		private void SetAnchorTop(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).AnchorTop = (bool)value;
        		}
		private object GetAnchorRight(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).AnchorRight;
        		}
		private void SetAnchorRight(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).AnchorRight = (bool)value;
        		}
		private object GetAnchorBottom(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).AnchorBottom;
        		}
		private void SetAnchorBottom(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).AnchorBottom = (bool)value;
        		}
		/// <summary>
		/// AdditiveBlend is a bool. It is stored apart from Blend, and these accessors do not sync
		/// the two.
		/// </summary>
		private object GetAdditiveBlend(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).AdditiveBlend;
        		}
		private void SetAdditiveBlend(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).AdditiveBlend = (bool)value;
        		}
		/// <summary>
		/// Returns Blend as object.
		/// </summary>
		private object GetBlend(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Blend;
        		}
		/// <summary>
		/// Casts the value to ObjectBlendMode before storing it in Blend.
		/// </summary>
		private void SetBlend(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Blend = (global::RenriNex.Objects.Models.Abstracts.ObjectBlendMode)value;
        		}
		/// <summary>
		/// OptimizeTransform and UserInteractions are plain bool accessors.
		/// </summary>
		private object GetOptimizeTransform(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).OptimizeTransform;
        		}
		private void SetOptimizeTransform(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).OptimizeTransform = (bool)value;
        		}
		private object GetUserInteractions(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).UserInteractions;
        		}
		private void SetUserInteractions(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).UserInteractions = (bool)value;
        		}
		/// <summary>
		/// Returns ChildsVisibility, the ChildsVisibility-typed property, as object.
		/// </summary>
		private object GetChildsVisibility(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).ChildsVisibility;
        		}
		/// <summary>
		/// Writes ChildsVisibility after casting the value to the type of the same name.
		/// </summary>
		private void SetChildsVisibility(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).ChildsVisibility = (global::RenriNex.Objects.Models.Abstracts.ChildsVisibility)value;
        		}
		/// <summary>
		/// Returns Layer as object.
		/// </summary>
		private object GetLayer(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Layer;
        		}
		/// <summary>
		/// Casts the value to Layer before storing it.
		/// </summary>
		private void SetLayer(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Layer = (global::RenriNex.Objects.Models.Layer)value;
        		}
		/// <summary>
		/// RotationY is registered before RotationX. Both are boxed floats held in their own
		/// properties, apart from Transform.
		/// </summary>
		private object GetRotationY(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).RotationY;
        		}
		/// <summary>
		/// Same exact-float unboxing rule as Width.
		/// </summary>
		private void SetRotationY(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).RotationY = (float)value;
        		}
		/// <summary>
		/// RotationX is read the same way as RotationY.
		/// </summary>
		private object GetRotationX(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).RotationX;
        		}
		private void SetRotationX(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).RotationX = (float)value;
        		}
		/// <summary>
		/// Color and HighLightColor both pass through the Color type.
		/// </summary>
		private object GetColor(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Color;
        		}
		/// <summary>
		/// Writes Color after casting the value to Color.
		/// </summary>
		private void SetColor(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Color = (global::RenriNex.Mathematics.Color)value;
        		}
		/// <summary>
		/// Visible, Locked and StaticRendering are plain bool accessors.
		/// </summary>
		private object GetVisible(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Visible;
        		}
		private void SetVisible(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Visible = (bool)value;
        		}
		private object GetLocked(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Locked;
        		}
		private void SetLocked(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Locked = (bool)value;
        		}
		private object GetStaticRendering(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).StaticRendering;
        		}
		private void SetStaticRendering(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).StaticRendering = (bool)value;
        		}
		/// <summary>
		/// Returns Transform as object.
		/// </summary>
		private object GetTransform(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Transform;
        		}
		/// <summary>
		/// Writes Transform, casting the value to ObjectTransform. The separate rotation accessors
		/// above do not read or write this property.
		/// </summary>
		private void SetTransform(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Transform = (global::RenriNex.Objects.Models.ObjectTransform)value;
        		}
		/// <summary>
		/// Enabled and HighLighted are plain bool accessors.
		/// </summary>
		private object GetEnabled(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Enabled;
        		}
		private void SetEnabled(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Enabled = (bool)value;
        		}
		private object GetHighLighted(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).HighLighted;
        		}
		private void SetHighLighted(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).HighLighted = (bool)value;
        		}
		/// <summary>
		/// Returns HighLightColor as object.
		/// </summary>
		private object GetHighLightColor(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).HighLightColor;
        		}
		/// <summary>
		/// Writes HighLightColor with the same Color cast used by SetColor.
		/// </summary>
		private void SetHighLightColor(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).HighLightColor = (global::RenriNex.Mathematics.Color)value;
        		}
		/// <summary>
		/// StencilMask is a byte, so the result is a boxed byte and must be unboxed as byte, not
		/// int.
		/// </summary>
		private object GetStencilMask(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).StencilMask;
        		}
		/// <summary>
		/// Unboxing needs a boxed byte exactly. For example, (object)(byte)1 is stored, but a boxed
		/// int 1 throws InvalidCastException even though it fits in a byte.
		/// </summary>
		private void SetStencilMask(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).StencilMask = (byte)value;
        		}
		/// <summary>
		/// DynamicBody and FixedRotation are plain bool accessors.
		/// </summary>
		private object GetDynamicBody(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).DynamicBody;
        		}
		private void SetDynamicBody(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).DynamicBody = (bool)value;
        		}
		private object GetFixedRotation(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).FixedRotation;
        		}
		private void SetFixedRotation(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).FixedRotation = (bool)value;
        		}
		/// <summary>
		/// Returns Behavior, a string, as object.
		/// </summary>
		private object GetBehavior(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Behavior;
        		}
		/// <summary>
		/// A string cast on a reference. Null is stored as null, and a non-string such as a boxed 5
		/// throws InvalidCastException rather than being turned into text.
		/// </summary>
		private void SetBehavior(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Behavior = (string)value;
        		}
		/// <summary>
		/// Returns BehaviorOptions as object.
		/// </summary>
		private object GetBehaviorOptions(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).BehaviorOptions;
        		}
		/// <summary>
		/// Writes BehaviorOptions after casting the value to its declared type.
		/// </summary>
		private void SetBehaviorOptions(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).BehaviorOptions = (global::RenriNex.Objects.Models.Abstracts.BehaviorOptions)value;
        		}
		/// <summary>
		/// Returns NativeDataModel as object.
		/// </summary>
		private object GetNativeDataModel(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).NativeDataModel;
        		}
		/// <summary>
		/// Writes NativeDataModel after casting the value to ObjectNativeDataModel.
		/// </summary>
		private void SetNativeDataModel(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).NativeDataModel = (global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value;
        		}
		/// <summary>
		/// EnableBehavior is a bool held apart from Behavior, and these accessors do not link the
		/// two.
		/// </summary>
		private object GetEnableBehavior(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).EnableBehavior;
        		}
		private void SetEnableBehavior(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).EnableBehavior = (bool)value;
        		}
		/// <summary>
		/// Returns MetaData as object.
		/// </summary>
		private object GetMetaData(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).MetaData;
        		}
		/// <summary>
		/// Writes MetaData after casting the value to ObjectsMetaData.
		/// </summary>
		private void SetMetaData(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).MetaData = (global::RenriNex.Objects.Models.ObjectsMetaData)value;
        		}
		/// <summary>
		/// Returns Id as a string typed as object.
		/// </summary>
		private object GetId(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Id;
        		}
		/// <summary>
		/// Same string rules as SetBehavior. These accessors do not check Id for being unique or
		/// non-empty.
		/// </summary>
		private void SetId(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Id = (string)value;
        		}
		/// <summary>
		/// Returns Name as a string typed as object.
		/// </summary>
		private object GetName(object instance)
        		{
            		return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Name;
        		}
		/// <summary>
		/// The last setter registered. It follows the same string rules as SetId and SetBehavior,
		/// storing null or any string as given.
		/// </summary>
		private void SetName(object instance, object value)
        		{
            		(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl).Name = (string)value;
        		}
		
	}
}
