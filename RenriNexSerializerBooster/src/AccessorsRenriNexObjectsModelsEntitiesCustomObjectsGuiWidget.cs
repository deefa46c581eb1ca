/*
 * Reads and writes the properties of a Widget by name, using getter and setter delegates that take
 * and return plain object, so code that knows only a property name string can move values in and
 * out of a widget. The constructor registers a get/set pair for each exposed property through the
 * inherited AddAccessor. The private methods all follow one pattern. A getter converts its
 * argument with an as-cast to Widget and returns the property. A setter does the same and then
 * casts the incoming value to the type that property accepts. Each access is a direct property
 * call on Widget, and this class keeps no fields of its own; any storage of the pairs belongs to
 * ReflectionAccessors.
 */
namespace RenriNex.SerializerBooster
{
	using System;
	using RenriNex.Engine.StaticReflection;
	using RenriNex.Objects.Models.Entities.CustomObjects.Gui;
	using RenriNex.Objects.Models;
	using RenriNex.Objects.Models.Abstracts;
	using RenriNex.Mathematics;
	
	
	/// <summary>
	/// Every private method here casts to Widget, so objects of Widget or of a class derived from
	/// it work with these delegates. Any other object makes the as-cast yield null, and the
	/// following member access then throws NullReferenceException rather than InvalidCastException.
	/// </summary>
	public class AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiWidget :
		ReflectionAccessors
	{
		/// <summary>
		/// Each call pairs a literal name with two delegates bound to this instance. The literals
		/// are not tied to Widget by the compiler, so renaming a property means editing the string
		/// by hand as well as the method bodies. Adding a property takes both a new private pair
		/// below and a registration here; a pair that is never registered is unreachable through
		/// the base class.
		/// </summary>
		public AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiWidget()
		{
			// Accessor: DragReceiversData
			this.AddAccessor ("DragReceiversData", new Func<object, object> (GetDragReceiversData), new Action<object, object> (SetDragReceiversData));
			
			// Accessor: Parent
			this.AddAccessor ("Parent", new Func<object, object> (GetParent), new Action<object, object> (SetParent));
			
			// Accessor: Childs
			this.AddAccessor ("Childs", new Func<object, object> (GetChilds), new Action<object, object> (SetChilds));
			
			// Accessor: Components
			this.AddAccessor ("Components", new Func<object, object> (GetComponents), new Action<object, object> (SetComponents));
			
			// Accessor: ComponentsGroups
			this.AddAccessor ("ComponentsGroups", new Func<object, object> (GetComponentsGroups), new Action<object, object> (SetComponentsGroups));
			
			// Accessor: Width
			this.AddAccessor ("Width", new Func<object, object> (GetWidth), new Action<object, object> (SetWidth));
			
			// Accessor: Height
			this.AddAccessor ("Height", new Func<object, object> (GetHeight), new Action<object, object> (SetHeight));
			
			// Accessor: Style
			this.AddAccessor ("Style", new Func<object, object> (GetStyle), new Action<object, object> (SetStyle));
			
			// Accessor: LeftTop
			this.AddAccessor ("LeftTop", new Func<object, object> (GetLeftTop), new Action<object, object> (SetLeftTop));
			
			// Accessor: RightBottom
			this.AddAccessor ("RightBottom", new Func<object, object> (GetRightBottom), new Action<object, object> (SetRightBottom));
			
			// Accessor: LeftTopX
			this.AddAccessor ("LeftTopX", new Func<object, object> (GetLeftTopX), new Action<object, object> (SetLeftTopX));
			
			// Accessor: LeftTopY
			this.AddAccessor ("LeftTopY", new Func<object, object> (GetLeftTopY), new Action<object, object> (SetLeftTopY));
			
			// Accessor: RightBottomX
			this.AddAccessor ("RightBottomX", new Func<object, object> (GetRightBottomX), new Action<object, object> (SetRightBottomX));
			
			// Accessor: RightBottomY
			this.AddAccessor ("RightBottomY", new Func<object, object> (GetRightBottomY), new Action<object, object> (SetRightBottomY));
			
			// Accessor: IgnoreLighting
			this.AddAccessor ("IgnoreLighting", new Func<object, object> (GetIgnoreLighting), new Action<object, object> (SetIgnoreLighting));
			
			// Accessor: DragMode
			this.AddAccessor ("DragMode", new Func<object, object> (GetDragMode), new Action<object, object> (SetDragMode));
			
			// Accessor: Move
			this.AddAccessor ("Move", new Func<object, object> (GetMove), new Action<object, object> (SetMove));
			
			// Accessor: Down
			this.AddAccessor ("Down", new Func<object, object> (GetDown), new Action<object, object> (SetDown));
			
			// Accessor: Up
			this.AddAccessor ("Up", new Func<object, object> (GetUp), new Action<object, object> (SetUp));
			
			// Accessor: Drag
			this.AddAccessor ("Drag", new Func<object, object> (GetDrag), new Action<object, object> (SetDrag));
			
			// Accessor: DragStart
			this.AddAccessor ("DragStart", new Func<object, object> (GetDragStart), new Action<object, object> (SetDragStart));
			
			// Accessor: DragEnd
			this.AddAccessor ("DragEnd", new Func<object, object> (GetDragEnd), new Action<object, object> (SetDragEnd));
			
			// Accessor: EnterReceiver
			this.AddAccessor ("EnterReceiver", new Func<object, object> (GetEnterReceiver), new Action<object, object> (SetEnterReceiver));
			
			// Accessor: LeaveReceiver
			this.AddAccessor ("LeaveReceiver", new Func<object, object> (GetLeaveReceiver), new Action<object, object> (SetLeaveReceiver));
			
			// Accessor: DragRestriction
			this.AddAccessor ("DragRestriction", new Func<object, object> (GetDragRestriction), new Action<object, object> (SetDragRestriction));
			
			// Accessor: DragFromX
			this.AddAccessor ("DragFromX", new Func<object, object> (GetDragFromX), new Action<object, object> (SetDragFromX));
			
			// Accessor: DragFromY
			this.AddAccessor ("DragFromY", new Func<object, object> (GetDragFromY), new Action<object, object> (SetDragFromY));
			
			// Accessor: DragToX
			this.AddAccessor ("DragToX", new Func<object, object> (GetDragToX), new Action<object, object> (SetDragToX));
			
			// Accessor: DragToY
			this.AddAccessor ("DragToY", new Func<object, object> (GetDragToY), new Action<object, object> (SetDragToY));
			
			// Accessor: Draggable
			this.AddAccessor ("Draggable", new Func<object, object> (GetDraggable), new Action<object, object> (SetDraggable));
			
			// Accessor: AllowDragRotation
			this.AddAccessor ("AllowDragRotation", new Func<object, object> (GetAllowDragRotation), new Action<object, object> (SetAllowDragRotation));
			
			// Accessor: AllowDragScale
			this.AddAccessor ("AllowDragScale", new Func<object, object> (GetAllowDragScale), new Action<object, object> (SetAllowDragScale));
			
			// Accessor: MinDragScale
			this.AddAccessor ("MinDragScale", new Func<object, object> (GetMinDragScale), new Action<object, object> (SetMinDragScale));
			
			// Accessor: MaxDragScale
			this.AddAccessor ("MaxDragScale", new Func<object, object> (GetMaxDragScale), new Action<object, object> (SetMaxDragScale));
			
			// Accessor: BackAfterDrag
			this.AddAccessor ("BackAfterDrag", new Func<object, object> (GetBackAfterDrag), new Action<object, object> (SetBackAfterDrag));
			
			// Accessor: PassThrough
			this.AddAccessor ("PassThrough", new Func<object, object> (GetPassThrough), new Action<object, object> (SetPassThrough));
			
			// Accessor: Tags
			this.AddAccessor ("Tags", new Func<object, object> (GetTags), new Action<object, object> (SetTags));
			
			// Accessor: Expanded
			this.AddAccessor ("Expanded", new Func<object, object> (GetExpanded), new Action<object, object> (SetExpanded));
			
			// Accessor: AnchorSafeZone
			this.AddAccessor ("AnchorSafeZone", new Func<object, object> (GetAnchorSafeZone), new Action<object, object> (SetAnchorSafeZone));
			
			// Accessor: AnchorLeft
			this.AddAccessor ("AnchorLeft", new Func<object, object> (GetAnchorLeft), new Action<object, object> (SetAnchorLeft));
			
			// Accessor: AnchorTop
			this.AddAccessor ("AnchorTop", new Func<object, object> (GetAnchorTop), new Action<object, object> (SetAnchorTop));
			
			// Accessor: AnchorRight
			this.AddAccessor ("AnchorRight", new Func<object, object> (GetAnchorRight), new Action<object, object> (SetAnchorRight));
			
			// Accessor: AnchorBottom
			this.AddAccessor ("AnchorBottom", new Func<object, object> (GetAnchorBottom), new Action<object, object> (SetAnchorBottom));
			
			// Accessor: AdditiveBlend
			this.AddAccessor ("AdditiveBlend", new Func<object, object> (GetAdditiveBlend), new Action<object, object> (SetAdditiveBlend));
			
			// Accessor: Blend
			this.AddAccessor ("Blend", new Func<object, object> (GetBlend), new Action<object, object> (SetBlend));
			
			// Accessor: OptimizeTransform
			this.AddAccessor ("OptimizeTransform", new Func<object, object> (GetOptimizeTransform), new Action<object, object> (SetOptimizeTransform));
			
			// Accessor: UserInteractions
			this.AddAccessor ("UserInteractions", new Func<object, object> (GetUserInteractions), new Action<object, object> (SetUserInteractions));
			
			// Accessor: ChildsVisibility
			this.AddAccessor ("ChildsVisibility", new Func<object, object> (GetChildsVisibility), new Action<object, object> (SetChildsVisibility));
			
			// Accessor: Layer
			this.AddAccessor ("Layer", new Func<object, object> (GetLayer), new Action<object, object> (SetLayer));
			
			// Accessor: RotationY
			this.AddAccessor ("RotationY", new Func<object, object> (GetRotationY), new Action<object, object> (SetRotationY));
			
			// Accessor: RotationX
			this.AddAccessor ("RotationX", new Func<object, object> (GetRotationX), new Action<object, object> (SetRotationX));
			
			// Accessor: Color
			this.AddAccessor ("Color", new Func<object, object> (GetColor), new Action<object, object> (SetColor));
			
			// Accessor: Visible
			this.AddAccessor ("Visible", new Func<object, object> (GetVisible), new Action<object, object> (SetVisible));
			
			// Accessor: Locked
			this.AddAccessor ("Locked", new Func<object, object> (GetLocked), new Action<object, object> (SetLocked));
			
			// Accessor: StaticRendering
			this.AddAccessor ("StaticRendering", new Func<object, object> (GetStaticRendering), new Action<object, object> (SetStaticRendering));
			
			// Accessor: Transform
			this.AddAccessor ("Transform", new Func<object, object> (GetTransform), new Action<object, object> (SetTransform));
			
			// Accessor: Enabled
			this.AddAccessor ("Enabled", new Func<object, object> (GetEnabled), new Action<object, object> (SetEnabled));
			
			// Accessor: HighLighted
			this.AddAccessor ("HighLighted", new Func<object, object> (GetHighLighted), new Action<object, object> (SetHighLighted));
			
			// Accessor: HighLightColor
			this.AddAccessor ("HighLightColor", new Func<object, object> (GetHighLightColor), new Action<object, object> (SetHighLightColor));
			
			// Accessor: StencilMask
			this.AddAccessor ("StencilMask", new Func<object, object> (GetStencilMask), new Action<object, object> (SetStencilMask));
			
			// Accessor: DynamicBody
			this.AddAccessor ("DynamicBody", new Func<object, object> (GetDynamicBody), new Action<object, object> (SetDynamicBody));
			
			// Accessor: FixedRotation
			this.AddAccessor ("FixedRotation", new Func<object, object> (GetFixedRotation), new Action<object, object> (SetFixedRotation));
			
			// Accessor: Behavior
			this.AddAccessor ("Behavior", new Func<object, object> (GetBehavior), new Action<object, object> (SetBehavior));
			
			// Accessor: BehaviorOptions
			this.AddAccessor ("BehaviorOptions", new Func<object, object> (GetBehaviorOptions), new Action<object, object> (SetBehaviorOptions));
			
			// Accessor: NativeDataModel
			this.AddAccessor ("NativeDataModel", new Func<object, object> (GetNativeDataModel), new Action<object, object> (SetNativeDataModel));
			
			// Accessor: EnableBehavior
			this.AddAccessor ("EnableBehavior", new Func<object, object> (GetEnableBehavior), new Action<object, object> (SetEnableBehavior));
			
			// Accessor: MetaData
			this.AddAccessor ("MetaData", new Func<object, object> (GetMetaData), new Action<object, object> (SetMetaData));
			
			// Accessor: Id
			this.AddAccessor ("Id", new Func<object, object> (GetId), new Action<object, object> (SetId));
			
			// Accessor: Name
			this.AddAccessor ("Name", new Func<object, object> (GetName), new Action<object, object> (SetName));
		}
		
		#region Accessors
		
		/// <summary>
		/// A null instance and a non-Widget instance behave alike in every getter: the as-cast
		/// gives null and reading the property throws NullReferenceException.
		/// </summary>
		private object GetDragReceiversData (object instance)
		{
			return (instance as Widget).DragReceiversData;
		}
		
		/// <summary>
		/// The value must be a List&lt;DragReceiver&gt; or a class derived from it, and null passes
		/// through unchanged. Generic lists are invariant, so a list typed with a subclass of
		/// DragReceiver throws InvalidCastException even when its items would fit.
		/// </summary>
		private void SetDragReceiversData (object instance, object value)
		{
			(instance as Widget).DragReceiversData = (System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>)value;
		}
		
		/// <summary>
		/// The parent comes back typed as object; callers that need it as a VisualObject must cast
		/// it back themselves.
		/// </summary>
		private object GetParent (object instance)
		{
			return (instance as Widget).Parent;
		}
		
		/// <summary>
		/// Accepts null, which the reference cast lets through, or any VisualObject including
		/// subtypes. Whatever else happens when a parent changes is up to Widget's own Parent
		/// setter, not this method.
		/// </summary>
		private void SetParent (object instance, object value)
		{
			(instance as Widget).Parent = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		/// <summary>
		/// The returned object is whatever the Childs property hands out; this method adds no
		/// copying of its own.
		/// </summary>
		private object GetChilds (object instance)
		{
			return (instance as Widget).Childs;
		}
		
		/// <summary>
		/// The value must be a List&lt;VisualObject&gt; or a derived list type. For example, a
		/// List&lt;Widget&gt; full of widgets throws InvalidCastException even though every element
		/// is a VisualObject, so build the children as a List&lt;VisualObject&gt;.
		/// </summary>
		private void SetChilds (object instance, object value)
		{
			(instance as Widget).Childs = (System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>)value;
		}
		
		private object GetComponents (object instance)
		{
			return (instance as Widget).Components;
		}
		
		/// <summary>
		/// The element type is written out with its full namespace because
		/// RenriNex.Objects.Models.Components has no using directive in this file. Null passes
		/// through, and a list of any other element type throws InvalidCastException.
		/// </summary>
		private void SetComponents (object instance, object value)
		{
			(instance as Widget).Components = (System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>)value;
		}
		
		// <summary>
		// Components groups.
		// </summary>
		private object GetComponentsGroups (object instance)
		{
			return (instance as Widget).ComponentsGroups;
		}
		
		/// <summary>
		/// The dictionary must have exactly string keys and ComponentsGroup values; a different
		/// instantiation such as Dictionary&lt;string, object&gt; fails the cast even if every
		/// value is a ComponentsGroup.
		/// </summary>
		private void SetComponentsGroups (object instance, object value)
		{
			(instance as Widget).ComponentsGroups = (System.Collections.Generic.Dictionary<string, ComponentsGroup>)value;
		}
		
		private object GetWidth (object instance)
		{
			// The size getters return the property boxed as object, so callers reading numbers
			// back must unbox to the property's actual type.
			return (instance as Widget).Width;
		}
		
		/// <summary>
		/// Unboxing needs a boxed float of exactly that type. A boxed double 2.5 or int 100, as a
		/// text or JSON reader may produce, throws InvalidCastException, and null throws
		/// NullReferenceException. Convert numbers to float before calling.
		/// </summary>
		private void SetWidth (object instance, object value)
		{
			(instance as Widget).Width = (System.Single)value;
		}
		
		private object GetHeight (object instance)
		{
			return (instance as Widget).Height;
		}
		
		/// <summary>
		/// Same unboxing rule as Width: (object)64f is accepted, (object)64 throws.
		/// </summary>
		private void SetHeight (object instance, object value)
		{
			(instance as Widget).Height = (System.Single)value;
		}
		
		private object GetStyle (object instance)
		{
			return (instance as Widget).Style;
		}
		
		/// <summary>
		/// WidgetStyle is resolved through the Gui namespace import; any object of another type
		/// fails the cast.
		/// </summary>
		private void SetStyle (object instance, object value)
		{
			(instance as Widget).Style = (WidgetStyle)value;
		}
		
		private object GetLeftTop (object instance)
		{
			// If Vector is a struct, the result is a boxed copy, so changing its fields leaves the
			// widget untouched; write the changed vector back through SetLeftTop.
			return (instance as Widget).LeftTop;
		}
		
		/// <summary>
		/// The top-left corner is exposed twice: here as one Vector, and below as separate LeftTopX
		/// and LeftTopY floats under their own names. How those forms relate is decided by Widget,
		/// not by these accessors.
		/// </summary>
		private void SetLeftTop (object instance, object value)
		{
			(instance as Widget).LeftTop = (Vector)value;
		}
		
		private object GetRightBottom (object instance)
		{
			return (instance as Widget).RightBottom;
		}
		
		/// <summary>
		/// Takes a Vector from RenriNex.Mathematics, like SetLeftTop; RightBottomX and RightBottomY
		/// are registered separately as floats.
		/// </summary>
		private void SetRightBottom (object instance, object value)
		{
			(instance as Widget).RightBottom = (Vector)value;
		}
		
		private object GetLeftTopX (object instance)
		{
			return (instance as Widget).LeftTopX;
		}
		
		/// <summary>
		/// The per-component corner setters unbox to float, so (object)10f works but (object)10
		/// throws InvalidCastException.
		/// </summary>
		private void SetLeftTopX (object instance, object value)
		{
			(instance as Widget).LeftTopX = (System.Single)value;
		}
		
		private object GetLeftTopY (object instance)
		{
			return (instance as Widget).LeftTopY;
		}
		
		private void SetLeftTopY (object instance, object value)
		{
			(instance as Widget).LeftTopY = (System.Single)value;
		}
		
		private object GetRightBottomX (object instance)
		{
			return (instance as Widget).RightBottomX;
		}
		
		private void SetRightBottomX (object instance, object value)
		{
			(instance as Widget).RightBottomX = (System.Single)value;
		}
		
		private object GetRightBottomY (object instance)
		{
			return (instance as Widget).RightBottomY;
		}
		
		/// <summary>
		/// Like the other corner components, this accepts only a boxed float; convert integer or
		/// double input first.
		/// </summary>
		private void SetRightBottomY (object instance, object value)
		{
			(instance as Widget).RightBottomY = (System.Single)value;
		}
		
		private object GetIgnoreLighting (object instance)
		{
			return (instance as Widget).IgnoreLighting;
		}
		
		/// <summary>
		/// Boolean setters unbox, so they accept only a boxed bool. The string "true" or the int 1
		/// throws InvalidCastException, and null throws NullReferenceException.
		/// </summary>
		private void SetIgnoreLighting (object instance, object value)
		{
			(instance as Widget).IgnoreLighting = (System.Boolean)value;
		}
		
		private object GetDragMode (object instance)
		{
			return (instance as Widget).DragMode;
		}
		
		/// <summary>
		/// DragMode in the cast is the type imported through the using directives, not the
		/// registered name string. The value must already be of that type, so a mode read as text
		/// has to be converted before this call.
		/// </summary>
		private void SetDragMode (object instance, object value)
		{
			(instance as Widget).DragMode = (DragMode)value;
		}
		
		private object GetMove (object instance)
		{
			// The event getters return the Event object stored on the widget, which is null after
			// a null was written through the matching setter.
			return (instance as Widget).Move;
		}
		
		/// <summary>
		/// The event setters take a RenriNex.Objects.Models.Events.Event object, or null, and
		/// store it on the widget. They do not attach or detach handlers.
		/// </summary>
		private void SetMove (object instance, object value)
		{
			(instance as Widget).Move = (RenriNex.Objects.Models.Events.Event)value;
		}
		
		private object GetDown (object instance)
		{
			return (instance as Widget).Down;
		}
		
		/// <summary>
		/// Down takes the same Event type as Move. It is named in full because
		/// RenriNex.Objects.Models.Events has no using directive here.
		/// </summary>
		private void SetDown (object instance, object value)
		{
			(instance as Widget).Down = (RenriNex.Objects.Models.Events.Event)value;
		}
		
		private object GetUp (object instance)
		{
			return (instance as Widget).Up;
		}
		
		/// <summary>
		/// Same rule as the other event setters: an Event or null. A delegate or any other object
		/// throws InvalidCastException.
		/// </summary>
		private void SetUp (object instance, object value)
		{
			(instance as Widget).Up = (RenriNex.Objects.Models.Events.Event)value;
		}
		
		private object GetDrag (object instance)
		{
			return (instance as Widget).Drag;
		}
		
		private void SetDrag (object instance, object value)
		{
			(instance as Widget).Drag = (RenriNex.Objects.Models.Events.Event)value;
		}
		
		private object GetDragStart (object instance)
		{
			return (instance as Widget).DragStart;
		}
		
		/// <summary>
		/// DragStart, Drag and DragEnd are independent slots; storing one does not touch the
		/// others.
		/// </summary>
		private void SetDragStart (object instance, object value)
		{
			(instance as Widget).DragStart = (RenriNex.Objects.Models.Events.Event)value;
		}
		
		private object GetDragEnd (object instance)
		{
			return (instance as Widget).DragEnd;
		}
		
		private void SetDragEnd (object instance, object value)
		{
			(instance as Widget).DragEnd = (RenriNex.Objects.Models.Events.Event)value;
		}
		
		private object GetEnterReceiver (object instance)
		{
			return (instance as Widget).EnterReceiver;
		}
		
		/// <summary>
		/// EnterReceiver and LeaveReceiver use the same Event type as the pointer events and follow
		/// the same null and cast rules.
		/// </summary>
		private void SetEnterReceiver (object instance, object value)
		{
			(instance as Widget).EnterReceiver = (RenriNex.Objects.Models.Events.Event)value;
		}
		
		private object GetLeaveReceiver (object instance)
		{
			return (instance as Widget).LeaveReceiver;
		}
		
		private void SetLeaveReceiver (object instance, object value)
		{
			(instance as Widget).LeaveReceiver = (RenriNex.Objects.Models.Events.Event)value;
		}
		
		private object GetDragRestriction (object instance)
		{
			return (instance as Widget).DragRestriction;
		}
		
		/// <summary>
		/// DragRestriction is only a bool flag. The limits themselves are the separate DragFromX,
		/// DragFromY, DragToX and DragToY floats registered after it.
		/// </summary>
		private void SetDragRestriction (object instance, object value)
		{
			(instance as Widget).DragRestriction = (System.Boolean)value;
		}
		
		private object GetDragFromX (object instance)
		{
			return (instance as Widget).DragFromX;
		}
		
		/// <summary>
		/// The drag limits unbox to float, so a boxed int 0 or double 0.0 throws
		/// InvalidCastException; pass 0f.
		/// </summary>
		private void SetDragFromX (object instance, object value)
		{
			(instance as Widget).DragFromX = (System.Single)value;
		}
		
		private object GetDragFromY (object instance)
		{
			return (instance as Widget).DragFromY;
		}
		
		private void SetDragFromY (object instance, object value)
		{
			(instance as Widget).DragFromY = (System.Single)value;
		}
		
		private object GetDragToX (object instance)
		{
			return (instance as Widget).DragToX;
		}
		
		private void SetDragToX (object instance, object value)
		{
			(instance as Widget).DragToX = (System.Single)value;
		}
		
		private object GetDragToY (object instance)
		{
			return (instance as Widget).DragToY;
		}
		
		private void SetDragToY (object instance, object value)
		{
			(instance as Widget).DragToY = (System.Single)value;
		}
		
		private object GetDraggable (object instance)
		{
			return (instance as Widget).Draggable;
		}
		
		/// <summary>
		/// Draggable unboxes like every bool setter here: only a boxed bool works.
		/// </summary>
		private void SetDraggable (object instance, object value)
		{
			(instance as Widget).Draggable = (System.Boolean)value;
		}
		
		private object GetAllowDragRotation (object instance)
		{
			return (instance as Widget).AllowDragRotation;
		}
		
		private void SetAllowDragRotation (object instance, object value)
		{
			(instance as Widget).AllowDragRotation = (System.Boolean)value;
		}
		
		private object GetAllowDragScale (object instance)
		{
			return (instance as Widget).AllowDragScale;
		}
		
		private void SetAllowDragScale (object instance, object value)
		{
			(instance as Widget).AllowDragScale = (System.Boolean)value;
		}
		
		private object GetMinDragScale (object instance)
		{
			return (instance as Widget).MinDragScale;
		}
		
		/// <summary>
		/// MinDragScale and MaxDragScale are each written on their own, with no comparison between
		/// them in this class, so the order in which they are set makes no difference here.
		/// </summary>
		private void SetMinDragScale (object instance, object value)
		{
			(instance as Widget).MinDragScale = (System.Single)value;
		}
		
		private object GetMaxDragScale (object instance)
		{
			return (instance as Widget).MaxDragScale;
		}
		
		/// <summary>
		/// Requires a boxed float, like MinDragScale; a boxed double such as 2.0 throws
		/// InvalidCastException.
		/// </summary>
		private void SetMaxDragScale (object instance, object value)
		{
			(instance as Widget).MaxDragScale = (System.Single)value;
		}
		
		private object GetBackAfterDrag (object instance)
		{
			return (instance as Widget).BackAfterDrag;
		}
		
		private void SetBackAfterDrag (object instance, object value)
		{
			(instance as Widget).BackAfterDrag = (System.Boolean)value;
		}
		
		private object GetPassThrough (object instance)
		{
			return (instance as Widget).PassThrough;
		}
		
		private void SetPassThrough (object instance, object value)
		{
			(instance as Widget).PassThrough = (System.Boolean)value;
		}
		
		private object GetTags (object instance)
		{
			return (instance as Widget).Tags;
		}
		
		/// <summary>
		/// Tags must be a string array, and null is accepted. A List&lt;string&gt; throws
		/// InvalidCastException, so convert lists with ToArray first.
		/// </summary>
		private void SetTags (object instance, object value)
		{
			(instance as Widget).Tags = (String[])value;
		}
		
		private object GetExpanded (object instance)
		{
			return (instance as Widget).Expanded;
		}
		
		private void SetExpanded (object instance, object value)
		{
			(instance as Widget).Expanded = (System.Boolean)value;
		}
		
		private object GetAnchorSafeZone (object instance)
		{
			return (instance as Widget).AnchorSafeZone;
		}
		
		private void SetAnchorSafeZone (object instance, object value)
		{
			(instance as Widget).AnchorSafeZone = (System.Boolean)value;
		}
		
		private object GetAnchorLeft (object instance)
		{
			return (instance as Widget).AnchorLeft;
		}
		
		/// <summary>
		/// The four anchor sides and AnchorSafeZone are separate bool entries, each set by its own
		/// name.
		/// </summary>
		private void SetAnchorLeft (object instance, object value)
		{
			(instance as Widget).AnchorLeft = (System.Boolean)value;
		}
		
		private object GetAnchorTop (object instance)
		{
			return (instance as Widget).AnchorTop;
		}
		
		private void SetAnchorTop (object instance, object value)
		{
			(instance as Widget).AnchorTop = (System.Boolean)value;
		}
		
		private object GetAnchorRight (object instance)
		{
			return (instance as Widget).AnchorRight;
		}
		
		private void SetAnchorRight (object instance, object value)
		{
			(instance as Widget).AnchorRight = (System.Boolean)value;
		}
		
		private object GetAnchorBottom (object instance)
		{
			return (instance as Widget).AnchorBottom;
		}
		
		private void SetAnchorBottom (object instance, object value)
		{
			(instance as Widget).AnchorBottom = (System.Boolean)value;
		}
		
		private object GetAdditiveBlend (object instance)
		{
			return (instance as Widget).AdditiveBlend;
		}
		
		private void SetAdditiveBlend (object instance, object value)
		{
			(instance as Widget).AdditiveBlend = (System.Boolean)value;
		}
		
		private object GetBlend (object instance)
		{
			return (instance as Widget).Blend;
		}
		
		/// <summary>
		/// Blend takes an ObjectBlendMode, while AdditiveBlend is a separate bool registered under
		/// its own name.
		/// </summary>
		private void SetBlend (object instance, object value)
		{
			(instance as Widget).Blend = (ObjectBlendMode)value;
		}
		
		private object GetOptimizeTransform (object instance)
		{
			return (instance as Widget).OptimizeTransform;
		}
		
		private void SetOptimizeTransform (object instance, object value)
		{
			(instance as Widget).OptimizeTransform = (System.Boolean)value;
		}
		
		private object GetUserInteractions (object instance)
		{
			return (instance as Widget).UserInteractions;
		}
		
		private void SetUserInteractions (object instance, object value)
		{
			(instance as Widget).UserInteractions = (System.Boolean)value;
		}
		
		private object GetChildsVisibility (object instance)
		{
			return (instance as Widget).ChildsVisibility;
		}
		
		/// <summary>
		/// ChildsVisibility is both the property name and the type the value is cast to; the cast
		/// refers to the imported type.
		/// </summary>
		private void SetChildsVisibility (object instance, object value)
		{
			(instance as Widget).ChildsVisibility = (ChildsVisibility)value;
		}
		
		private object GetLayer (object instance)
		{
			return (instance as Widget).Layer;
		}
		
		/// <summary>
		/// Layer is written with its full namespace, RenriNex.Objects.Models.Layer, so the cast
		/// names that type directly, whatever else the imported namespaces may offer.
		/// </summary>
		private void SetLayer (object instance, object value)
		{
			(instance as Widget).Layer = (RenriNex.Objects.Models.Layer)value;
		}
		
		private object GetRotationY (object instance)
		{
			return (instance as Widget).RotationY;
		}
		
		/// <summary>
		/// RotationY and RotationX unbox to float; an angle read as a double must be converted
		/// first.
		/// </summary>
		private void SetRotationY (object instance, object value)
		{
			(instance as Widget).RotationY = (System.Single)value;
		}
		
		private object GetRotationX (object instance)
		{
			return (instance as Widget).RotationX;
		}
		
		private void SetRotationX (object instance, object value)
		{
			(instance as Widget).RotationX = (System.Single)value;
		}
		
		private object GetColor (object instance)
		{
			return (instance as Widget).Color;
		}
		
		/// <summary>
		/// Color and HighLightColor both cast to the same Color type, so one value source can feed
		/// either accessor.
		/// </summary>
		private void SetColor (object instance, object value)
		{
			(instance as Widget).Color = (Color)value;
		}
		
		private object GetVisible (object instance)
		{
			return (instance as Widget).Visible;
		}
		
		private void SetVisible (object instance, object value)
		{
			(instance as Widget).Visible = (System.Boolean)value;
		}
		
		private object GetLocked (object instance)
		{
			return (instance as Widget).Locked;
		}
		
		private void SetLocked (object instance, object value)
		{
			(instance as Widget).Locked = (System.Boolean)value;
		}
		
		private object GetStaticRendering (object instance)
		{
			return (instance as Widget).StaticRendering;
		}
		
		private void SetStaticRendering (object instance, object value)
		{
			(instance as Widget).StaticRendering = (System.Boolean)value;
		}
		
		private object GetTransform (object instance)
		{
			return (instance as Widget).Transform;
		}
		
		/// <summary>
		/// Transform takes an ObjectTransform as a whole object, apart from the separate RotationX
		/// and RotationY float entries.
		/// </summary>
		private void SetTransform (object instance, object value)
		{
			(instance as Widget).Transform = (ObjectTransform)value;
		}
		
		private object GetEnabled (object instance)
		{
			return (instance as Widget).Enabled;
		}
		
		private void SetEnabled (object instance, object value)
		{
			(instance as Widget).Enabled = (System.Boolean)value;
		}
		
		private object GetHighLighted (object instance)
		{
			return (instance as Widget).HighLighted;
		}
		
		private void SetHighLighted (object instance, object value)
		{
			(instance as Widget).HighLighted = (System.Boolean)value;
		}
		
		private object GetHighLightColor (object instance)
		{
			return (instance as Widget).HighLightColor;
		}
		
		private void SetHighLightColor (object instance, object value)
		{
			(instance as Widget).HighLightColor = (Color)value;
		}
		
		private object GetStencilMask (object instance)
		{
			return (instance as Widget).StencilMask;
		}
		
		/// <summary>
		/// StencilMask unboxes to byte. (object)(byte)255 works, but (object)255 is a boxed int and
		/// throws InvalidCastException, even though 255 is in byte range.
		/// </summary>
		private void SetStencilMask (object instance, object value)
		{
			(instance as Widget).StencilMask = (System.Byte)value;
		}
		
		private object GetDynamicBody (object instance)
		{
			return (instance as Widget).DynamicBody;
		}
		
		private void SetDynamicBody (object instance, object value)
		{
			(instance as Widget).DynamicBody = (System.Boolean)value;
		}
		
		private object GetFixedRotation (object instance)
		{
			return (instance as Widget).FixedRotation;
		}
		
		private void SetFixedRotation (object instance, object value)
		{
			(instance as Widget).FixedRotation = (System.Boolean)value;
		}
		
		private object GetBehavior (object instance)
		{
			return (instance as Widget).Behavior;
		}
		
		/// <summary>
		/// Behavior is a string. Null passes the cast and any non-string object throws; no check of
		/// the content happens here.
		/// </summary>
		private void SetBehavior (object instance, object value)
		{
			(instance as Widget).Behavior = (System.String)value;
		}
		
		private object GetBehaviorOptions (object instance)
		{
			return (instance as Widget).BehaviorOptions;
		}
		
		/// <summary>
		/// BehaviorOptions is cast as an object of that type; Behavior and EnableBehavior are set
		/// through their own entries.
		/// </summary>
		private void SetBehaviorOptions (object instance, object value)
		{
			(instance as Widget).BehaviorOptions = (BehaviorOptions)value;
		}
		
		private object GetNativeDataModel (object instance)
		{
			return (instance as Widget).NativeDataModel;
		}
		
		/// <summary>
		/// The value must be an ObjectNativeDataModel, or null if that type is a class.
		/// </summary>
		private void SetNativeDataModel (object instance, object value)
		{
			(instance as Widget).NativeDataModel = (ObjectNativeDataModel)value;
		}
		
		private object GetEnableBehavior (object instance)
		{
			return (instance as Widget).EnableBehavior;
		}
		
		private void SetEnableBehavior (object instance, object value)
		{
			(instance as Widget).EnableBehavior = (System.Boolean)value;
		}
		
		private object GetMetaData (object instance)
		{
			return (instance as Widget).MetaData;
		}
		
		/// <summary>
		/// MetaData expects an ObjectsMetaData; any other type throws InvalidCastException.
		/// </summary>
		private void SetMetaData (object instance, object value)
		{
			(instance as Widget).MetaData = (ObjectsMetaData)value;
		}
		
		private object GetId (object instance)
		{
			return (instance as Widget).Id;
		}
		
		/// <summary>
		/// Id is stored as given. This method does no format or uniqueness check, so any such rule
		/// must come from Widget or its callers.
		/// </summary>
		private void SetId (object instance, object value)
		{
			(instance as Widget).Id = (System.String)value;
		}
		
		private object GetName (object instance)
		{
			return (instance as Widget).Name;
		}
		
		/// <summary>
		/// Name is the last registered entry and takes any string, including null.
		/// </summary>
		private void SetName (object instance, object value)
		{
			(instance as Widget).Name = (System.String)value;
		}
		
		#endregion
	}
}
