/*
 * Lets a TextItem be read and written by property name: each registered name is paired with a
 * getter that returns the member as object and a setter that takes an object and stores it,
 * through direct property access instead of reflection lookups. The constructor hands each name
 * and its two private methods to AddAccessor from ReflectionAccessors; the class keeps no state of
 * its own. Every method converts its untyped instance argument with an as-cast to TextItem. Every
 * setter converts the untyped value with a direct cast to the member's declared type.
 */
namespace RenriNex.SerializerBooster {
    using System.Collections.Generic;
    using RenriNex.Engine.StaticReflection;

    /// <summary>
    /// Has no fields. All registration happens in the constructor, and no member here adds or
    /// removes accessors afterwards.
    /// </summary>
    public class AccessorsRenriNexObjectsModelsEntitiesTextItem : ReflectionAccessors {
        /// <summary>
        /// Registers 68 name, getter and setter triples, one per line. The methods never see the
        /// name, so each string must match the member its methods touch: a typo registers working
        /// delegates under a wrong key. Members reached through VisualControl, VisualObject,
        /// ImmediateRenderItem, BasicSceneObject and BasicObject are listed alongside those read on
        /// TextItem directly, so the item appears as one flat list of keys.
        /// </summary>
        public AccessorsRenriNexObjectsModelsEntitiesTextItem() {
            // Each argument after the name is a method group, which C# converts to a delegate
            // bound to this instance. That lets the private methods be called through whatever
            // ReflectionAccessors does with them.
            AddAccessor("Min", GetMin, SetMin);
            AddAccessor("Max", GetMax, SetMax);
            AddAccessor("DragReceiversData", GetDragReceiversData, SetDragReceiversData);
            AddAccessor("Parent", GetParent, SetParent);
            AddAccessor("Childs", GetChilds, SetChilds);
            AddAccessor("Components", GetComponents, SetComponents);
            AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
            // Min, Max, Spacing, Font, Text, TextComponent, LineWidth and LineHeight are the eight
            // members read on TextItem itself, with no cast to another type.
            AddAccessor("Spacing", GetSpacing, SetSpacing);
            AddAccessor("Font", GetFont, SetFont);
            AddAccessor("Text", GetText, SetText);
            AddAccessor("TextComponent", GetTextComponent, SetTextComponent);
            AddAccessor("LineWidth", GetLineWidth, SetLineWidth);
            AddAccessor("LineHeight", GetLineHeight, SetLineHeight);
            // IgnoreLighting is the only key reached through ImmediateRenderItem.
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
            // Id, Name and MetaData are the three keys reached through BasicObject.
            AddAccessor("Id", GetId, SetId);
            // A property added to TextItem is not reachable by name until a line like this is
            // added with its getter and setter. A method pair written below but never registered
            // here cannot be reached by name.
            AddAccessor("Name", GetName, SetName);
        }
        
