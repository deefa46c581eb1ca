/*
 * Gives a UIButton's properties string keys, each paired with a getter and a setter that work on
 * an instance passed as object. The constructor hands each name, with its two private methods, to
 * AddAccessor from the ReflectionAccessors base. The getters and setters keep no state of their
 * own and touch only the instance they receive. Getters return the property as object, so bool,
 * float and byte values come back boxed. Setters unbox or cast the incoming object to the
 * property's declared type before assigning it, so a caller must pass exactly that type.
 */
namespace RenriNex.SerializerBooster
{
/// <summary>
/// RenriNex serializer add-on
/// </summary>
public class AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlUIButton : RenriNex.Engine.StaticReflection.ReflectionAccessors
{
    /// <summary>
    /// All keys are registered here, so the whole table exists before the constructor returns. Each
    /// call turns two private method groups into delegates bound to this object and pairs them with
    /// a string literal. The compiler does not check that literal against the property, so renaming
    /// a property on UIButton leaves its key unchanged unless the string is edited as well. All 83
    /// keys here are distinct, and each equals the name of the property its getter and setter read
    /// and write.
    /// </summary>
    public AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlUIButton()
    {
	    // Every registration below follows this shape: the key, then a getter that takes only the
	    // instance, then a setter that takes the instance and the new value.
	    AddAccessor("LeftTop", GetLeftTop, SetLeftTop);
	    AddAccessor("RightBottom", GetRightBottom, SetRightBottom);
	    AddAccessor("Shapes", GetShapes, SetShapes);
	    AddAccessor("DragReceiversData", GetDragReceiversData, SetDragReceiversData);
	    // Parent and Childs are separate keys, and this class does nothing to one when the other
	    // is written.
	    AddAccessor("Parent", GetParent, SetParent);
	    AddAccessor("Childs", GetChilds, SetChilds);
	    // Components and ComponentsGroups are likewise independent entries, and this class does
	    // not keep the list and the dictionary in step.
	    AddAccessor("Components", GetComponents, SetComponents);
	    AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
	    AddAccessor("CanBeChecked", GetCanBeChecked, SetCanBeChecked);
	    AddAccessor("Checked", GetChecked, SetChecked);
	    AddAccessor("AllowClick", GetAllowClick, SetAllowClick);
	    AddAccessor("Icon", GetIcon, SetIcon);
	    AddAccessor("Style", GetStyle, SetStyle);
	    // Click shares the Event type with the Move through LeaveReceiver keys registered further
	    // down, so values for all of them pass through the same kind of cast.
	    AddAccessor("Click", GetClick, SetClick);
	    AddAccessor("StyleResource", GetStyleResource, SetStyleResource);
	    AddAccessor("MultyLineSettings", GetMultyLineSettings, SetMultyLineSettings);
	    AddAccessor("Text", GetText, SetText);
	    AddAccessor("TextComponent", GetTextComponent, SetTextComponent);
	    AddAccessor("Padding", GetPadding, SetPadding);
	    AddAccessor("TextColor", GetTextColor, SetTextColor);
	    AddAccessor("TextScale", GetTextScale, SetTextScale);
	    AddAccessor("FitWidth", GetFitWidth, SetFitWidth);
	    AddAccessor("FitHeight", GetFitHeight, SetFitHeight);
	    AddAccessor("ShapeType", GetShapeType, SetShapeType);
	    AddAccessor("LockWidth", GetLockWidth, SetLockWidth);
	    AddAccessor("LockHeight", GetLockHeight, SetLockHeight);
	    // Width and Height are registered apart from LeftTop and RightBottom, and writing one pair
	    // through these delegates makes this class recompute nothing for the other.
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
	    // The four DragFrom and DragTo keys carry float values, so a caller must box a float, not
	    // a double or an int, for each of them.
	    AddAccessor("DragFromX", GetDragFromX, SetDragFromX);
	    AddAccessor("DragFromY", GetDragFromY, SetDragFromY);
	    AddAccessor("DragToX", GetDragToX, SetDragToX);
	    AddAccessor("DragToY", GetDragToY, SetDragToY);
	    AddAccessor("Draggable", GetDraggable, SetDraggable);
	    AddAccessor("AllowDragRotation", GetAllowDragRotation, SetAllowDragRotation);
	    AddAccessor("AllowDragScale", GetAllowDragScale, SetAllowDragScale);
	    // MinDragScale and MaxDragScale are written independently, and each setter passes its
	    // value on unchanged: writing 3f to the minimum and then 1f to the maximum hands both
	    // numbers to the button as given.
	    AddAccessor("MinDragScale", GetMinDragScale, SetMinDragScale);
	    AddAccessor("MaxDragScale", GetMaxDragScale, SetMaxDragScale);
	    AddAccessor("BackAfterDrag", GetBackAfterDrag, SetBackAfterDrag);
	    AddAccessor("PassThrough", GetPassThrough, SetPassThrough);
	    AddAccessor("Tags", GetTags, SetTags);
	    AddAccessor("Expanded", GetExpanded, SetExpanded);
	    AddAccessor("AnchorSafeZone", GetAnchorSafeZone, SetAnchorSafeZone);
	    // The four side anchors, like AnchorSafeZone above, all take bool values and are set one
	    // key at a time.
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
	    // StencilMask is the only byte-typed key, so it is the one where a boxed int from an
	    // ordinary integer literal fails the setter's unboxing.
	    AddAccessor("StencilMask", GetStencilMask, SetStencilMask);
	    AddAccessor("DynamicBody", GetDynamicBody, SetDynamicBody);
	    AddAccessor("FixedRotation", GetFixedRotation, SetFixedRotation);
	    AddAccessor("Behavior", GetBehavior, SetBehavior);
	    AddAccessor("BehaviorOptions", GetBehaviorOptions, SetBehaviorOptions);
	    AddAccessor("NativeDataModel", GetNativeDataModel, SetNativeDataModel);
	    AddAccessor("EnableBehavior", GetEnableBehavior, SetEnableBehavior);
	    AddAccessor("MetaData", GetMetaData, SetMetaData);
	    // Id and Name are the last keys, and like Text and Behavior they carry plain strings.
	    AddAccessor("Id", GetId, SetId);
	    AddAccessor("Name", GetName, SetName);
    }
	
