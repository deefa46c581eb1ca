/*
 * Exposes each listed property of a GuiArea through untyped getter and setter delegates, each pair
 * registered under a string key. Generic code can then read and write the object by name while
 * these methods touch the properties directly rather than through reflection. The constructor
 * hands one pair per property to the inherited AddAccessor. Every getter casts its object argument
 * to GuiArea with as and returns the property as object. Every setter casts the incoming object to
 * the property's declared type before assigning it. The class keeps no state of its own, and the
 * pairs exist only once the constructor has run.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Holds no fields, and every method receives its target object as an argument, so a single
    /// instance of this class can serve any number of GuiArea objects. Everything beyond the
    /// private delegate targets comes from ReflectionAccessors.
    /// </summary>
    public class AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiGuiArea : ReflectionAccessors
    {
        /// <summary>
        /// Registers 63 key, getter and setter triples, one per line. Each key is a string literal
        /// that matches the property its pair reads and writes. The compiler checks the method
        /// groups but not the strings. Renaming a GuiArea property therefore breaks the build
        /// inside the pair, yet leaves the old key text in place until it is edited by hand.
        /// </summary>
        public AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiGuiArea()
        {
            // Each method group is converted to a delegate bound to this instance. The getter
            // takes the target object and returns a value. The setter takes the target object and
            // the new value and returns nothing.
            AddAccessor("DragReceiversData", GetDragReceiversData, SetDragReceiversData);
            // Parent and Childs are registered as two independent pairs. Setting Childs through
            // this class assigns only that property and does not write Parent on any child; any
            // linking would have to come from GuiArea's own setters.
            AddAccessor("Parent", GetParent, SetParent);
            AddAccessor("Childs", GetChilds, SetChilds);
            AddAccessor("Components", GetComponents, SetComponents);
            AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
            AddAccessor("Background", GetBackground, SetBackground);
            AddAccessor("LeftTop", GetLeftTop, SetLeftTop);
            AddAccessor("RightBottom", GetRightBottom, SetRightBottom);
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
            // Tags is the only array-typed entry, so its setter needs a real string[] rather than
            // any sequence of strings.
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
            // Layer, Transform, MetaData and BehaviorOptions are engine model types. Their setters
            // accept any object whose runtime type is, or derives from, the declared type, and
            // they accept null.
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
            // Id and Name close the list as plain string properties with no extra handling in
            // their pairs.
            AddAccessor("Id", GetId, SetId);
            AddAccessor("Name", GetName, SetName);
        }
        /// <summary>
        /// Uses as rather than a direct cast. When the instance is null or not a GuiArea, the cast
        /// yields null and the property read throws NullReferenceException instead of
        /// InvalidCastException. The same pattern holds for every getter and setter below.
        /// </summary>
        object GetDragReceiversData(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).DragReceiversData;
        }
        /// <summary>
        /// The value must be a List&lt;DragReceiver&gt; exactly. Null passes the cast and is
        /// assigned. An array of DragReceiver, or a list of a DragReceiver subclass, throws
        /// InvalidCastException because List&lt;T&gt; is invariant.
        /// </summary>
        void SetDragReceiversData(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).DragReceiversData = (System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.DragReceiver>)value;
        }
        /// <summary>
        /// The result is typed object, so a caller that wants a VisualObject must cast it back. A
        /// null result means the property itself holds null, since a wrong instance throws before
        /// returning.
        /// </summary>
        object GetParent(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Parent;
        }
        /// <summary>
        /// The cast accepts any object whose runtime type derives from VisualObject, and it accepts
        /// null. Nothing here checks whether the new parent already lists this object in its
        /// Childs.
        /// </summary>
        void SetParent(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Parent = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }
        object GetChilds(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Childs;
        }
        /// <summary>
        /// The value has to be a List&lt;VisualObject&gt; itself. A List of some VisualObject
        /// subclass fails the cast with InvalidCastException even when every element would fit,
        /// because generic lists are not covariant.
        /// </summary>
        void SetChilds(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Childs = (System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>)value;
        }
        object GetComponents(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Components;
        }
        /// <summary>
        /// Components follows the same exact-type rule. Only a List&lt;ObjectComponent&gt; or null
        /// passes, and a list of a derived component type throws.
        /// </summary>
        void SetComponents(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Components = (System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>)value;
        }
        object GetComponentsGroups(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).ComponentsGroups;
        }
        /// <summary>
        /// Both type arguments must match. A Dictionary&lt;string, object&gt; whose values all
        /// happen to be ComponentsGroup objects still throws InvalidCastException, and null is
        /// assigned as is.
        /// </summary>
        void SetComponentsGroups(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).ComponentsGroups = (System.Collections.Generic.Dictionary<string, RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value;
        }
        object GetBackground(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Background;
        }
        /// <summary>
        /// Background takes a UIStyleBackground or anything derived from it. The cast does no
        /// conversion from other style types.
        /// </summary>
        void SetBackground(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Background = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleBackground)value;
        }
        object GetLeftTop(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).LeftTop;
        }
        /// <summary>
        /// LeftTop and RightBottom are registered and written as separate pairs. Nothing in either
        /// setter compares the two values, so each corner is stored exactly as given.
        /// </summary>
        void SetLeftTop(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).LeftTop = (RenriNex.Mathematics.Vector)value;
        }
        object GetRightBottom(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).RightBottom;
        }
        void SetRightBottom(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).RightBottom = (RenriNex.Mathematics.Vector)value;
        }
        /// <summary>
        /// A bool returned through object is boxed, so callers get a fresh boxed value each time.
        /// They should unbox with (bool) or use Equals, since comparing two results with == on
        /// object compares references.
        /// </summary>
        object GetIgnoreLighting(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).IgnoreLighting;
        }
        /// <summary>
        /// Unboxing to bool needs a boxed bool. A null value throws NullReferenceException, and a
        /// boxed int such as 1 throws InvalidCastException, so 0 and 1 cannot stand in for false
        /// and true. Every bool setter below behaves the same way.
        /// </summary>
        void SetIgnoreLighting(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).IgnoreLighting = (bool)value;
        }
        object GetDragMode(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).DragMode;
        }
        /// <summary>
        /// The value must already carry the DragMode type when unboxed. This method performs no
        /// range or validity check before assigning it.
        /// </summary>
        void SetDragMode(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).DragMode = (RenriNex.Objects.Models.Abstracts.DragMode)value;
        }
        /// <summary>
        /// Move, Down, Up, Drag, DragStart, DragEnd, EnterReceiver and LeaveReceiver all share the
        /// Event type. Each pair touches only its own property, so copying all of them between two
        /// objects takes eight separate get and set calls.
        /// </summary>
        object GetMove(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Move;
        }
        /// <summary>
        /// The Event setters accept null and so can clear a slot. An object that is not an Event or
        /// a subclass of it throws InvalidCastException.
        /// </summary>
        void SetMove(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Move = (RenriNex.Objects.Models.Events.Event)value;
        }
        object GetDown(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Down;
        }
        void SetDown(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Down = (RenriNex.Objects.Models.Events.Event)value;
        }
        object GetUp(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Up;
        }
        void SetUp(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Up = (RenriNex.Objects.Models.Events.Event)value;
        }
        object GetDrag(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Drag;
        }
        void SetDrag(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Drag = (RenriNex.Objects.Models.Events.Event)value;
        }
        object GetDragStart(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).DragStart;
        }
        void SetDragStart(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).DragStart = (RenriNex.Objects.Models.Events.Event)value;
        }
        object GetDragEnd(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).DragEnd;
        }
        void SetDragEnd(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).DragEnd = (RenriNex.Objects.Models.Events.Event)value;
        }
        object GetEnterReceiver(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).EnterReceiver;
        }
        void SetEnterReceiver(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).EnterReceiver = (RenriNex.Objects.Models.Events.Event)value;
        }
        /// <summary>
        /// LeaveReceiver mirrors EnterReceiver. The two are stored independently, and this getter
        /// returns only the one property.
        /// </summary>
        object GetLeaveReceiver(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).LeaveReceiver;
        }
        void SetLeaveReceiver(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).LeaveReceiver = (RenriNex.Objects.Models.Events.Event)value;
        }
        object GetDragRestriction(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).DragRestriction;
        }
        /// <summary>
        /// DragRestriction is a single flag. The four float accessors that follow are written on
        /// their own, and this setter does not tie them to the flag.
        /// </summary>
        void SetDragRestriction(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).DragRestriction = (bool)value;
        }
        object GetDragFromX(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).DragFromX;
        }
        /// <summary>
        /// Unboxing to float is exact. A boxed double such as 10.0 or a boxed int 10 throws
        /// InvalidCastException, and only a boxed 10f passes. Values read from parsed text must be
        /// converted to float before they reach this setter.
        /// </summary>
        void SetDragFromX(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).DragFromX = (float)value;
        }
        object GetDragFromY(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).DragFromY;
        }
        void SetDragFromY(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).DragFromY = (float)value;
        }
        object GetDragToX(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).DragToX;
        }
        /// <summary>
        /// DragFromX and DragToX are stored as given. Setting DragFromX to 50f and then DragToX to
        /// 20f leaves the lower bound above the upper one, because neither setter compares the two.
        /// </summary>
        void SetDragToX(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).DragToX = (float)value;
        }
        object GetDragToY(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).DragToY;
        }
        /// <summary>
        /// DragToY follows the same exact float unboxing as the other three bound setters. A boxed
        /// double throws before any assignment happens.
        /// </summary>
        void SetDragToY(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).DragToY = (float)value;
        }
        object GetDraggable(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Draggable;
        }
        void SetDraggable(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Draggable = (bool)value;
        }
        object GetAllowDragRotation(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).AllowDragRotation;
        }
        void SetAllowDragRotation(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).AllowDragRotation = (bool)value;
        }
        object GetAllowDragScale(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).AllowDragScale;
        }
        void SetAllowDragScale(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).AllowDragScale = (bool)value;
        }
        object GetMinDragScale(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).MinDragScale;
        }
        /// <summary>
        /// MinDragScale and MaxDragScale are independent. Writing 2f here and 0.5f through
        /// SetMaxDragScale is accepted, and no clamping or ordering is applied in this class.
        /// </summary>
        void SetMinDragScale(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).MinDragScale = (float)value;
        }
        object GetMaxDragScale(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).MaxDragScale;
        }
        /// <summary>
        /// Like the other float setters, a null value throws NullReferenceException during unboxing
        /// rather than resetting the property.
        /// </summary>
        void SetMaxDragScale(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).MaxDragScale = (float)value;
        }
        object GetBackAfterDrag(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).BackAfterDrag;
        }
        void SetBackAfterDrag(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).BackAfterDrag = (bool)value;
        }
        object GetPassThrough(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).PassThrough;
        }
        void SetPassThrough(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).PassThrough = (bool)value;
        }
        object GetTags(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Tags;
        }
        /// <summary>
        /// Array covariance runs only one way here. A string[] passed as object succeeds, but an
        /// object[] holding nothing but strings is not a string[] and throws InvalidCastException.
        /// Null is assigned as null.
        /// </summary>
        void SetTags(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Tags = (string[])value;
        }
        object GetExpanded(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Expanded;
        }
        void SetExpanded(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Expanded = (bool)value;
        }
        /// <summary>
        /// AnchorSafeZone and the four side anchors after it are separate bool pairs. Setting
        /// AnchorLeft and AnchorRight both to true is two independent writes with no combined
        /// check.
        /// </summary>
        object GetAnchorSafeZone(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).AnchorSafeZone;
        }
        void SetAnchorSafeZone(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).AnchorSafeZone = (bool)value;
        }
        object GetAnchorLeft(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).AnchorLeft;
        }
        void SetAnchorLeft(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).AnchorLeft = (bool)value;
        }
        object GetAnchorTop(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).AnchorTop;
        }
        void SetAnchorTop(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).AnchorTop = (bool)value;
        }
        object GetAnchorRight(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).AnchorRight;
        }
        void SetAnchorRight(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).AnchorRight = (bool)value;
        }
        object GetAnchorBottom(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).AnchorBottom;
        }
        void SetAnchorBottom(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).AnchorBottom = (bool)value;
        }
        object GetAdditiveBlend(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).AdditiveBlend;
        }
        void SetAdditiveBlend(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).AdditiveBlend = (bool)value;
        }
        object GetBlend(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Blend;
        }
        /// <summary>
        /// Blend is separate from the AdditiveBlend flag registered just before it. Writing one
        /// through these accessors leaves the other unchanged in this class.
        /// </summary>
        void SetBlend(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Blend = (RenriNex.Objects.Models.Abstracts.ObjectBlendMode)value;
        }
        object GetOptimizeTransform(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).OptimizeTransform;
        }
        void SetOptimizeTransform(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).OptimizeTransform = (bool)value;
        }
        object GetUserInteractions(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).UserInteractions;
        }
        /// <summary>
        /// UserInteractions, like every bool setter here, requires a boxed bool. A string such as
        /// "true" is not parsed and throws InvalidCastException.
        /// </summary>
        void SetUserInteractions(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).UserInteractions = (bool)value;
        }
        object GetChildsVisibility(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).ChildsVisibility;
        }
        /// <summary>
        /// ChildsVisibility takes a value of the ChildsVisibility type, not a bool like Visible.
        /// Passing a boxed true throws InvalidCastException.
        /// </summary>
        void SetChildsVisibility(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).ChildsVisibility = (RenriNex.Objects.Models.Abstracts.ChildsVisibility)value;
        }
        object GetLayer(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Layer;
        }
        /// <summary>
        /// The cast passes a Layer instance or null straight through. No registration with any
        /// other object happens in this setter.
        /// </summary>
        void SetLayer(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Layer = (RenriNex.Objects.Models.Layer)value;
        }
        object GetRotationY(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).RotationY;
        }
        /// <summary>
        /// RotationY and RotationX are stored exactly as unboxed, with no wrapping or clamping. A
        /// value of 370f stays 370f after this setter.
        /// </summary>
        void SetRotationY(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).RotationY = (float)value;
        }
        object GetRotationX(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).RotationX;
        }
        void SetRotationX(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).RotationX = (float)value;
        }
        object GetColor(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Color;
        }
        /// <summary>
        /// Color and HighLightColor share the Color type but are separate properties. Setting one
        /// through its accessor leaves the other unchanged.
        /// </summary>
        void SetColor(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Color = (RenriNex.Mathematics.Color)value;
        }
        object GetVisible(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Visible;
        }
        void SetVisible(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Visible = (bool)value;
        }
        object GetLocked(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Locked;
        }
        void SetLocked(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Locked = (bool)value;
        }
        object GetStaticRendering(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).StaticRendering;
        }
        void SetStaticRendering(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).StaticRendering = (bool)value;
        }
        object GetTransform(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Transform;
        }
        /// <summary>
        /// Transform holds an ObjectTransform that is separate from RotationX, RotationY and the
        /// corner vectors. Writing it here touches only that one property in this class.
        /// </summary>
        void SetTransform(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Transform = (RenriNex.Objects.Models.ObjectTransform)value;
        }
        object GetEnabled(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Enabled;
        }
        void SetEnabled(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Enabled = (bool)value;
        }
        object GetHighLighted(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).HighLighted;
        }
        void SetHighLighted(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).HighLighted = (bool)value;
        }
        object GetHighLightColor(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).HighLightColor;
        }
        void SetHighLightColor(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).HighLightColor = (RenriNex.Mathematics.Color)value;
        }
        object GetStencilMask(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).StencilMask;
        }
        /// <summary>
        /// Unboxing to byte is exact. An integer literal such as 255 boxes as int and throws
        /// InvalidCastException, so callers must pass (byte)255. No masking or range step happens
        /// in this method.
        /// </summary>
        void SetStencilMask(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).StencilMask = (byte)value;
        }
        object GetDynamicBody(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).DynamicBody;
        }
        /// <summary>
        /// DynamicBody and FixedRotation are two independent flags. Setting FixedRotation while
        /// DynamicBody is false is stored without complaint.
        /// </summary>
        void SetDynamicBody(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).DynamicBody = (bool)value;
        }
        object GetFixedRotation(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).FixedRotation;
        }
        void SetFixedRotation(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).FixedRotation = (bool)value;
        }
        object GetBehavior(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Behavior;
        }
        /// <summary>
        /// Behavior is cast with (string), which does no conversion. A boxed number throws
        /// InvalidCastException rather than being turned into text with ToString, and null is
        /// stored as null.
        /// </summary>
        void SetBehavior(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Behavior = (string)value;
        }
        object GetBehaviorOptions(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).BehaviorOptions;
        }
        void SetBehaviorOptions(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).BehaviorOptions = (RenriNex.Objects.Models.Abstracts.BehaviorOptions)value;
        }
        object GetNativeDataModel(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).NativeDataModel;
        }
        /// <summary>
        /// NativeDataModel accepts an ObjectNativeDataModel or a derived instance, or null. The
        /// setter stores it without looking inside.
        /// </summary>
        void SetNativeDataModel(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).NativeDataModel = (RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value;
        }
        object GetEnableBehavior(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).EnableBehavior;
        }
        /// <summary>
        /// EnableBehavior is a plain flag written apart from Behavior and BehaviorOptions. Setting
        /// it true with a null Behavior string is accepted here.
        /// </summary>
        void SetEnableBehavior(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).EnableBehavior = (bool)value;
        }
        object GetMetaData(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).MetaData;
        }
        /// <summary>
        /// MetaData takes an ObjectsMetaData instance or null, assigned with no merging into any
        /// existing value.
        /// </summary>
        void SetMetaData(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;
        }
        object GetId(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Id;
        }
        /// <summary>
        /// Id is stored with no uniqueness, emptiness or format check in this method. Two GuiArea
        /// objects can receive the same Id through this setter.
        /// </summary>
        void SetId(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Id = (string)value;
        }
        object GetName(object instance)
        {
            return (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Name;
        }
        /// <summary>
        /// In a setter, the instance expression is evaluated first, then the value cast, then the
        /// property assignment. If both the instance and the value are wrong, the value cast throws
        /// InvalidCastException before the null receiver can raise NullReferenceException.
        /// </summary>
        void SetName(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.Entities.CustomObjects.Gui.GuiArea).Name = (string)value;
        }
    }
}