        /// <summary>
        /// Returns Min as object. When instance is not a TextItem, the as-cast yields null, so
        /// reading Min throws NullReferenceException rather than InvalidCastException. The same
        /// holds for every getter and setter below.
        /// </summary>
        private object GetMin(object instance) {
            return (instance as global::RenriNex.Objects.Models.Entities.TextItem).Min;
        }
        /// <summary>
        /// The value must already be a Vector, or a type the cast accepts. A boxed float, for
        /// example, throws InvalidCastException before the Min setter runs, because the right-hand
        /// cast is evaluated before the property is assigned.
        /// </summary>
        private void SetMin(object instance, object value) {
            (instance as global::RenriNex.Objects.Models.Entities.TextItem).Min = ((global::RenriNex.Mathematics.Vector)(value));
        }
        /// <summary>
        /// Reads Max directly on TextItem, like GetMin; nothing in these accessors compares the
        /// two.
        /// </summary>
        private object GetMax(object instance) {
            return (instance as global::RenriNex.Objects.Models.Entities.TextItem).Max;
        }
        /// <summary>
        /// Stores the value without reading Min, so a Max smaller than Min reaches the Max setter
        /// as given.
        /// </summary>
        private void SetMax(object instance, object value) {
            (instance as global::RenriNex.Objects.Models.Entities.TextItem).Max = ((global::RenriNex.Mathematics.Vector)(value));
        }
        /// <summary>
        /// The cast to VisualControl makes the compiler bind DragReceiversData as declared on
        /// VisualControl, so a same-named member declared on TextItem would not be used here. The
        /// same applies to every cast to an Abstracts type below.
        /// </summary>
        private object GetDragReceiversData(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).DragReceiversData;
        }
        /// <summary>
        /// Only a List&lt;DragReceiver&gt; or a subclass of it passes the cast. List&lt;T&gt; is
        /// invariant, so a List&lt;object&gt; holding DragReceiver items throws
        /// InvalidCastException. A null value passes the cast and is handed to the setter
        /// unchanged.
        /// </summary>
        private void SetDragReceiversData(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).DragReceiversData = ((System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>)(value));
        }
        private object GetParent(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Parent;
        }
        /// <summary>
        /// Any object whose runtime type is VisualObject, or a type cast-compatible with it, is
        /// accepted. Null also passes and is handed to the Parent setter as null.
        /// </summary>
        private void SetParent(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Parent = ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(value));
        }
        private object GetChilds(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Childs;
        }
        /// <summary>
        /// As with the drag receiver list, only a List&lt;VisualObject&gt; passes. A list typed
        /// with a narrower element type throws InvalidCastException, even when every element is a
        /// VisualObject.
        /// </summary>
        private void SetChilds(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Childs = ((System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>)(value));
        }
        /// <summary>
        /// Components and ComponentsGroups are read through BasicSceneObject rather than
        /// VisualObject.
        /// </summary>
        private object GetComponents(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Components;
        }
        /// <summary>
        /// Accepts only a List&lt;ObjectComponent&gt;, a subclass of it, or null. Any other
        /// collection type throws InvalidCastException.
        /// </summary>
        private void SetComponents(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Components = ((System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>)(value));
        }
        private object GetComponentsGroups(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).ComponentsGroups;
        }
        /// <summary>
        /// Only a Dictionary&lt;string, ComponentsGroup&gt; or a subclass passes. Another class
        /// implementing IDictionary throws InvalidCastException. Keys and entries are not examined
        /// here and reach the setter as they are.
        /// </summary>
        private void SetComponentsGroups(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).ComponentsGroups = ((System.Collections.Generic.Dictionary<string, RenriNex.Objects.Models.Abstracts.ComponentsGroup>)(value));
        }
        /// <summary>
        /// Boxes the float into a new object on each call. Two calls therefore return two distinct
        /// boxes that are equal by Equals but not by reference.
        /// </summary>
        private object GetSpacing(object instance) {
            return (instance as global::RenriNex.Objects.Models.Entities.TextItem).Spacing;
        }
        /// <summary>
        /// Unboxing needs a boxed float exactly. A boxed 2.5f is stored as 2.5. A boxed double 2.5
        /// or a boxed int 2 throws InvalidCastException, and a null value throws
        /// NullReferenceException. Callers that parse numbers must convert to float before calling.
        /// </summary>
        private void SetSpacing(object instance, object value) {
            (instance as global::RenriNex.Objects.Models.Entities.TextItem).Spacing = ((float)(value));
        }
        private object GetFont(object instance) {
            return (instance as global::RenriNex.Objects.Models.Entities.TextItem).Font;
        }
        /// <summary>
        /// Takes a ResourceBmFont or a type derived from it, or null. An object of any other type
        /// throws InvalidCastException.
        /// </summary>
        private void SetFont(object instance, object value) {
            (instance as global::RenriNex.Objects.Models.Entities.TextItem).Font = ((global::RenriNex.Objects.Models.Resources.ResourceBmFont)(value));
        }
        private object GetText(object instance) {
            return (instance as global::RenriNex.Objects.Models.Entities.TextItem).Text;
        }
        /// <summary>
        /// The string cast accepts null, so null is handed to the Text setter unchanged. A
        /// non-string such as a boxed int 5 throws InvalidCastException rather than becoming "5".
        /// </summary>
        private void SetText(object instance, object value) {
            (instance as global::RenriNex.Objects.Models.Entities.TextItem).Text = ((string)(value));
        }
        private object GetTextComponent(object instance) {
            return (instance as global::RenriNex.Objects.Models.Entities.TextItem).TextComponent;
        }
        /// <summary>
        /// The TextComponent reference is assigned as given. Nothing here puts it into the
        /// Components list, so the two keys are written independently.
        /// </summary>
        private void SetTextComponent(object instance, object value) {
            (instance as global::RenriNex.Objects.Models.Entities.TextItem).TextComponent = ((global::RenriNex.Objects.Models.Components.TextComponent)(value));
        }
        private object GetLineWidth(object instance) {
            return (instance as global::RenriNex.Objects.Models.Entities.TextItem).LineWidth;
        }
        /// <summary>
        /// Follows the same float unboxing rule as SetSpacing. No range check happens here, so 0 or
        /// a negative width reaches the LineWidth setter as given.
        /// </summary>
        private void SetLineWidth(object instance, object value) {
            (instance as global::RenriNex.Objects.Models.Entities.TextItem).LineWidth = ((float)(value));
        }
        private object GetLineHeight(object instance) {
            return (instance as global::RenriNex.Objects.Models.Entities.TextItem).LineHeight;
        }
        /// <summary>
        /// Same rule as SetLineWidth: a boxed float only, with no bound applied by this code.
        /// </summary>
        private void SetLineHeight(object instance, object value) {
            (instance as global::RenriNex.Objects.Models.Entities.TextItem).LineHeight = ((float)(value));
        }
        /// <summary>
        /// Reads through ImmediateRenderItem rather than VisualControl or VisualObject, and returns
        /// the bool boxed.
        /// </summary>
        private object GetIgnoreLighting(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.ImmediateRenderItem)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).IgnoreLighting;
        }
        /// <summary>
        /// Needs a boxed bool. Boxed true works, a boxed int 1 throws InvalidCastException, and
        /// null throws NullReferenceException. Every bool setter below follows this rule.
        /// </summary>
        private void SetIgnoreLighting(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.ImmediateRenderItem)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).IgnoreLighting = ((bool)(value));
        }
        private object GetDragMode(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).DragMode;
        }
        /// <summary>
        /// The caller must pass an object of type DragMode itself. Its name as a string, such as
        /// "None", throws InvalidCastException.
        /// </summary>
        private void SetDragMode(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).DragMode = ((RenriNex.Objects.Models.Abstracts.DragMode)(value));
        }
        /// <summary>
        /// Move, Down, Up, Drag, DragStart, DragEnd, EnterReceiver and LeaveReceiver each hold an
        /// Event read through VisualControl. Their eight getter and setter pairs differ only in the
        /// member named.
        /// </summary>
        private object GetMove(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Move;
        }
        /// <summary>
        /// Assigns the given Event to Move. A value that is not an Event, or of a type derived from
        /// it, throws InvalidCastException.
        /// </summary>
        private void SetMove(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Move = ((RenriNex.Objects.Models.Events.Event)(value));
        }
        private object GetDown(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Down;
        }
        private void SetDown(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Down = ((RenriNex.Objects.Models.Events.Event)(value));
        }
        private object GetUp(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Up;
        }
        private void SetUp(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Up = ((RenriNex.Objects.Models.Events.Event)(value));
        }
        private object GetDrag(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Drag;
        }
        /// <summary>
        /// Drag is a separate key from Draggable: this one carries an Event, while Draggable
        /// carries a bool.
        /// </summary>
        private void SetDrag(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Drag = ((RenriNex.Objects.Models.Events.Event)(value));
        }
        private object GetDragStart(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).DragStart;
        }
        private void SetDragStart(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).DragStart = ((RenriNex.Objects.Models.Events.Event)(value));
        }
        private object GetDragEnd(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).DragEnd;
        }
        private void SetDragEnd(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).DragEnd = ((RenriNex.Objects.Models.Events.Event)(value));
        }
        private object GetEnterReceiver(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).EnterReceiver;
        }
        /// <summary>
        /// EnterReceiver and LeaveReceiver are separate keys. Setting one here leaves the other as
        /// it was.
        /// </summary>
        private void SetEnterReceiver(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).EnterReceiver = ((RenriNex.Objects.Models.Events.Event)(value));
        }
        private object GetLeaveReceiver(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).LeaveReceiver;
        }
        private void SetLeaveReceiver(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).LeaveReceiver = ((RenriNex.Objects.Models.Events.Event)(value));
        }
        private object GetDragRestriction(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).DragRestriction;
        }
        /// <summary>
        /// DragRestriction is a bool. The DragFromX, DragFromY, DragToX and DragToY floats are set
        /// by their own keys, and nothing in these accessors ties them to this flag.
        /// </summary>
        private void SetDragRestriction(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).DragRestriction = ((bool)(value));
        }
        private object GetDragFromX(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).DragFromX;
        }
        /// <summary>
        /// Nothing here requires DragFromX to be at most DragToX. For example, DragFromX 100 and
        /// DragToX 20 are each stored as given by their own setters.
        /// </summary>
        private void SetDragFromX(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).DragFromX = ((float)(value));
        }
        private object GetDragFromY(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).DragFromY;
        }
        private void SetDragFromY(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).DragFromY = ((float)(value));
        }
        private object GetDragToX(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).DragToX;
        }
        /// <summary>
        /// Same float unboxing as SetSpacing. A boxed int 20 throws InvalidCastException; it must
        /// arrive as 20f.
        /// </summary>
        private void SetDragToX(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).DragToX = ((float)(value));
        }
        private object GetDragToY(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).DragToY;
        }
        private void SetDragToY(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).DragToY = ((float)(value));
        }
        private object GetDraggable(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Draggable;
        }
        /// <summary>
        /// Draggable is a plain boolean switch, set by the bool rule described at
        /// SetIgnoreLighting.
        /// </summary>
        private void SetDraggable(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Draggable = ((bool)(value));
        }
        private object GetAllowDragRotation(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).AllowDragRotation;
        }
        private void SetAllowDragRotation(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).AllowDragRotation = ((bool)(value));
        }
        private object GetAllowDragScale(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).AllowDragScale;
        }
        private void SetAllowDragScale(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).AllowDragScale = ((bool)(value));
        }
        private object GetMinDragScale(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).MinDragScale;
        }
        /// <summary>
        /// Uses the same float unboxing as SetSpacing. MinDragScale 2 with MaxDragScale 0.5 would
        /// both be stored, since neither setter here reads the other.
        /// </summary>
        private void SetMinDragScale(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).MinDragScale = ((float)(value));
        }
        private object GetMaxDragScale(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).MaxDragScale;
        }
        /// <summary>
        /// Takes a boxed float only. It is not clamped against MinDragScale in this code.
        /// </summary>
        private void SetMaxDragScale(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).MaxDragScale = ((float)(value));
        }
        private object GetBackAfterDrag(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).BackAfterDrag;
        }
        private void SetBackAfterDrag(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).BackAfterDrag = ((bool)(value));
        }
        private object GetPassThrough(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).PassThrough;
        }
        private void SetPassThrough(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).PassThrough = ((bool)(value));
        }
        private object GetTags(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Tags;
        }
        /// <summary>
        /// Only a string[] passes. A List&lt;string&gt;, or an array created as object[] that holds
        /// strings, throws InvalidCastException. Null reaches the Tags setter unchanged.
        /// </summary>
        private void SetTags(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Tags = ((string[])(value));
        }
        private object GetExpanded(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Expanded;
        }
        private void SetExpanded(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Expanded = ((bool)(value));
        }
        /// <summary>
        /// AnchorSafeZone and the four Anchor sides are five independent bool keys read through
        /// VisualObject. These accessors do not check combinations such as AnchorLeft and
        /// AnchorRight both true.
        /// </summary>
        private object GetAnchorSafeZone(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).AnchorSafeZone;
        }
        private void SetAnchorSafeZone(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).AnchorSafeZone = ((bool)(value));
        }
        private object GetAnchorLeft(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).AnchorLeft;
        }
        private void SetAnchorLeft(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).AnchorLeft = ((bool)(value));
        }
        private object GetAnchorTop(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).AnchorTop;
        }
        private void SetAnchorTop(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).AnchorTop = ((bool)(value));
        }
        private object GetAnchorRight(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).AnchorRight;
        }
        private void SetAnchorRight(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).AnchorRight = ((bool)(value));
        }
        private object GetAnchorBottom(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).AnchorBottom;
        }
        private void SetAnchorBottom(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).AnchorBottom = ((bool)(value));
        }
        private object GetAdditiveBlend(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).AdditiveBlend;
        }
        /// <summary>
        /// AdditiveBlend is a bool and Blend an ObjectBlendMode, each with its own key. These
        /// accessors do not keep the two in agreement.
        /// </summary>
        private void SetAdditiveBlend(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).AdditiveBlend = ((bool)(value));
        }
        private object GetBlend(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Blend;
        }
        /// <summary>
        /// Requires an ObjectBlendMode value; any other type, including a string naming a mode,
        /// throws InvalidCastException.
        /// </summary>
        private void SetBlend(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Blend = ((RenriNex.Objects.Models.Abstracts.ObjectBlendMode)(value));
        }
        private object GetOptimizeTransform(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).OptimizeTransform;
        }
        private void SetOptimizeTransform(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).OptimizeTransform = ((bool)(value));
        }
        private object GetUserInteractions(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).UserInteractions;
        }
        private void SetUserInteractions(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).UserInteractions = ((bool)(value));
        }
        private object GetChildsVisibility(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).ChildsVisibility;
        }
        /// <summary>
        /// The value must be of type ChildsVisibility. This key is separate from Visible, which is
        /// a bool set further down.
        /// </summary>
        private void SetChildsVisibility(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).ChildsVisibility = ((RenriNex.Objects.Models.Abstracts.ChildsVisibility)(value));
        }
        private object GetLayer(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Layer;
        }
        /// <summary>
        /// Layer is cast to RenriNex.Objects.Models.Layer, a type outside Abstracts, even though
        /// the member is reached through VisualObject.
        /// </summary>
        private void SetLayer(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Layer = ((RenriNex.Objects.Models.Layer)(value));
        }
        /// <summary>
        /// RotationY is registered and defined before RotationX. Both take a boxed float as in
        /// SetSpacing.
        /// </summary>
        private object GetRotationY(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).RotationY;
        }
        private void SetRotationY(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).RotationY = ((float)(value));
        }
        private object GetRotationX(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).RotationX;
        }
        private void SetRotationX(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).RotationX = ((float)(value));
        }
        private object GetColor(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Color;
        }
        /// <summary>
        /// Color and HighLightColor both cast to RenriNex.Mathematics.Color, but each key writes
        /// only its own member.
        /// </summary>
        private void SetColor(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Color = ((global::RenriNex.Mathematics.Color)(value));
        }
        private object GetVisible(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Visible;
        }
        private void SetVisible(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Visible = ((bool)(value));
        }
        private object GetLocked(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Locked;
        }
        private void SetLocked(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Locked = ((bool)(value));
        }
        private object GetStaticRendering(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).StaticRendering;
        }
        private void SetStaticRendering(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).StaticRendering = ((bool)(value));
        }
        private object GetTransform(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Transform;
        }
        /// <summary>
        /// Assigns the given ObjectTransform. Min, Max and Transform use separate keys, and none of
        /// these accessors reads one to set another.
        /// </summary>
        private void SetTransform(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Transform = ((global::RenriNex.Objects.Models.ObjectTransform)(value));
        }
        private object GetEnabled(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Enabled;
        }
        private void SetEnabled(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Enabled = ((bool)(value));
        }
        private object GetHighLighted(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).HighLighted;
        }
        private void SetHighLighted(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).HighLighted = ((bool)(value));
        }
        private object GetHighLightColor(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).HighLightColor;
        }
        /// <summary>
        /// Writes only HighLightColor. The HighLighted flag is a separate bool key that this setter
        /// does not change.
        /// </summary>
        private void SetHighLightColor(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).HighLightColor = ((global::RenriNex.Mathematics.Color)(value));
        }
        private object GetStencilMask(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).StencilMask;
        }
        /// <summary>
        /// StencilMask is the only byte member here, and unboxing needs a boxed byte. A boxed byte
        /// 255 is stored, while a boxed int 255 or a boxed int 1 throws InvalidCastException, even
        /// though both values fit in a byte.
        /// </summary>
        private void SetStencilMask(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).StencilMask = ((byte)(value));
        }
        private object GetDynamicBody(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).DynamicBody;
        }
        /// <summary>
        /// DynamicBody and FixedRotation are separate bool keys read through VisualObject, each set
        /// without looking at the other.
        /// </summary>
        private void SetDynamicBody(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).DynamicBody = ((bool)(value));
        }
        private object GetFixedRotation(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).FixedRotation;
        }
        private void SetFixedRotation(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).FixedRotation = ((bool)(value));
        }
        private object GetBehavior(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Behavior;
        }
        /// <summary>
        /// Behavior is a string read through BasicSceneObject. Null is handed on unchanged, and any
        /// non-string throws InvalidCastException.
        /// </summary>
        private void SetBehavior(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Behavior = ((string)(value));
        }
        private object GetBehaviorOptions(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).BehaviorOptions;
        }
        /// <summary>
        /// Accepts a BehaviorOptions object, a type derived from it, or null. This code does not
        /// relate it to the Behavior string.
        /// </summary>
        private void SetBehaviorOptions(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).BehaviorOptions = ((RenriNex.Objects.Models.Abstracts.BehaviorOptions)(value));
        }
        private object GetNativeDataModel(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).NativeDataModel;
        }
        /// <summary>
        /// Takes an ObjectNativeDataModel or a type derived from it. Each key is written alone, so
        /// nothing here checks that it matches Behavior.
        /// </summary>
        private void SetNativeDataModel(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).NativeDataModel = ((global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)(value));
        }
        private object GetEnableBehavior(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).EnableBehavior;
        }
        /// <summary>
        /// EnableBehavior is a bool set independently of Behavior and BehaviorOptions.
        /// </summary>
        private void SetEnableBehavior(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).EnableBehavior = ((bool)(value));
        }
        private object GetMetaData(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.BasicObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).MetaData;
        }
        /// <summary>
        /// Any ObjectsMetaData instance, or null, is handed to the MetaData setter as given.
        /// </summary>
        private void SetMetaData(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.BasicObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).MetaData = ((global::RenriNex.Objects.Models.ObjectsMetaData)(value));
        }
        private object GetId(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.BasicObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Id;
        }
        /// <summary>
        /// Id is stored from whatever string arrives. Nothing here looks at other items, so two
        /// items can receive the same Id through this setter.
        /// </summary>
        private void SetId(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.BasicObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Id = ((string)(value));
        }
        private object GetName(object instance) {
            return ((global::RenriNex.Objects.Models.Abstracts.BasicObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Name;
        }
        /// <summary>
        /// Name follows the same string rule as Id but is a separate key, so setting one here never
        /// changes the other.
        /// </summary>
        private void SetName(object instance, object value) {
            ((global::RenriNex.Objects.Models.Abstracts.BasicObject)((instance as global::RenriNex.Objects.Models.Entities.TextItem))).Name = ((string)(value));
        }
    }
}