        // GetLeftTop => LeftTop
        // SetLeftTop => LeftTop
        private object GetLeftTop(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).LeftTop; }
        /// <summary>
        /// Each getter and setter here first applies "as UIButton" to the instance, and a null or
        /// any other type becomes null there. In a setter the value cast runs before the property
        /// setter is called. If the value is wrong, InvalidCastException comes first, even when the
        /// instance is wrong too. A null receiver throws NullReferenceException only when the
        /// property setter is invoked. For LeftTop, a non-null value whose runtime type is not
        /// Vector fails that cast.
        /// </summary>
        private void SetLeftTop(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).LeftTop = (RenriNex.Mathematics.Vector)value; }
        // GetRightBottom => RightBottom
        // SetRightBottom => RightBottom
        private object GetRightBottom(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).RightBottom; }
        /// <summary>
        /// RightBottom uses the same Vector type as LeftTop, and nothing here relates the two
        /// values to each other: each setter passes its own argument on untouched.
        /// </summary>
        private void SetRightBottom(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).RightBottom = (RenriNex.Mathematics.Vector)value; }
        // GetShapes => Shapes
        // SetShapes => Shapes
        private object GetShapes(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Shapes; }
        /// <summary>
        /// Array covariance lets an array declared with an element type derived from UIShape pass
        /// this cast. An object[] holding only UIShape items still throws InvalidCastException,
        /// because the runtime type of the array itself is checked.
        /// </summary>
        private void SetShapes(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Shapes = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.Shapes.UIShape[])value; }
        // GetDragReceiversData => DragReceiversData
        // SetDragReceiversData => DragReceiversData
        private object GetDragReceiversData(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).DragReceiversData; }
        /// <summary>
        /// Generic lists are invariant, so only a List&lt;DragReceiver&gt; or a subclass of it
        /// passes. A List&lt;object&gt; whose items are all DragReceiver instances still throws
        /// InvalidCastException.
        /// </summary>
        private void SetDragReceiversData(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).DragReceiversData = (System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>)value; }
        // GetParent => Parent
        // SetParent => Parent
        private object GetParent(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Parent; }
        /// <summary>
        /// The value passes the cast when its runtime type is VisualObject or derives from it. Only
        /// this button's own Parent property is assigned here.
        /// </summary>
        private void SetParent(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Parent = (RenriNex.Objects.Models.Abstracts.VisualObject)value; }
        // GetChilds => Childs
        // SetChilds => Childs
        private object GetChilds(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Childs; }
        /// <summary>
        /// A List&lt;UIButton&gt; fails this cast even when UIButton derives from VisualObject,
        /// because List&lt;T&gt; is invariant. Build the list as List&lt;VisualObject&gt; before
        /// passing it in.
        /// </summary>
        private void SetChilds(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Childs = (System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>)value; }
        // GetComponents => Components
        // SetComponents => Components
        private object GetComponents(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Components; }
        /// <summary>
        /// The cast checks only the runtime type of the list object, not its items. A
        /// List&lt;ObjectComponent&gt; or a subclass passes, while a list typed with a derived
        /// component element type fails.
        /// </summary>
        private void SetComponents(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Components = (System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>)value; }
        // GetComponentsGroups => ComponentsGroups
        // SetComponentsGroups => ComponentsGroups
        private object GetComponentsGroups(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).ComponentsGroups; }
        /// <summary>
        /// Only the dictionary's runtime type is checked, so a Dictionary&lt;string, object&gt;
        /// fails even if every value is a ComponentsGroup. The keys and groups inside pass through
        /// without inspection here.
        /// </summary>
        private void SetComponentsGroups(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).ComponentsGroups = (System.Collections.Generic.Dictionary<string,RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value; }
        // GetCanBeChecked => CanBeChecked
        // SetCanBeChecked => CanBeChecked
        private object GetCanBeChecked(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).CanBeChecked; }
        /// <summary>
        /// Unboxing to bool needs a boxed bool: (object)true works. (object)1 or the string "true"
        /// throws InvalidCastException, and a null value throws NullReferenceException, since null
        /// cannot unbox to a value type.
        /// </summary>
        private void SetCanBeChecked(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).CanBeChecked = (bool)value; }
        // GetChecked => Checked
        // SetChecked => Checked
        private object GetChecked(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Checked; }
        /// <summary>
        /// Written independently of CanBeChecked: this setter passes true on to Checked even when
        /// CanBeChecked currently holds false.
        /// </summary>
        private void SetChecked(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Checked = (bool)value; }
        // GetAllowClick => AllowClick
        // SetAllowClick => AllowClick
        private object GetAllowClick(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).AllowClick; }
        /// <summary>
        /// GetAllowClick boxes the bool into a new object on each call. A value read from it
        /// unboxes cleanly when passed back to this setter, which makes a get-then-set round trip
        /// keep its type.
        /// </summary>
        private void SetAllowClick(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).AllowClick = (bool)value; }
        // GetIcon => Icon
        // SetIcon => Icon
        private object GetIcon(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Icon; }
        /// <summary>
        /// Icon is typed as SpriteImageComponent, not the ObjectComponent used by the Components
        /// list. A component taken from that list is accepted here only if its runtime type is
        /// SpriteImageComponent or derives from it.
        /// </summary>
        private void SetIcon(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Icon = (RenriNex.Objects.Models.Components.SpriteImageComponent)value; }
        // GetStyle => Style
        // SetStyle => Style
        private object GetStyle(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Style; }
        /// <summary>
        /// The cast targets UIStyleButton from the UIStyle namespace. A style object of another
        /// type fails before the property setter runs.
        /// </summary>
        private void SetStyle(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Style = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleButton)value; }
        // GetClick => Click
        // SetClick => Click
        private object GetClick(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Click; }
        /// <summary>
        /// Click uses the same Event type as the pointer and drag keys, and a value of another type
        /// fails the cast before the property setter runs.
        /// </summary>
        private void SetClick(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Click = (RenriNex.Objects.Models.Events.Event)value; }
        // GetStyleResource => StyleResource
        // SetStyleResource => StyleResource
        private object GetStyleResource(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).StyleResource; }
        /// <summary>
        /// StyleResource and Style use different types, ResourceStyleButton and UIStyleButton. A
        /// value read from one key can be written to the other only if its runtime type satisfies
        /// both casts.
        /// </summary>
        private void SetStyleResource(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).StyleResource = (RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton)value; }
        // GetMultyLineSettings => MultyLineSettings
        // SetMultyLineSettings => MultyLineSettings
        private object GetMultyLineSettings(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).MultyLineSettings; }
        /// <summary>
        /// The cast type lives in the Resources.Styles namespace, next to ResourceStyleButton.
        /// </summary>
        private void SetMultyLineSettings(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).MultyLineSettings = (RenriNex.Objects.Models.Resources.Styles.MultyLineSettings)value; }
        // GetText => Text
        // SetText => Text
        private object GetText(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Text; }
        /// <summary>
        /// A reference cast lets null through unchanged. A non-string such as a boxed int 5 throws
        /// InvalidCastException rather than becoming "5", since no conversion is attempted.
        /// </summary>
        private void SetText(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Text = (string)value; }
        // GetTextComponent => TextComponent
        // SetTextComponent => TextComponent
        private object GetTextComponent(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).TextComponent; }
        /// <summary>
        /// Text and TextComponent are separate keys, and this class imposes no order for writing
        /// them; a caller that sets both chooses the sequence.
        /// </summary>
        private void SetTextComponent(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).TextComponent = (RenriNex.Objects.Models.Components.TextComponent)value; }
        // GetPadding => Padding
        // SetPadding => Padding
        private object GetPadding(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Padding; }
        /// <summary>
        /// Padding takes a UIStyleShift, the same namespace as the Style type, and any other
        /// runtime type fails here.
        /// </summary>
        private void SetPadding(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Padding = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleShift)value; }
        // GetTextColor => TextColor
        // SetTextColor => TextColor
        private object GetTextColor(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).TextColor; }
        /// <summary>
        /// TextColor uses the same Color type as the Color and HighLightColor keys, so a value read
        /// from any of those getters can be written through this setter.
        /// </summary>
        private void SetTextColor(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).TextColor = (RenriNex.Mathematics.Color)value; }
        // GetTextScale => TextScale
        // SetTextScale => TextScale
        private object GetTextScale(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).TextScale; }
        /// <summary>
        /// Float unboxing is exact: (object)1.5 is a boxed double and throws InvalidCastException
        /// here, while (object)1.5f passes.
        /// </summary>
        private void SetTextScale(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).TextScale = (float)value; }
        // GetFitWidth => FitWidth
        // SetFitWidth => FitWidth
        private object GetFitWidth(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).FitWidth; }
        /// <summary>
        /// FitWidth, like every bool setter in this class, accepts only a boxed bool.
        /// </summary>
        private void SetFitWidth(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).FitWidth = (bool)value; }
        // GetFitHeight => FitHeight
        // SetFitHeight => FitHeight
        private object GetFitHeight(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).FitHeight; }
        /// <summary>
        /// FitHeight is set apart from FitWidth, and writing one leaves the other as it was as far
        /// as this class goes.
        /// </summary>
        private void SetFitHeight(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).FitHeight = (bool)value; }
        // GetShapeType => ShapeType
        // SetShapeType => ShapeType
        private object GetShapeType(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).ShapeType; }
        /// <summary>
        /// ShapeType and the Shapes array are separate keys, and this class does not rebuild Shapes
        /// when ShapeType is written.
        /// </summary>
        private void SetShapeType(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).ShapeType = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIShapeType)value; }
        // GetLockWidth => LockWidth
        // SetLockWidth => LockWidth
        private object GetLockWidth(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).LockWidth; }
        /// <summary>
        /// LockWidth and Width are independent keys here, and this setter does not read Width.
        /// </summary>
        private void SetLockWidth(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).LockWidth = (bool)value; }
        // GetLockHeight => LockHeight
        // SetLockHeight => LockHeight
        private object GetLockHeight(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).LockHeight; }
        /// <summary>
        /// LockHeight follows the same pattern as LockWidth, with no link to Height in this class.
        /// </summary>
        private void SetLockHeight(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).LockHeight = (bool)value; }
        // GetWidth => Width
        // SetWidth => Width
        private object GetWidth(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Width; }
        /// <summary>
        /// A boxed int such as (object)100 fails to unbox as float and throws InvalidCastException.
        /// Pass (object)100f instead.
        /// </summary>
        private void SetWidth(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Width = (float)value; }
        // GetHeight => Height
        // SetHeight => Height
        private object GetHeight(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Height; }
        /// <summary>
        /// (object)0f and negative floats pass the cast like any other float, and no range is
        /// enforced in this class.
        /// </summary>
        private void SetHeight(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Height = (float)value; }
        // GetIgnoreLighting => IgnoreLighting
        // SetIgnoreLighting => IgnoreLighting
        private object GetIgnoreLighting(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).IgnoreLighting; }
        /// <summary>
        /// Only a boxed bool passes, and null throws NullReferenceException on unboxing.
        /// </summary>
        private void SetIgnoreLighting(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).IgnoreLighting = (bool)value; }
        // GetDragMode => DragMode
        // SetDragMode => DragMode
        private object GetDragMode(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).DragMode; }
        /// <summary>
        /// The cast targets DragMode from the Abstracts namespace, a type distinct from the bool
        /// Draggable and DragRestriction keys.
        /// </summary>
        private void SetDragMode(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).DragMode = (RenriNex.Objects.Models.Abstracts.DragMode)value; }
        // GetMove => Move
        // SetMove => Move
        private object GetMove(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Move; }
        /// <summary>
        /// Move is one of nine Event-typed keys here, and each setter assigns only its own
        /// property.
        /// </summary>
        private void SetMove(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Move = (RenriNex.Objects.Models.Events.Event)value; }
        // GetDown => Down
        // SetDown => Down
        private object GetDown(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Down; }
        /// <summary>
        /// Down and Up are separate keys, and writing one does not change the other in this class.
        /// </summary>
        private void SetDown(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Down = (RenriNex.Objects.Models.Events.Event)value; }
        // GetUp => Up
        // SetUp => Up
        private object GetUp(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Up; }
        /// <summary>
        /// Up accepts the same Event type as Down, and a value read from GetDown can be written
        /// here.
        /// </summary>
        private void SetUp(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Up = (RenriNex.Objects.Models.Events.Event)value; }
        // GetDrag => Drag
        // SetDrag => Drag
        private object GetDrag(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Drag; }
        /// <summary>
        /// Drag is set apart from DragStart and DragEnd, so a caller wiring all three must write
        /// each key.
        /// </summary>
        private void SetDrag(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Drag = (RenriNex.Objects.Models.Events.Event)value; }
        // GetDragStart => DragStart
        // SetDragStart => DragStart
        private object GetDragStart(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).DragStart; }
        /// <summary>
        /// DragStart accepts only a value whose runtime type satisfies the Event cast.
        /// </summary>
        private void SetDragStart(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).DragStart = (RenriNex.Objects.Models.Events.Event)value; }
        // GetDragEnd => DragEnd
        // SetDragEnd => DragEnd
        private object GetDragEnd(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).DragEnd; }
        /// <summary>
        /// DragEnd follows the same cast rule as DragStart.
        /// </summary>
        private void SetDragEnd(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).DragEnd = (RenriNex.Objects.Models.Events.Event)value; }
        // GetEnterReceiver => EnterReceiver
        // SetEnterReceiver => EnterReceiver
        private object GetEnterReceiver(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).EnterReceiver; }
        /// <summary>
        /// EnterReceiver is written apart from DragReceiversData, and this class does not relate
        /// the receiver list to these events.
        /// </summary>
        private void SetEnterReceiver(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).EnterReceiver = (RenriNex.Objects.Models.Events.Event)value; }
        // GetLeaveReceiver => LeaveReceiver
        // SetLeaveReceiver => LeaveReceiver
        private object GetLeaveReceiver(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).LeaveReceiver; }
        /// <summary>
        /// LeaveReceiver pairs by name with EnterReceiver, but the two setters run independently.
        /// </summary>
        private void SetLeaveReceiver(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).LeaveReceiver = (RenriNex.Objects.Models.Events.Event)value; }
        // GetDragRestriction => DragRestriction
        // SetDragRestriction => DragRestriction
        private object GetDragRestriction(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).DragRestriction; }
        /// <summary>
        /// The flag is stored separately from the four DragFrom and DragTo values, and setting it
        /// true here neither requires nor checks those values.
        /// </summary>
        private void SetDragRestriction(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).DragRestriction = (bool)value; }
        // GetDragFromX => DragFromX
        // SetDragFromX => DragFromX
        private object GetDragFromX(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).DragFromX; }
        /// <summary>
        /// (object)10 is a boxed int and (object)10.0 a boxed double, and both throw
        /// InvalidCastException here. Only (object)10f passes.
        /// </summary>
        private void SetDragFromX(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).DragFromX = (float)value; }
        // GetDragFromY => DragFromY
        // SetDragFromY => DragFromY
        private object GetDragFromY(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).DragFromY; }
        /// <summary>
        /// Same float rule as DragFromX; the Y value is written on its own.
        /// </summary>
        private void SetDragFromY(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).DragFromY = (float)value; }
        // GetDragToX => DragToX
        // SetDragToX => DragToX
        private object GetDragToX(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).DragToX; }
        /// <summary>
        /// DragToX is not compared with DragFromX here: writing 5f after DragFromX holds 20f passes
        /// 5f on unchanged.
        /// </summary>
        private void SetDragToX(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).DragToX = (float)value; }
        // GetDragToY => DragToY
        // SetDragToY => DragToY
        private object GetDragToY(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).DragToY; }
        /// <summary>
        /// DragToY takes a boxed float like the other three drag limits.
        /// </summary>
        private void SetDragToY(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).DragToY = (float)value; }
        // GetDraggable => Draggable
        // SetDraggable => Draggable
        private object GetDraggable(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Draggable; }
        /// <summary>
        /// Draggable is a bool and is separate from DragMode, whose type differs.
        /// </summary>
        private void SetDraggable(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Draggable = (bool)value; }
        // GetAllowDragRotation => AllowDragRotation
        // SetAllowDragRotation => AllowDragRotation
        private object GetAllowDragRotation(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).AllowDragRotation; }
        /// <summary>
        /// Only a boxed bool passes, as for the other drag flags.
        /// </summary>
        private void SetAllowDragRotation(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).AllowDragRotation = (bool)value; }
        // GetAllowDragScale => AllowDragScale
        // SetAllowDragScale => AllowDragScale
        private object GetAllowDragScale(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).AllowDragScale; }
        /// <summary>
        /// AllowDragScale is written apart from MinDragScale and MaxDragScale, and this setter
        /// reads neither.
        /// </summary>
        private void SetAllowDragScale(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).AllowDragScale = (bool)value; }
        // GetMinDragScale => MinDragScale
        // SetMinDragScale => MinDragScale
        private object GetMinDragScale(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).MinDragScale; }
        /// <summary>
        /// No comparison with MaxDragScale happens here: writing 2f while MaxDragScale holds 1f
        /// still passes 2f to the property.
        /// </summary>
        private void SetMinDragScale(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).MinDragScale = (float)value; }
        // GetMaxDragScale => MaxDragScale
        // SetMaxDragScale => MaxDragScale
        private object GetMaxDragScale(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).MaxDragScale; }
        /// <summary>
        /// MaxDragScale unboxes a float like MinDragScale, and a double such as (object)2.0 throws
        /// InvalidCastException.
        /// </summary>
        private void SetMaxDragScale(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).MaxDragScale = (float)value; }
        // GetBackAfterDrag => BackAfterDrag
        // SetBackAfterDrag => BackAfterDrag
        private object GetBackAfterDrag(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).BackAfterDrag; }
        /// <summary>
        /// BackAfterDrag accepts only a boxed bool.
        /// </summary>
        private void SetBackAfterDrag(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).BackAfterDrag = (bool)value; }
        // GetPassThrough => PassThrough
        // SetPassThrough => PassThrough
        private object GetPassThrough(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).PassThrough; }
        /// <summary>
        /// PassThrough accepts only a boxed bool, and null throws NullReferenceException.
        /// </summary>
        private void SetPassThrough(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).PassThrough = (bool)value; }
        // GetTags => Tags
        // SetTags => Tags
        private object GetTags(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Tags; }
        /// <summary>
        /// The runtime type must be a string array: new object[] { "a" } throws
        /// InvalidCastException even though its single item is a string, while null passes.
        /// </summary>
        private void SetTags(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Tags = (string[])value; }
        // GetExpanded => Expanded
        // SetExpanded => Expanded
        private object GetExpanded(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Expanded; }
        /// <summary>
        /// Expanded accepts only a boxed bool.
        /// </summary>
        private void SetExpanded(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Expanded = (bool)value; }
        // GetAnchorSafeZone => AnchorSafeZone
        // SetAnchorSafeZone => AnchorSafeZone
        private object GetAnchorSafeZone(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).AnchorSafeZone; }
        /// <summary>
        /// AnchorSafeZone is written apart from the four side anchors, and this class relates none
        /// of them.
        /// </summary>
        private void SetAnchorSafeZone(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).AnchorSafeZone = (bool)value; }
        // GetAnchorLeft => AnchorLeft
        // SetAnchorLeft => AnchorLeft
        private object GetAnchorLeft(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).AnchorLeft; }
        /// <summary>
        /// Each side anchor unboxes its own bool. Setting AnchorLeft does not change AnchorRight
        /// here.
        /// </summary>
        private void SetAnchorLeft(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).AnchorLeft = (bool)value; }
        // GetAnchorTop => AnchorTop
        // SetAnchorTop => AnchorTop
        private object GetAnchorTop(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).AnchorTop; }
        /// <summary>
        /// AnchorTop accepts only a boxed bool.
        /// </summary>
        private void SetAnchorTop(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).AnchorTop = (bool)value; }
        // GetAnchorRight => AnchorRight
        // SetAnchorRight => AnchorRight
        private object GetAnchorRight(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).AnchorRight; }
        /// <summary>
        /// AnchorRight may be true together with AnchorLeft, since nothing in this class checks the
        /// pair.
        /// </summary>
        private void SetAnchorRight(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).AnchorRight = (bool)value; }
        // GetAnchorBottom => AnchorBottom
        // SetAnchorBottom => AnchorBottom
        private object GetAnchorBottom(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).AnchorBottom; }
        /// <summary>
        /// AnchorBottom accepts only a boxed bool, like AnchorTop.
        /// </summary>
        private void SetAnchorBottom(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).AnchorBottom = (bool)value; }
        // GetAdditiveBlend => AdditiveBlend
        // SetAdditiveBlend => AdditiveBlend
        private object GetAdditiveBlend(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).AdditiveBlend; }
        /// <summary>
        /// AdditiveBlend and Blend are separate keys with different types, bool and
        /// ObjectBlendMode, and this class does not derive one from the other.
        /// </summary>
        private void SetAdditiveBlend(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).AdditiveBlend = (bool)value; }
        // GetBlend => Blend
        // SetBlend => Blend
        private object GetBlend(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Blend; }
        /// <summary>
        /// The cast targets ObjectBlendMode from the Abstracts namespace, and a bool written here
        /// fails.
        /// </summary>
        private void SetBlend(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Blend = (RenriNex.Objects.Models.Abstracts.ObjectBlendMode)value; }
        // GetOptimizeTransform => OptimizeTransform
        // SetOptimizeTransform => OptimizeTransform
        private object GetOptimizeTransform(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).OptimizeTransform; }
        /// <summary>
        /// OptimizeTransform accepts only a boxed bool and is written apart from the Transform key.
        /// </summary>
        private void SetOptimizeTransform(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).OptimizeTransform = (bool)value; }
        // GetUserInteractions => UserInteractions
        // SetUserInteractions => UserInteractions
        private object GetUserInteractions(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).UserInteractions; }
        /// <summary>
        /// UserInteractions accepts only a boxed bool.
        /// </summary>
        private void SetUserInteractions(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).UserInteractions = (bool)value; }
        // GetChildsVisibility => ChildsVisibility
        // SetChildsVisibility => ChildsVisibility
        private object GetChildsVisibility(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).ChildsVisibility; }
        /// <summary>
        /// The type here has the same simple name as the property. The cast names
        /// RenriNex.Objects.Models.Abstracts.ChildsVisibility in full.
        /// </summary>
        private void SetChildsVisibility(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).ChildsVisibility = (RenriNex.Objects.Models.Abstracts.ChildsVisibility)value; }
        // GetLayer => Layer
        // SetLayer => Layer
        private object GetLayer(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Layer; }
        /// <summary>
        /// The cast names the Layer type from RenriNex.Objects.Models in full.
        /// </summary>
        private void SetLayer(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Layer = (RenriNex.Objects.Models.Layer)value; }
        // GetRotationY => RotationY
        // SetRotationY => RotationY
        private object GetRotationY(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).RotationY; }
        /// <summary>
        /// RotationY unboxes a float, and each rotation axis is written on its own.
        /// </summary>
        private void SetRotationY(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).RotationY = (float)value; }
        // GetRotationX => RotationX
        // SetRotationX => RotationX
        private object GetRotationX(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).RotationX; }
        /// <summary>
        /// RotationX follows the same exact float unboxing, so (object)90 as an int throws
        /// InvalidCastException.
        /// </summary>
        private void SetRotationX(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).RotationX = (float)value; }
        // GetColor => Color
        // SetColor => Color
        private object GetColor(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Color; }
        /// <summary>
        /// Color uses the same type as TextColor and HighLightColor.
        /// </summary>
        private void SetColor(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Color = (RenriNex.Mathematics.Color)value; }
        // GetVisible => Visible
        // SetVisible => Visible
        private object GetVisible(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Visible; }
        /// <summary>
        /// Visible accepts only a boxed bool, and setting it here does not write ChildsVisibility.
        /// </summary>
        private void SetVisible(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Visible = (bool)value; }
        // GetLocked => Locked
        // SetLocked => Locked
        private object GetLocked(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Locked; }
        /// <summary>
        /// Locked accepts only a boxed bool.
        /// </summary>
        private void SetLocked(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Locked = (bool)value; }
        // GetStaticRendering => StaticRendering
        // SetStaticRendering => StaticRendering
        private object GetStaticRendering(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).StaticRendering; }
        /// <summary>
        /// StaticRendering accepts only a boxed bool.
        /// </summary>
        private void SetStaticRendering(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).StaticRendering = (bool)value; }
        // GetTransform => Transform
        // SetTransform => Transform
        private object GetTransform(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Transform; }
        /// <summary>
        /// The getter returns whatever the Transform property returns, as object and without
        /// conversion. This setter casts to ObjectTransform and assigns the result.
        /// </summary>
        private void SetTransform(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Transform = (RenriNex.Objects.Models.ObjectTransform)value; }
        // GetEnabled => Enabled
        // SetEnabled => Enabled
        private object GetEnabled(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Enabled; }
        /// <summary>
        /// Enabled accepts only a boxed bool, and it is written apart from EnableBehavior.
        /// </summary>
        private void SetEnabled(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Enabled = (bool)value; }
        // GetHighLighted => HighLighted
        // SetHighLighted => HighLighted
        private object GetHighLighted(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).HighLighted; }
        /// <summary>
        /// HighLighted is written apart from HighLightColor, and setting the flag does not change
        /// the color here.
        /// </summary>
        private void SetHighLighted(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).HighLighted = (bool)value; }
        // GetHighLightColor => HighLightColor
        // SetHighLightColor => HighLightColor
        private object GetHighLightColor(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).HighLightColor; }
        /// <summary>
        /// HighLightColor accepts the same Color type as Color and TextColor.
        /// </summary>
        private void SetHighLightColor(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).HighLightColor = (RenriNex.Mathematics.Color)value; }
        // GetStencilMask => StencilMask
        // SetStencilMask => StencilMask
        private object GetStencilMask(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).StencilMask; }
        /// <summary>
        /// Unboxing to byte is exact: (object)200 is a boxed int and throws InvalidCastException,
        /// while (object)(byte)200 passes. GetStencilMask returns a boxed byte, so its result can
        /// be passed straight back here.
        /// </summary>
        private void SetStencilMask(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).StencilMask = (byte)value; }
        // GetDynamicBody => DynamicBody
        // SetDynamicBody => DynamicBody
        private object GetDynamicBody(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).DynamicBody; }
        /// <summary>
        /// DynamicBody accepts only a boxed bool.
        /// </summary>
        private void SetDynamicBody(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).DynamicBody = (bool)value; }
        // GetFixedRotation => FixedRotation
        // SetFixedRotation => FixedRotation
        private object GetFixedRotation(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).FixedRotation; }
        /// <summary>
        /// FixedRotation accepts only a boxed bool, and this class does not relate it to RotationX
        /// or RotationY.
        /// </summary>
        private void SetFixedRotation(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).FixedRotation = (bool)value; }
        // GetBehavior => Behavior
        // SetBehavior => Behavior
        private object GetBehavior(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Behavior; }
        /// <summary>
        /// Behavior is a plain string. A null value passes the cast and is assigned as null.
        /// </summary>
        private void SetBehavior(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Behavior = (string)value; }
        // GetBehaviorOptions => BehaviorOptions
        // SetBehaviorOptions => BehaviorOptions
        private object GetBehaviorOptions(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).BehaviorOptions; }
        /// <summary>
        /// BehaviorOptions is typed from the Abstracts namespace, and any other runtime type fails
        /// the cast.
        /// </summary>
        private void SetBehaviorOptions(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).BehaviorOptions = (RenriNex.Objects.Models.Abstracts.BehaviorOptions)value; }
        // GetNativeDataModel => NativeDataModel
        // SetNativeDataModel => NativeDataModel
        private object GetNativeDataModel(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).NativeDataModel; }
        /// <summary>
        /// NativeDataModel accepts an ObjectNativeDataModel, checked by runtime type only.
        /// </summary>
        private void SetNativeDataModel(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).NativeDataModel = (RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value; }
        // GetEnableBehavior => EnableBehavior
        // SetEnableBehavior => EnableBehavior
        private object GetEnableBehavior(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).EnableBehavior; }
        /// <summary>
        /// EnableBehavior is a bool written apart from the Behavior string, and this setter does
        /// not read Behavior.
        /// </summary>
        private void SetEnableBehavior(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).EnableBehavior = (bool)value; }
        // GetMetaData => MetaData
        // SetMetaData => MetaData
        private object GetMetaData(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).MetaData; }
        /// <summary>
        /// MetaData accepts an ObjectsMetaData from RenriNex.Objects.Models, and anything else
        /// fails the cast.
        /// </summary>
        private void SetMetaData(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value; }
        // GetId => Id
        // SetId => Id
        private object GetId(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Id; }
        /// <summary>
        /// A null Id passes the string cast and is assigned unchanged, and this class does not
        /// compare Id values across buttons.
        /// </summary>
        private void SetId(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Id = (string)value; }
        // GetName => Name
        // SetName => Name
        private object GetName(object instance)
			{ return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Name; }
        /// <summary>
        /// Name follows the same string rule as Id: null passes, and a non-string throws
        /// InvalidCastException.
        /// </summary>
        private void SetName(object instance, object value)
			{ (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton).Name = (string)value; }
}
}
