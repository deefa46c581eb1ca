/*
 * Builds a name-keyed table of untyped getter and setter delegates for UILabel, so that code
 * holding only an object and a property name can read or write that property through ordinary
 * compiled property access instead of runtime reflection. The constructor passes each name and its
 * pair of delegates to the inherited AddAccessor, and after that the class keeps no state of its
 * own. Every getter takes the instance as object, treats it as UILabel and returns the property as
 * object, boxing value types. Every setter casts its value to the property's declared type and
 * assigns it. A caller must pass a UILabel and a value of the declared type, or the call throws.
 */
using System; 
using System.Collections.Generic; 
using System.Linq; 
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Engine.StaticReflection; 
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.Shapes; 
using RenriNex.Objects.Models.Abstracts; 
using RenriNex.Objects.Models.Components; 
using RenriNex.Mathematics; 
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle; 
using RenriNex.Objects.Models.Resources.Styles; 
using RenriNex.Objects.Models.Events; 
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl; 

namespace RenriNex.SerializerBooster 
{
    /// <summary>
    /// Declares no fields. All it knows is the set of name-to-delegate registrations made in the
    /// constructor, which the ReflectionAccessors base stores. The private methods below can be
    /// reached from outside only through those registered delegates.
    /// </summary>
    public class AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlUILabel : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        /// <summary>
        /// The parameterless base constructor runs before any AddAccessor call. Each delegate is
        /// bound to this accessor object, but none of the bound methods touch its state, so one
        /// accessor object can serve any number of UILabel instances.
        /// </summary>
        public AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlUILabel() : base()
        {
            // Each registration pairs a string with a getter and a setter that read and write the
            // UILabel property of that same name. Renaming a property means changing the literal
            // and both methods together, because the compiler checks the property names inside the
            // methods but not the string.
            base.AddAccessor("LeftTop", new Func<object, object>(GetLeftTop), 
new Action<object, object>(SetLeftTop));
            base.AddAccessor("RightBottom", new Func<object, object>(GetRightBottom), 
new Action<object, object>(SetRightBottom));
            base.AddAccessor("Shapes", new Func<object, object>(GetShapes), 
new Action<object, object>(SetShapes));
            base.AddAccessor("DragReceiversData", new Func<object, object>(GetDragReceiversData), 
new Action<object, object>(SetDragReceiversData));
            // Parent and Childs have separate entries, and this class never updates one when the
            // other is set through the table.
            base.AddAccessor("Parent", new Func<object, object>(GetParent), 
new Action<object, object>(SetParent));
            base.AddAccessor("Childs", new Func<object, object>(GetChilds), 
new Action<object, object>(SetChilds));
            base.AddAccessor("Components", new Func<object, object>(GetComponents), 
new Action<object, object>(SetComponents));
            base.AddAccessor("ComponentsGroups", new Func<object, object>(GetComponentsGroups), 
new Action<object, object>(SetComponentsGroups));
            base.AddAccessor("Style", new Func<object, object>(GetStyle), 
new Action<object, object>(SetStyle));
            base.AddAccessor("Text", new Func<object, object>(GetText), 
new Action<object, object>(SetText));
            base.AddAccessor("TextComponent", new Func<object, object>(GetTextComponent), 
new Action<object, object>(SetTextComponent));
            base.AddAccessor("Spacing", new Func<object, object>(GetSpacing), 
new Action<object, object>(SetSpacing));
            base.AddAccessor("Interval", new Func<object, object>(GetInterval), 
new Action<object, object>(SetInterval));
            base.AddAccessor("Scale", new Func<object, object>(GetScale), 
new Action<object, object>(SetScale));
            base.AddAccessor("Padding", new Func<object, object>(GetPadding), 
new Action<object, object>(SetPadding));
            base.AddAccessor("Margin", new Func<object, object>(GetMargin), 
new Action<object, object>(SetMargin));
            base.AddAccessor("HorizontalAlign", new Func<object, object>(GetHorizontalAlign), 
new Action<object, object>(SetHorizontalAlign));
            base.AddAccessor("VerticalAlign", new Func<object, object>(GetVerticalAlign), 
new Action<object, object>(SetVerticalAlign));
            base.AddAccessor("StyleResource", new Func<object, object>(GetStyleResource), 
new Action<object, object>(SetStyleResource));
            base.AddAccessor("AutoSize", new Func<object, object>(GetAutoSize), 
new Action<object, object>(SetAutoSize));
            base.AddAccessor("MaxWidth", new Func<object, object>(GetMaxWidth), 
new Action<object, object>(SetMaxWidth));
            base.AddAccessor("MinWidth", new Func<object, object>(GetMinWidth), 
new Action<object, object>(SetMinWidth));
            base.AddAccessor("MinHeight", new Func<object, object>(GetMinHeight), 
new Action<object, object>(SetMinHeight));
            base.AddAccessor("TextColor", new Func<object, object>(GetTextColor), 
new Action<object, object>(SetTextColor));
            base.AddAccessor("MultyLineSettings", new Func<object, object>(GetMultyLineSettings), 
new Action<object, object>(SetMultyLineSettings));
            base.AddAccessor("TextScale", new Func<object, object>(GetTextScale), 
new Action<object, object>(SetTextScale));
            // OnSymbolDown, OnSymbolUp and the Move through LeaveReceiver entries hold Event
            // values and are registered exactly like plain data. Reading or writing one is a
            // property get or set, not a handler subscription.
            base.AddAccessor("OnSymbolDown", new Func<object, object>(GetOnSymbolDown), 
new Action<object, object>(SetOnSymbolDown));
            base.AddAccessor("OnSymbolUp", new Func<object, object>(GetOnSymbolUp), 
new Action<object, object>(SetOnSymbolUp));
            base.AddAccessor("FitWidth", new Func<object, object>(GetFitWidth), 
new Action<object, object>(SetFitWidth));
            base.AddAccessor("FitHeight", new Func<object, object>(GetFitHeight), 
new Action<object, object>(SetFitHeight));
            base.AddAccessor("ShapeType", new Func<object, object>(GetShapeType), 
new Action<object, object>(SetShapeType));
            base.AddAccessor("LockWidth", new Func<object, object>(GetLockWidth), 
new Action<object, object>(SetLockWidth));
            base.AddAccessor("LockHeight", new Func<object, object>(GetLockHeight), 
new Action<object, object>(SetLockHeight));
            // Width and Height are registered as ordinary read-write entries beside LockWidth and
            // LockHeight. The setters below write the value without consulting the lock flags.
            base.AddAccessor("Width", new Func<object, object>(GetWidth), 
new Action<object, object>(SetWidth));
            base.AddAccessor("Height", new Func<object, object>(GetHeight), 
new Action<object, object>(SetHeight));
            base.AddAccessor("IgnoreLighting", new Func<object, object>(GetIgnoreLighting), 
new Action<object, object>(SetIgnoreLighting));
            base.AddAccessor("DragMode", new Func<object, object>(GetDragMode), 
new Action<object, object>(SetDragMode));
            base.AddAccessor("Move", new Func<object, object>(GetMove), 
new Action<object, object>(SetMove));
            base.AddAccessor("Down", new Func<object, object>(GetDown), 
new Action<object, object>(SetDown));
            base.AddAccessor("Up", new Func<object, object>(GetUp), 
new Action<object, object>(SetUp));
            base.AddAccessor("Drag", new Func<object, object>(GetDrag), 
new Action<object, object>(SetDrag));
            base.AddAccessor("DragStart", new Func<object, object>(GetDragStart), 
new Action<object, object>(SetDragStart));
            base.AddAccessor("DragEnd", new Func<object, object>(GetDragEnd), 
new Action<object, object>(SetDragEnd));
            base.AddAccessor("EnterReceiver", new Func<object, object>(GetEnterReceiver), 
new Action<object, object>(SetEnterReceiver));
            base.AddAccessor("LeaveReceiver", new Func<object, object>(GetLeaveReceiver), 
new Action<object, object>(SetLeaveReceiver));
            base.AddAccessor("DragRestriction", new Func<object, object>(GetDragRestriction), 
new Action<object, object>(SetDragRestriction));
            base.AddAccessor("DragFromX", new Func<object, object>(GetDragFromX), 
new Action<object, object>(SetDragFromX));
            base.AddAccessor("DragFromY", new Func<object, object>(GetDragFromY), 
new Action<object, object>(SetDragFromY));
            base.AddAccessor("DragToX", new Func<object, object>(GetDragToX), 
new Action<object, object>(SetDragToX));
            base.AddAccessor("DragToY", new Func<object, object>(GetDragToY), 
new Action<object, object>(SetDragToY));
            base.AddAccessor("Draggable", new Func<object, object>(GetDraggable), 
new Action<object, object>(SetDraggable));
            base.AddAccessor("AllowDragRotation", new Func<object, object>(GetAllowDragRotation), 
new Action<object, object>(SetAllowDragRotation));
            base.AddAccessor("AllowDragScale", new Func<object, object>(GetAllowDragScale), 
new Action<object, object>(SetAllowDragScale));
            base.AddAccessor("MinDragScale", new Func<object, object>(GetMinDragScale), 
new Action<object, object>(SetMinDragScale));
            base.AddAccessor("MaxDragScale", new Func<object, object>(GetMaxDragScale), 
new Action<object, object>(SetMaxDragScale));
            base.AddAccessor("BackAfterDrag", new Func<object, object>(GetBackAfterDrag), 
new Action<object, object>(SetBackAfterDrag));
            base.AddAccessor("PassThrough", new Func<object, object>(GetPassThrough), 
new Action<object, object>(SetPassThrough));
            // Tags is the only entry typed as a string array, and its setter needs an actual
            // string[].
            base.AddAccessor("Tags", new Func<object, object>(GetTags), 
new Action<object, object>(SetTags));
            base.AddAccessor("Expanded", new Func<object, object>(GetExpanded), 
new Action<object, object>(SetExpanded));
            base.AddAccessor("AnchorSafeZone", new Func<object, object>(GetAnchorSafeZone), 
new Action<object, object>(SetAnchorSafeZone));
            base.AddAccessor("AnchorLeft", new Func<object, object>(GetAnchorLeft), 
new Action<object, object>(SetAnchorLeft));
            base.AddAccessor("AnchorTop", new Func<object, object>(GetAnchorTop), 
new Action<object, object>(SetAnchorTop));
            base.AddAccessor("AnchorRight", new Func<object, object>(GetAnchorRight), 
new Action<object, object>(SetAnchorRight));
            base.AddAccessor("AnchorBottom", new Func<object, object>(GetAnchorBottom), 
new Action<object, object>(SetAnchorBottom));
            base.AddAccessor("AdditiveBlend", new Func<object, object>(GetAdditiveBlend), 
new Action<object, object>(SetAdditiveBlend));
            base.AddAccessor("Blend", new Func<object, object>(GetBlend), 
new Action<object, object>(SetBlend));
            base.AddAccessor("OptimizeTransform", new Func<object, object>(GetOptimizeTransform), 
new Action<object, object>(SetOptimizeTransform));
            base.AddAccessor("UserInteractions", new Func<object, object>(GetUserInteractions), 
new Action<object, object>(SetUserInteractions));
            base.AddAccessor("ChildsVisibility", new Func<object, object>(GetChildsVisibility), 
new Action<object, object>(SetChildsVisibility));
            base.AddAccessor("Layer", new Func<object, object>(GetLayer), 
new Action<object, object>(SetLayer));
            base.AddAccessor("RotationY", new Func<object, object>(GetRotationY), 
new Action<object, object>(SetRotationY));
            base.AddAccessor("RotationX", new Func<object, object>(GetRotationX), 
new Action<object, object>(SetRotationX));
            base.AddAccessor("Color", new Func<object, object>(GetColor), 
new Action<object, object>(SetColor));
            base.AddAccessor("Visible", new Func<object, object>(GetVisible), 
new Action<object, object>(SetVisible));
            base.AddAccessor("Locked", new Func<object, object>(GetLocked), 
new Action<object, object>(SetLocked));
            base.AddAccessor("StaticRendering", new Func<object, object>(GetStaticRendering), 
new Action<object, object>(SetStaticRendering));
            base.AddAccessor("Transform", new Func<object, object>(GetTransform), 
new Action<object, object>(SetTransform));
            base.AddAccessor("Enabled", new Func<object, object>(GetEnabled), 
new Action<object, object>(SetEnabled));
            base.AddAccessor("HighLighted", new Func<object, object>(GetHighLighted), 
new Action<object, object>(SetHighLighted));
            base.AddAccessor("HighLightColor", new Func<object, object>(GetHighLightColor), 
new Action<object, object>(SetHighLightColor));
            base.AddAccessor("StencilMask", new Func<object, object>(GetStencilMask), 
new Action<object, object>(SetStencilMask));
            base.AddAccessor("DynamicBody", new Func<object, object>(GetDynamicBody), 
new Action<object, object>(SetDynamicBody));
            base.AddAccessor("FixedRotation", new Func<object, object>(GetFixedRotation), 
new Action<object, object>(SetFixedRotation));
            base.AddAccessor("Behavior", new Func<object, object>(GetBehavior), 
new Action<object, object>(SetBehavior));
            base.AddAccessor("BehaviorOptions", new Func<object, object>(GetBehaviorOptions), 
new Action<object, object>(SetBehaviorOptions));
            base.AddAccessor("NativeDataModel", new Func<object, object>(GetNativeDataModel), 
new Action<object, object>(SetNativeDataModel));
            base.AddAccessor("EnableBehavior", new Func<object, object>(GetEnableBehavior), 
new Action<object, object>(SetEnableBehavior));
            base.AddAccessor("MetaData", new Func<object, object>(GetMetaData), 
new Action<object, object>(SetMetaData));
            // Id and Name are the last two registrations. A UILabel property with no AddAccessor
            // call in this constructor gets no delegate pair from it.
            base.AddAccessor("Id", new Func<object, object>(GetId), 
new Action<object, object>(SetId));
            base.AddAccessor("Name", new Func<object, object>(GetName), 
new Action<object, object>(SetName));
        }
		/// <summary>
		/// Uses as rather than a cast, so a null instance or an object of another type yields null,
		/// and reading LeftTop then throws NullReferenceException instead of InvalidCastException.
		/// Every getter in this class behaves this way.
		/// </summary>
		private object GetLeftTop(object instance)
		{
			return (instance as UILabel).LeftTop;
		}
		/// <summary>
		/// C# evaluates the cast of value before it invokes the setter on the possibly null
		/// receiver. A wrong value type therefore reports InvalidCastException even when the
		/// instance is also wrong, while a good value with a wrong instance gives
		/// NullReferenceException.
		/// </summary>
		private void SetLeftTop(object instance, object value)
		{
			(instance as UILabel).LeftTop = (RenriNex.Mathematics.Vector)value;
		}
		private object GetRightBottom(object instance)
		{
			return (instance as UILabel).RightBottom;
		}
		private void SetRightBottom(object instance, object value)
		{
			(instance as UILabel).RightBottom = (RenriNex.Mathematics.Vector)value;
		}
		/// <summary>
		/// Arrays are reference types, so no boxing happens; the caller receives whatever array the
		/// Shapes getter returns.
		/// </summary>
		private object GetShapes(object instance)
		{
			return (instance as UILabel).Shapes;
		}
		/// <summary>
		/// Null passes an array cast, so SetShapes with null assigns null to Shapes. Any other
		/// type, such as a List of UIShape, throws InvalidCastException.
		/// </summary>
		private void SetShapes(object instance, object value)
		{
			(instance as UILabel).Shapes = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.Shapes.UIShape[])value;
		}
		/// <summary>
		/// The list is a reference type, so no boxing happens, and the caller gets the same list
		/// object the property returns.
		/// </summary>
		private object GetDragReceiversData(object instance)
		{
			return (instance as UILabel).DragReceiversData;
		}
		/// <summary>
		/// Generic types are invariant, so the value must be a List&lt;DragReceiver&gt; or a class
		/// derived from it. A List of a DragReceiver subtype, an array or any other IEnumerable
		/// throws InvalidCastException, and null is assigned unchanged.
		/// </summary>
		private void SetDragReceiversData(object instance, object value)
		{
			(instance as UILabel).DragReceiversData = (System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>)value;
		}
		private object GetParent(object instance)
		{
			return (instance as UILabel).Parent;
		}
		private void SetParent(object instance, object value)
		{
			(instance as UILabel).Parent = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		private object GetChilds(object instance)
		{
			return (instance as UILabel).Childs;
		}
		/// <summary>
		/// Follows the same rule as DragReceiversData: only a List&lt;VisualObject&gt;, or a
		/// subclass of that list type, passes. A List of a VisualObject subtype fails even though
		/// each of its elements would fit.
		/// </summary>
		private void SetChilds(object instance, object value)
		{
			(instance as UILabel).Childs = (System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>)value;
		}
		private object GetComponents(object instance)
		{
			return (instance as UILabel).Components;
		}
		private void SetComponents(object instance, object value)
		{
			(instance as UILabel).Components = (System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>)value;
		}
		private object GetComponentsGroups(object instance)
		{
			return (instance as UILabel).ComponentsGroups;
		}
		/// <summary>
		/// The dictionary must be typed exactly with string keys and ComponentsGroup values. A
		/// Dictionary&lt;string, object&gt; holding the same entries still throws
		/// InvalidCastException.
		/// </summary>
		private void SetComponentsGroups(object instance, object value)
		{
			(instance as UILabel).ComponentsGroups = (System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value;
		}
		private object GetStyle(object instance)
		{
			return (instance as UILabel).Style;
		}
		/// <summary>
		/// Style takes UIStyleLabel, while StyleResource below takes ResourceStyleLabel. They are
		/// separate properties, and this class never copies one into the other.
		/// </summary>
		private void SetStyle(object instance, object value)
		{
			(instance as UILabel).Style = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleLabel)value;
		}
		private object GetText(object instance)
		{
			return (instance as UILabel).Text;
		}
		/// <summary>
		/// A string cast does no conversion. Null is assigned as it is, while a char, a number or a
		/// StringBuilder throws InvalidCastException instead of becoming text.
		/// </summary>
		private void SetText(object instance, object value)
		{
			(instance as UILabel).Text = (System.String)value;
		}
		private object GetTextComponent(object instance)
		{
			return (instance as UILabel).TextComponent;
		}
		/// <summary>
		/// TextComponent is a separate property from Text. Setting Text through this table does not
		/// assign TextComponent here, and the reverse also holds.
		/// </summary>
		private void SetTextComponent(object instance, object value)
		{
			(instance as UILabel).TextComponent = (RenriNex.Objects.Models.Components.TextComponent)value;
		}
		/// <summary>
		/// Spacing is a System.Single, so the getter boxes it and each call returns a new box. The
		/// caller must unbox it as float; unboxing it as double throws.
		/// </summary>
		private object GetSpacing(object instance)
		{
			return (instance as UILabel).Spacing;
		}
		/// <summary>
		/// Unboxing requires the boxed type to be exactly Single. A value boxed from 2.5f works,
		/// but one boxed from 2.5 (a double) or from 2 (an int) throws InvalidCastException, and
		/// null throws NullReferenceException. Every float setter in this class behaves this way.
		/// </summary>
		private void SetSpacing(object instance, object value)
		{
			(instance as UILabel).Spacing = (System.Single)value;
		}
		private object GetInterval(object instance)
		{
			return (instance as UILabel).Interval;
		}
		/// <summary>
		/// This method calls only the Interval setter; Spacing is a separate entry.
		/// </summary>
		private void SetInterval(object instance, object value)
		{
			(instance as UILabel).Interval = (System.Single)value;
		}
		private object GetScale(object instance)
		{
			return (instance as UILabel).Scale;
		}
		/// <summary>
		/// Scale and TextScale are distinct float properties with separate entries. This setter
		/// writes Scale only and checks no range, so zero or negative values reach the label
		/// unchanged.
		/// </summary>
		private void SetScale(object instance, object value)
		{
			(instance as UILabel).Scale = (System.Single)value;
		}
		private object GetPadding(object instance)
		{
			return (instance as UILabel).Padding;
		}
		/// <summary>
		/// Padding and Margin both take a UIStyleShift, so a value produced for one also
		/// type-checks for the other. The two setters differ only in which property they assign.
		/// </summary>
		private void SetPadding(object instance, object value)
		{
			(instance as UILabel).Padding = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift)value;
		}
		private object GetMargin(object instance)
		{
			return (instance as UILabel).Margin;
		}
		private void SetMargin(object instance, object value)
		{
			(instance as UILabel).Margin = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift)value;
		}
		private object GetHorizontalAlign(object instance)
		{
			return (instance as UILabel).HorizontalAlign;
		}
		private void SetHorizontalAlign(object instance, object value)
		{
			(instance as UILabel).HorizontalAlign = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleHorizontalAlingNoneble)value;
		}
		private object GetVerticalAlign(object instance)
		{
			return (instance as UILabel).VerticalAlign;
		}
		private void SetVerticalAlign(object instance, object value)
		{
			(instance as UILabel).VerticalAlign = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleVerticalAlingNoneble)value;
		}
		private object GetStyleResource(object instance)
		{
			return (instance as UILabel).StyleResource;
		}
		private void SetStyleResource(object instance, object value)
		{
			(instance as UILabel).StyleResource = (RenriNex.Objects.Models.Resources.Styles.ResourceStyleLabel)value;
		}
		/// <summary>
		/// The bool comes back boxed, so callers should unbox it before comparing: two boxes
		/// holding true are different objects, and == on object compares references.
		/// </summary>
		private object GetAutoSize(object instance)
		{
			return (instance as UILabel).AutoSize;
		}
		/// <summary>
		/// Only a boxed bool passes. An int 1 or the string "true" throws InvalidCastException, and
		/// null throws NullReferenceException. All Boolean setters in this class share that rule.
		/// </summary>
		private void SetAutoSize(object instance, object value)
		{
			(instance as UILabel).AutoSize = (System.Boolean)value;
		}
		private object GetMaxWidth(object instance)
		{
			return (instance as UILabel).MaxWidth;
		}
		/// <summary>
		/// MaxWidth, MinWidth and MinHeight are written independently with no cross-check. For
		/// example, a MinWidth of 200 and a MaxWidth of 100 are both passed to the label as given.
		/// </summary>
		private void SetMaxWidth(object instance, object value)
		{
			(instance as UILabel).MaxWidth = (System.Single)value;
		}
		private object GetMinWidth(object instance)
		{
			return (instance as UILabel).MinWidth;
		}
		private void SetMinWidth(object instance, object value)
		{
			(instance as UILabel).MinWidth = (System.Single)value;
		}
		private object GetMinHeight(object instance)
		{
			return (instance as UILabel).MinHeight;
		}
		private void SetMinHeight(object instance, object value)
		{
			(instance as UILabel).MinHeight = (System.Single)value;
		}
		private object GetTextColor(object instance)
		{
			return (instance as UILabel).TextColor;
		}
		/// <summary>
		/// TextColor and Color are separate Color-typed properties, each with its own entry, and
		/// this setter assigns TextColor only.
		/// </summary>
		private void SetTextColor(object instance, object value)
		{
			(instance as UILabel).TextColor = (RenriNex.Mathematics.Color)value;
		}
		private object GetMultyLineSettings(object instance)
		{
			return (instance as UILabel).MultyLineSettings;
		}
		private void SetMultyLineSettings(object instance, object value)
		{
			(instance as UILabel).MultyLineSettings = (RenriNex.Objects.Models.Resources.Styles.MultyLineSettings)value;
		}
		private object GetTextScale(object instance)
		{
			return (instance as UILabel).TextScale;
		}
		private void SetTextScale(object instance, object value)
		{
			(instance as UILabel).TextScale = (System.Single)value;
		}
		private object GetOnSymbolDown(object instance)
		{
			return (instance as UILabel).OnSymbolDown;
		}
		/// <summary>
		/// The Event-typed setters use plain assignment through the property setter. No handler is
		/// added or removed with +=, so whatever the UILabel setter does with a new Event is what
		/// happens.
		/// </summary>
		private void SetOnSymbolDown(object instance, object value)
		{
			(instance as UILabel).OnSymbolDown = (RenriNex.Objects.Models.Events.Event)value;
		}
		private object GetOnSymbolUp(object instance)
		{
			return (instance as UILabel).OnSymbolUp;
		}
		private void SetOnSymbolUp(object instance, object value)
		{
			(instance as UILabel).OnSymbolUp = (RenriNex.Objects.Models.Events.Event)value;
		}
		private object GetFitWidth(object instance)
		{
			return (instance as UILabel).FitWidth;
		}
		/// <summary>
		/// FitWidth and FitHeight are set independently of AutoSize, and this class derives none of
		/// them from another.
		/// </summary>
		private void SetFitWidth(object instance, object value)
		{
			(instance as UILabel).FitWidth = (System.Boolean)value;
		}
		private object GetFitHeight(object instance)
		{
			return (instance as UILabel).FitHeight;
		}
		private void SetFitHeight(object instance, object value)
		{
			(instance as UILabel).FitHeight = (System.Boolean)value;
		}
		private object GetShapeType(object instance)
		{
			return (instance as UILabel).ShapeType;
		}
		/// <summary>
		/// The Shapes array and ShapeType are set through separate entries, and neither setter
		/// touches the other.
		/// </summary>
		private void SetShapeType(object instance, object value)
		{
			(instance as UILabel).ShapeType = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIShapeType)value;
		}
		private object GetLockWidth(object instance)
		{
			return (instance as UILabel).LockWidth;
		}
		/// <summary>
		/// LockWidth is written as a plain bool. SetWidth below does not read it, so the two can be
		/// set in either order through this table.
		/// </summary>
		private void SetLockWidth(object instance, object value)
		{
			(instance as UILabel).LockWidth = (System.Boolean)value;
		}
		private object GetLockHeight(object instance)
		{
			return (instance as UILabel).LockHeight;
		}
		private void SetLockHeight(object instance, object value)
		{
			(instance as UILabel).LockHeight = (System.Boolean)value;
		}
		private object GetWidth(object instance)
		{
			return (instance as UILabel).Width;
		}
		/// <summary>
		/// Writes Width directly from a boxed float. A value of 320f passes, but 320 boxed as an
		/// int throws InvalidCastException.
		/// </summary>
		private void SetWidth(object instance, object value)
		{
			(instance as UILabel).Width = (System.Single)value;
		}
		private object GetHeight(object instance)
		{
			return (instance as UILabel).Height;
		}
		private void SetHeight(object instance, object value)
		{
			(instance as UILabel).Height = (System.Single)value;
		}
		private object GetIgnoreLighting(object instance)
		{
			return (instance as UILabel).IgnoreLighting;
		}
		private void SetIgnoreLighting(object instance, object value)
		{
			(instance as UILabel).IgnoreLighting = (System.Boolean)value;
		}
		private object GetDragMode(object instance)
		{
			return (instance as UILabel).DragMode;
		}
		/// <summary>
		/// DragMode is assigned by explicit cast. The drag settings below are each independent
		/// entries, and no combination of them is checked here.
		/// </summary>
		private void SetDragMode(object instance, object value)
		{
			(instance as UILabel).DragMode = (RenriNex.Objects.Models.Abstracts.DragMode)value;
		}
		private object GetMove(object instance)
		{
			return (instance as UILabel).Move;
		}
		private void SetMove(object instance, object value)
		{
			(instance as UILabel).Move = (RenriNex.Objects.Models.Events.Event)value;
		}
		private object GetDown(object instance)
		{
			return (instance as UILabel).Down;
		}
		private void SetDown(object instance, object value)
		{
			(instance as UILabel).Down = (RenriNex.Objects.Models.Events.Event)value;
		}
		private object GetUp(object instance)
		{
			return (instance as UILabel).Up;
		}
		private void SetUp(object instance, object value)
		{
			(instance as UILabel).Up = (RenriNex.Objects.Models.Events.Event)value;
		}
		private object GetDrag(object instance)
		{
			return (instance as UILabel).Drag;
		}
		private void SetDrag(object instance, object value)
		{
			(instance as UILabel).Drag = (RenriNex.Objects.Models.Events.Event)value;
		}
		private object GetDragStart(object instance)
		{
			return (instance as UILabel).DragStart;
		}
		private void SetDragStart(object instance, object value)
		{
			(instance as UILabel).DragStart = (RenriNex.Objects.Models.Events.Event)value;
		}
		private object GetDragEnd(object instance)
		{
			return (instance as UILabel).DragEnd;
		}
		private void SetDragEnd(object instance, object value)
		{
			(instance as UILabel).DragEnd = (RenriNex.Objects.Models.Events.Event)value;
		}
		private object GetEnterReceiver(object instance)
		{
			return (instance as UILabel).EnterReceiver;
		}
		private void SetEnterReceiver(object instance, object value)
		{
			(instance as UILabel).EnterReceiver = (RenriNex.Objects.Models.Events.Event)value;
		}
		private object GetLeaveReceiver(object instance)
		{
			return (instance as UILabel).LeaveReceiver;
		}
		private void SetLeaveReceiver(object instance, object value)
		{
			(instance as UILabel).LeaveReceiver = (RenriNex.Objects.Models.Events.Event)value;
		}
		private object GetDragRestriction(object instance)
		{
			return (instance as UILabel).DragRestriction;
		}
		private void SetDragRestriction(object instance, object value)
		{
			(instance as UILabel).DragRestriction = (System.Boolean)value;
		}
		private object GetDragFromX(object instance)
		{
			return (instance as UILabel).DragFromX;
		}
		/// <summary>
		/// DragFromX, DragFromY, DragToX and DragToY are set one at a time. With DragFromX 100 and
		/// DragToX 50, both setters pass their values through unchanged, because this class does
		/// not enforce any ordering of the bounds.
		/// </summary>
		private void SetDragFromX(object instance, object value)
		{
			(instance as UILabel).DragFromX = (System.Single)value;
		}
		private object GetDragFromY(object instance)
		{
			return (instance as UILabel).DragFromY;
		}
		private void SetDragFromY(object instance, object value)
		{
			(instance as UILabel).DragFromY = (System.Single)value;
		}
		private object GetDragToX(object instance)
		{
			return (instance as UILabel).DragToX;
		}
		private void SetDragToX(object instance, object value)
		{
			(instance as UILabel).DragToX = (System.Single)value;
		}
		private object GetDragToY(object instance)
		{
			return (instance as UILabel).DragToY;
		}
		private void SetDragToY(object instance, object value)
		{
			(instance as UILabel).DragToY = (System.Single)value;
		}
		/// <summary>
		/// Draggable, AllowDragRotation and AllowDragScale are separate bool entries, so enabling
		/// AllowDragScale here does not set Draggable.
		/// </summary>
		private object GetDraggable(object instance)
		{
			return (instance as UILabel).Draggable;
		}
		private void SetDraggable(object instance, object value)
		{
			(instance as UILabel).Draggable = (System.Boolean)value;
		}
		private object GetAllowDragRotation(object instance)
		{
			return (instance as UILabel).AllowDragRotation;
		}
		private void SetAllowDragRotation(object instance, object value)
		{
			(instance as UILabel).AllowDragRotation = (System.Boolean)value;
		}
		private object GetAllowDragScale(object instance)
		{
			return (instance as UILabel).AllowDragScale;
		}
		private void SetAllowDragScale(object instance, object value)
		{
			(instance as UILabel).AllowDragScale = (System.Boolean)value;
		}
		private object GetMinDragScale(object instance)
		{
			return (instance as UILabel).MinDragScale;
		}
		/// <summary>
		/// MinDragScale and MaxDragScale are independent floats. A minimum of 2 with a maximum of
		/// 0.5 reaches the label unchanged.
		/// </summary>
		private void SetMinDragScale(object instance, object value)
		{
			(instance as UILabel).MinDragScale = (System.Single)value;
		}
		private object GetMaxDragScale(object instance)
		{
			return (instance as UILabel).MaxDragScale;
		}
		private void SetMaxDragScale(object instance, object value)
		{
			(instance as UILabel).MaxDragScale = (System.Single)value;
		}
		private object GetBackAfterDrag(object instance)
		{
			return (instance as UILabel).BackAfterDrag;
		}
		private void SetBackAfterDrag(object instance, object value)
		{
			(instance as UILabel).BackAfterDrag = (System.Boolean)value;
		}
		private object GetPassThrough(object instance)
		{
			return (instance as UILabel).PassThrough;
		}
		private void SetPassThrough(object instance, object value)
		{
			(instance as UILabel).PassThrough = (System.Boolean)value;
		}
		private object GetTags(object instance)
		{
			return (instance as UILabel).Tags;
		}
		/// <summary>
		/// Array covariance only works toward base element types. A string[] passes, but an
		/// object[] holding only strings throws InvalidCastException, as does a List&lt;string&gt;.
		/// Null is assigned as it is.
		/// </summary>
		private void SetTags(object instance, object value)
		{
			(instance as UILabel).Tags = (System.String[])value;
		}
		private object GetExpanded(object instance)
		{
			return (instance as UILabel).Expanded;
		}
		private void SetExpanded(object instance, object value)
		{
			(instance as UILabel).Expanded = (System.Boolean)value;
		}
		private object GetAnchorSafeZone(object instance)
		{
			return (instance as UILabel).AnchorSafeZone;
		}
		/// <summary>
		/// AnchorSafeZone and the four side anchors are written one at a time, so setting
		/// AnchorLeft and AnchorRight together takes two separate calls.
		/// </summary>
		private void SetAnchorSafeZone(object instance, object value)
		{
			(instance as UILabel).AnchorSafeZone = (System.Boolean)value;
		}
		private object GetAnchorLeft(object instance)
		{
			return (instance as UILabel).AnchorLeft;
		}
		private void SetAnchorLeft(object instance, object value)
		{
			(instance as UILabel).AnchorLeft = (System.Boolean)value;
		}
		private object GetAnchorTop(object instance)
		{
			return (instance as UILabel).AnchorTop;
		}
		private void SetAnchorTop(object instance, object value)
		{
			(instance as UILabel).AnchorTop = (System.Boolean)value;
		}
		private object GetAnchorRight(object instance)
		{
			return (instance as UILabel).AnchorRight;
		}
		private void SetAnchorRight(object instance, object value)
		{
			(instance as UILabel).AnchorRight = (System.Boolean)value;
		}
		private object GetAnchorBottom(object instance)
		{
			return (instance as UILabel).AnchorBottom;
		}
		private void SetAnchorBottom(object instance, object value)
		{
			(instance as UILabel).AnchorBottom = (System.Boolean)value;
		}
		private object GetAdditiveBlend(object instance)
		{
			return (instance as UILabel).AdditiveBlend;
		}
		/// <summary>
		/// AdditiveBlend is a bool entry separate from Blend, which takes an ObjectBlendMode. This
		/// setter never changes Blend.
		/// </summary>
		private void SetAdditiveBlend(object instance, object value)
		{
			(instance as UILabel).AdditiveBlend = (System.Boolean)value;
		}
		private object GetBlend(object instance)
		{
			return (instance as UILabel).Blend;
		}
		private void SetBlend(object instance, object value)
		{
			(instance as UILabel).Blend = (RenriNex.Objects.Models.Abstracts.ObjectBlendMode)value;
		}
		private object GetOptimizeTransform(object instance)
		{
			return (instance as UILabel).OptimizeTransform;
		}
		private void SetOptimizeTransform(object instance, object value)
		{
			(instance as UILabel).OptimizeTransform = (System.Boolean)value;
		}
		private object GetUserInteractions(object instance)
		{
			return (instance as UILabel).UserInteractions;
		}
		/// <summary>
		/// UserInteractions, Enabled and Locked are three separate bool entries, and none of their
		/// setters writes the others.
		/// </summary>
		private void SetUserInteractions(object instance, object value)
		{
			(instance as UILabel).UserInteractions = (System.Boolean)value;
		}
		private object GetChildsVisibility(object instance)
		{
			return (instance as UILabel).ChildsVisibility;
		}
		private void SetChildsVisibility(object instance, object value)
		{
			(instance as UILabel).ChildsVisibility = (RenriNex.Objects.Models.Abstracts.ChildsVisibility)value;
		}
		private object GetLayer(object instance)
		{
			return (instance as UILabel).Layer;
		}
		/// <summary>
		/// Layer is cast to RenriNex.Objects.Models.Layer. It is a reference cast or an
		/// unboxing depending on what Layer is, and in both cases only that exact type, or a
		/// subtype if it is a class, is accepted.
		/// </summary>
		private void SetLayer(object instance, object value)
		{
			(instance as UILabel).Layer = (RenriNex.Objects.Models.Layer)value;
		}
		private object GetRotationY(object instance)
		{
			return (instance as UILabel).RotationY;
		}
		/// <summary>
		/// RotationY and RotationX are independent float entries. Values are passed through without
		/// wrapping, so 720f stays 720f on the way in.
		/// </summary>
		private void SetRotationY(object instance, object value)
		{
			(instance as UILabel).RotationY = (System.Single)value;
		}
		private object GetRotationX(object instance)
		{
			return (instance as UILabel).RotationX;
		}
		private void SetRotationX(object instance, object value)
		{
			(instance as UILabel).RotationX = (System.Single)value;
		}
		private object GetColor(object instance)
		{
			return (instance as UILabel).Color;
		}
		/// <summary>
		/// Color, TextColor and HighLightColor are separate properties that all take
		/// RenriNex.Mathematics.Color, so one value type-checks for any of them.
		/// </summary>
		private void SetColor(object instance, object value)
		{
			(instance as UILabel).Color = (RenriNex.Mathematics.Color)value;
		}
		private object GetVisible(object instance)
		{
			return (instance as UILabel).Visible;
		}
		/// <summary>
		/// Visible is set on the label alone. ChildsVisibility is a separate entry, and this setter
		/// does not write it.
		/// </summary>
		private void SetVisible(object instance, object value)
		{
			(instance as UILabel).Visible = (System.Boolean)value;
		}
		private object GetLocked(object instance)
		{
			return (instance as UILabel).Locked;
		}
		private void SetLocked(object instance, object value)
		{
			(instance as UILabel).Locked = (System.Boolean)value;
		}
		private object GetStaticRendering(object instance)
		{
			return (instance as UILabel).StaticRendering;
		}
		private void SetStaticRendering(object instance, object value)
		{
			(instance as UILabel).StaticRendering = (System.Boolean)value;
		}
		private object GetTransform(object instance)
		{
			return (instance as UILabel).Transform;
		}
		/// <summary>
		/// Transform takes an ObjectTransform. This class makes no copy of its own in either
		/// direction.
		/// </summary>
		private void SetTransform(object instance, object value)
		{
			(instance as UILabel).Transform = (RenriNex.Objects.Models.ObjectTransform)value;
		}
		private object GetEnabled(object instance)
		{
			return (instance as UILabel).Enabled;
		}
		private void SetEnabled(object instance, object value)
		{
			(instance as UILabel).Enabled = (System.Boolean)value;
		}
		private object GetHighLighted(object instance)
		{
			return (instance as UILabel).HighLighted;
		}
		/// <summary>
		/// HighLighted and HighLightColor are independent, so setting the color does not turn
		/// HighLighted on.
		/// </summary>
		private void SetHighLighted(object instance, object value)
		{
			(instance as UILabel).HighLighted = (System.Boolean)value;
		}
		private object GetHighLightColor(object instance)
		{
			return (instance as UILabel).HighLightColor;
		}
		private void SetHighLightColor(object instance, object value)
		{
			(instance as UILabel).HighLightColor = (RenriNex.Mathematics.Color)value;
		}
		private object GetStencilMask(object instance)
		{
			return (instance as UILabel).StencilMask;
		}
		/// <summary>
		/// StencilMask is a byte, so the boxed value must be a byte. (byte)255 passes, while 255
		/// boxed as an int throws InvalidCastException even though it fits in range.
		/// </summary>
		private void SetStencilMask(object instance, object value)
		{
			(instance as UILabel).StencilMask = (System.Byte)value;
		}
		private object GetDynamicBody(object instance)
		{
			return (instance as UILabel).DynamicBody;
		}
		/// <summary>
		/// DynamicBody and FixedRotation are independent bools set by plain assignment, and this
		/// class runs no check across them.
		/// </summary>
		private void SetDynamicBody(object instance, object value)
		{
			(instance as UILabel).DynamicBody = (System.Boolean)value;
		}
		private object GetFixedRotation(object instance)
		{
			return (instance as UILabel).FixedRotation;
		}
		private void SetFixedRotation(object instance, object value)
		{
			(instance as UILabel).FixedRotation = (System.Boolean)value;
		}
		private object GetBehavior(object instance)
		{
			return (instance as UILabel).Behavior;
		}
		/// <summary>
		/// Behavior is a string and EnableBehavior is a separate bool. This setter assigns the
		/// string, null included, and leaves EnableBehavior as it is.
		/// </summary>
		private void SetBehavior(object instance, object value)
		{
			(instance as UILabel).Behavior = (System.String)value;
		}
		private object GetBehaviorOptions(object instance)
		{
			return (instance as UILabel).BehaviorOptions;
		}
		private void SetBehaviorOptions(object instance, object value)
		{
			(instance as UILabel).BehaviorOptions = (RenriNex.Objects.Models.Abstracts.BehaviorOptions)value;
		}
		private object GetNativeDataModel(object instance)
		{
			return (instance as UILabel).NativeDataModel;
		}
		private void SetNativeDataModel(object instance, object value)
		{
			(instance as UILabel).NativeDataModel = (RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value;
		}
		private object GetEnableBehavior(object instance)
		{
			return (instance as UILabel).EnableBehavior;
		}
		private void SetEnableBehavior(object instance, object value)
		{
			(instance as UILabel).EnableBehavior = (System.Boolean)value;
		}
		/// <summary>
		/// Returns the ObjectsMetaData value as object, and this class makes no copy of it.
		/// </summary>
		private object GetMetaData(object instance)
		{
			return (instance as UILabel).MetaData;
		}
		private void SetMetaData(object instance, object value)
		{
			(instance as UILabel).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;
		}
		/// <summary>
		/// Returns the string Id, which is null if the property holds null. No boxing is involved,
		/// since string is a reference type.
		/// </summary>
		private object GetId(object instance)
		{
			return (instance as UILabel).Id;
		}
		/// <summary>
		/// Any string is assigned as Id, including null or an empty one. This class checks neither
		/// uniqueness nor format.
		/// </summary>
		private void SetId(object instance, object value)
		{
			(instance as UILabel).Id = (System.String)value;
		}
		private object GetName(object instance)
		{
			return (instance as UILabel).Name;
		}
		/// <summary>
		/// Like every other setter, this one casts before assigning. A non-string value throws
		/// InvalidCastException before the Name setter runs.
		/// </summary>
		private void SetName(object instance, object value)
		{
			(instance as UILabel).Name = (System.String)value;
		}
    }
}
