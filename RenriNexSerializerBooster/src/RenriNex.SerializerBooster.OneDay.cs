#pragma warning disable 219
namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Accessor set for UIProgressBar, built on ReflectionAccessors, whose AddAccessor is the only
    /// base member used here. Every method expects the instance to be a UIProgressBar or a subtype.
    /// For any other object the as cast yields null, and the following member access throws
    /// NullReferenceException rather than InvalidCastException, so a wrong instance shows up as a
    /// null error.
    /// </summary>
    public class AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlUIProgressBar : global::RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        /// <summary>
        /// Makes 76 AddAccessor calls, one per property, each converting two method groups to the
        /// delegate types AddAccessor takes. The string literal is the only link between a name and
        /// its methods. If a model property is renamed and its literal here is not, the old name
        /// stays registered and the new one is never added. Each construction repeats all 76 calls.
        /// </summary>
        public AccessorsRenriNexObjectsModelsEntitiesCustomObjectsGuiUIControlUIProgressBar()
        {
            AddAccessor("LeftTop", GetLeftTop, SetLeftTop);
            AddAccessor("RightBottom", GetRightBottom, SetRightBottom);
            AddAccessor("Shapes", GetShapes, SetShapes);
            AddAccessor("DragReceiversData", GetDragReceiversData, SetDragReceiversData);
            AddAccessor("Parent", GetParent, SetParent);
            AddAccessor("Childs", GetChilds, SetChilds);
            AddAccessor("Components", GetComponents, SetComponents);
            AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
            // Orientation through Max are the six entries whose methods access UIProgressBar
            // directly. Every other entry goes through a cast to UIControl, VisualControl,
            // VisualObject, ImmediateRenderItem, BasicSceneObject or BasicObject.
            AddAccessor("Orientation", GetOrientation, SetOrientation);
            AddAccessor("Style", GetStyle, SetStyle);
            AddAccessor("StyleResource", GetStyleResource, SetStyleResource);
            AddAccessor("Value", GetValue, SetValue);
            AddAccessor("Min", GetMin, SetMin);
            AddAccessor("Max", GetMax, SetMax);
            AddAccessor("FitWidth", GetFitWidth, SetFitWidth);
            AddAccessor("FitHeight", GetFitHeight, SetFitHeight);
            AddAccessor("ShapeType", GetShapeType, SetShapeType);
            AddAccessor("LockWidth", GetLockWidth, SetLockWidth);
            AddAccessor("LockHeight", GetLockHeight, SetLockHeight);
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
        /// as gives the UIProgressBar or null. The explicit cast to UIControl makes LeftTop bind to
        /// the member as UIControl declares it, so a same-named member hidden with new on a more
        /// derived type would not be read. If Vector is a value type, the result is boxed into the
        /// returned object.
        /// </summary>
        object GetLeftTop(object instance)
        {
            return ((global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).LeftTop;
        }
        /// <summary>
        /// (Vector)value unboxes if Vector is a struct and is a reference cast if it is a class.
        /// Either way, an object of another type throws InvalidCastException before the setter
        /// runs. A null value throws NullReferenceException in the struct case and is assigned in
        /// the class case.
        /// </summary>
        void SetLeftTop(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).LeftTop = ((global::RenriNex.Mathematics.Vector)value);
        }
        /// <summary>
        /// Same path as GetLeftTop for the other corner. Nothing in these accessors compares
        /// LeftTop with RightBottom, so swapped corners are passed to the properties as given.
        /// </summary>
        object GetRightBottom(object instance)
        {
            return ((global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).RightBottom;
        }
        void SetRightBottom(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).RightBottom = ((global::RenriNex.Mathematics.Vector)value);
        }
        /// <summary>
        /// Returns the array reference the Shapes property yields; this method makes no copy of its
        /// own.
        /// </summary>
        object GetShapes(object instance)
        {
            return ((global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Shapes;
        }
        /// <summary>
        /// Array covariance lets an array whose element type derives from UIShape pass the
        /// UIShape[] cast. An array with an unrelated element type throws InvalidCastException, and
        /// null passes the cast and is assigned.
        /// </summary>
        void SetShapes(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Shapes = ((global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.Shapes.UIShape[])value);
        }
        /// <summary>
        /// DragReceiversData is the first member read through VisualControl; the list comes back as
        /// the reference the property yields.
        /// </summary>
        object GetDragReceiversData(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).DragReceiversData;
        }
        /// <summary>
        /// The cast accepts only a List&lt;DragReceiver&gt; or a class derived from that list. A
        /// List whose element type derives from DragReceiver is a different closed generic type and
        /// throws InvalidCastException, because class types get no generic variance.
        /// </summary>
        void SetDragReceiversData(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).DragReceiversData = ((global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Abstracts.DragReceiver>)value);
        }
        /// <summary>
        /// Parent is read through VisualObject; a reference result keeps its identity, and only its
        /// static type widens to object.
        /// </summary>
        object GetParent(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Parent;
        }
        /// <summary>
        /// Only Parent is assigned here. This method does not touch the Childs list of the old or
        /// new parent, so any matching of the two sides is left to the property itself or to a
        /// separate SetChilds call. Null passes the cast and is assigned.
        /// </summary>
        void SetParent(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Parent = ((global::RenriNex.Objects.Models.Abstracts.VisualObject)value);
        }
        /// <summary>
        /// Returns the Childs list as the property yields it, typed as object.
        /// </summary>
        object GetChilds(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Childs;
        }
        /// <summary>
        /// As with DragReceiversData, only a List&lt;VisualObject&gt; or a subclass of it passes. A
        /// List&lt;UIProgressBar&gt; throws InvalidCastException even though each of its elements
        /// would fit.
        /// </summary>
        void SetChilds(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Childs = ((global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Abstracts.VisualObject>)value);
        }
        /// <summary>
        /// Components and ComponentsGroups are read through BasicSceneObject, so those declarations
        /// decide which members are reached.
        /// </summary>
        object GetComponents(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Components;
        }
        /// <summary>
        /// Needs a List&lt;ObjectComponent&gt; or a subclass of it; a list typed on a derived
        /// component class throws InvalidCastException, for the same variance reason as the other
        /// lists.
        /// </summary>
        void SetComponents(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Components = ((global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Components.ObjectComponent>)value);
        }
        object GetComponentsGroups(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).ComponentsGroups;
        }
        /// <summary>
        /// The value must be a Dictionary&lt;string, ComponentsGroup&gt; or derived from it. A
        /// dictionary built with a custom key comparer still passes, since the comparer is not part
        /// of the type. An IDictionary of some other class throws InvalidCastException.
        /// </summary>
        void SetComponentsGroups(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).ComponentsGroups = ((global::System.Collections.Generic.Dictionary<string, global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value);
        }
        /// <summary>
        /// First of the six members read straight off UIProgressBar with no base-type cast, so the
        /// member reached is whichever Orientation that type exposes.
        /// </summary>
        object GetOrientation(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar).Orientation;
        }
        /// <summary>
        /// UIControlOerientation is used as declared; the cast to it decides which incoming objects
        /// are accepted.
        /// </summary>
        void SetOrientation(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar).Orientation = ((global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControlOerientation)value);
        }
        /// <summary>
        /// Style is read directly from UIProgressBar and is typed UIStyleProgressBar, so it is not
        /// a base-class Style.
        /// </summary>
        object GetStyle(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar).Style;
        }
        /// <summary>
        /// Style and StyleResource are separate properties with separate accessors. Writing one
        /// here leaves the other as it was, so a caller restoring both makes two calls.
        /// </summary>
        void SetStyle(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar).Style = ((global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.UIStyleProgressBar)value);
        }
        object GetStyleResource(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar).StyleResource;
        }
        /// <summary>
        /// The value must be a ResourceStyleProgress or a subtype; any other object throws
        /// InvalidCastException before the setter runs.
        /// </summary>
        void SetStyleResource(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar).StyleResource = ((global::RenriNex.Objects.Models.Resources.Styles.ResourceStyleProgress)value);
        }
        /// <summary>
        /// The float is boxed as System.Single. Equals on boxed values also compares types: a boxed
        /// 0.5f compared with a boxed 0.5 double gives false even though the numbers match.
        /// </summary>
        object GetValue(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar).Value;
        }
        /// <summary>
        /// The unboxing cast needs a boxed float. A boxed 50f passes, while a boxed int 50 or
        /// double 50.0 throws InvalidCastException, and null throws NullReferenceException. This
        /// method makes no range check: with Min 0f and Max 100f, a value of 150f reaches the
        /// property unchanged.
        /// </summary>
        void SetValue(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar).Value = ((float)value);
        }
        /// <summary>
        /// Min is read directly from UIProgressBar and boxed as a float, like Value.
        /// </summary>
        object GetMin(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar).Min;
        }
        /// <summary>
        /// Writes Min alone; it is not compared with Max or Value here.
        /// </summary>
        void SetMin(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar).Min = ((float)value);
        }
        /// <summary>
        /// Max is read the same way as Min and Value.
        /// </summary>
        object GetMax(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar).Max;
        }
        /// <summary>
        /// Writes Max alone, so Min 10f with Max 5f is accepted by these accessors, and any
        /// ordering rule belongs to the properties.
        /// </summary>
        void SetMax(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar).Max = ((float)value);
        }
        /// <summary>
        /// FitWidth and FitHeight go back to the UIControl view, like LeftTop, and return boxed
        /// bools.
        /// </summary>
        object GetFitWidth(object instance)
        {
            return ((global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).FitWidth;
        }
        /// <summary>
        /// The unboxing needs a boxed bool. A string such as "true" or a boxed int 1 throws
        /// InvalidCastException and is not converted.
        /// </summary>
        void SetFitWidth(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).FitWidth = ((bool)value);
        }
        object GetFitHeight(object instance)
        {
            return ((global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).FitHeight;
        }
        /// <summary>
        /// Same bool rule as SetFitWidth; the two flags are independent here.
        /// </summary>
        void SetFitHeight(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).FitHeight = ((bool)value);
        }
        /// <summary>
        /// ShapeType is read through UIControl and typed UIShapeType from the UIControl namespace.
        /// </summary>
        object GetShapeType(object instance)
        {
            return ((global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).ShapeType;
        }
        /// <summary>
        /// The incoming object must hold a UIShapeType; the cast decides what is accepted.
        /// </summary>
        void SetShapeType(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).ShapeType = ((global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIShapeType)value);
        }
        /// <summary>
        /// LockWidth and LockHeight are boxed bools read through UIControl.
        /// </summary>
        object GetLockWidth(object instance)
        {
            return ((global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).LockWidth;
        }
        /// <summary>
        /// Requires a boxed bool; null throws NullReferenceException on unboxing.
        /// </summary>
        void SetLockWidth(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).LockWidth = ((bool)value);
        }
        object GetLockHeight(object instance)
        {
            return ((global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).LockHeight;
        }
        void SetLockHeight(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).LockHeight = ((bool)value);
        }
        /// <summary>
        /// Width and Height are floats on the UIControl view, boxed on return.
        /// </summary>
        object GetWidth(object instance)
        {
            return ((global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Width;
        }
        /// <summary>
        /// No sign or size check happens here: a boxed -10f reaches the property as is, and a boxed
        /// double throws InvalidCastException.
        /// </summary>
        void SetWidth(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Width = ((float)value);
        }
        object GetHeight(object instance)
        {
            return ((global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Height;
        }
        /// <summary>
        /// Same float rule as SetWidth. These accessors do not recompute LeftTop or RightBottom;
        /// any link between size and corners lies in the properties.
        /// </summary>
        void SetHeight(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Height = ((float)value);
        }
        /// <summary>
        /// The only member read through ImmediateRenderItem. The method is built the same way; only
        /// the type that decides member binding differs.
        /// </summary>
        object GetIgnoreLighting(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.ImmediateRenderItem)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).IgnoreLighting;
        }
        /// <summary>
        /// A boxed bool is required.
        /// </summary>
        void SetIgnoreLighting(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.ImmediateRenderItem)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).IgnoreLighting = ((bool)value);
        }
        /// <summary>
        /// DragMode is both the property name and its type in the Abstracts namespace, so the cast
        /// names the type in full.
        /// </summary>
        object GetDragMode(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).DragMode;
        }
        /// <summary>
        /// The incoming object must hold an Abstracts.DragMode value.
        /// </summary>
        void SetDragMode(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).DragMode = ((global::RenriNex.Objects.Models.Abstracts.DragMode)value);
        }
        /// <summary>
        /// Move, Down, Up, Drag, DragStart, DragEnd, EnterReceiver and LeaveReceiver are the eight
        /// properties typed Events.Event. Each getter returns whatever the property yields.
        /// </summary>
        object GetMove(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Move;
        }
        /// <summary>
        /// The value must be an Events.Event; an object of any other type throws
        /// InvalidCastException before the setter runs.
        /// </summary>
        void SetMove(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Move = ((global::RenriNex.Objects.Models.Events.Event)value);
        }
        object GetDown(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Down;
        }
        void SetDown(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Down = ((global::RenriNex.Objects.Models.Events.Event)value);
        }
        /// <summary>
        /// Same Event path as GetMove, for Up.
        /// </summary>
        object GetUp(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Up;
        }
        void SetUp(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Up = ((global::RenriNex.Objects.Models.Events.Event)value);
        }
        /// <summary>
        /// Same Event path as GetMove, for Drag; DragStart and DragEnd follow the same path.
        /// </summary>
        object GetDrag(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Drag;
        }
        void SetDrag(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Drag = ((global::RenriNex.Objects.Models.Events.Event)value);
        }
        object GetDragStart(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).DragStart;
        }
        void SetDragStart(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).DragStart = ((global::RenriNex.Objects.Models.Events.Event)value);
        }
        object GetDragEnd(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).DragEnd;
        }
        void SetDragEnd(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).DragEnd = ((global::RenriNex.Objects.Models.Events.Event)value);
        }
        /// <summary>
        /// EnterReceiver and LeaveReceiver close the run of Event-typed members on VisualControl.
        /// </summary>
        object GetEnterReceiver(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).EnterReceiver;
        }
        void SetEnterReceiver(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).EnterReceiver = ((global::RenriNex.Objects.Models.Events.Event)value);
        }
        object GetLeaveReceiver(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).LeaveReceiver;
        }
        void SetLeaveReceiver(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).LeaveReceiver = ((global::RenriNex.Objects.Models.Events.Event)value);
        }
        /// <summary>
        /// DragRestriction is a boxed bool; the four DragFrom and DragTo floats after it are set by
        /// separate calls.
        /// </summary>
        object GetDragRestriction(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).DragRestriction;
        }
        void SetDragRestriction(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).DragRestriction = ((bool)value);
        }
        /// <summary>
        /// DragFromX, DragFromY, DragToX and DragToY are four independent floats on VisualControl.
        /// </summary>
        object GetDragFromX(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).DragFromX;
        }
        /// <summary>
        /// Each bound is written alone and none is compared with its partner: DragFromX 200f with
        /// DragToX 50f is passed on as given.
        /// </summary>
        void SetDragFromX(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).DragFromX = ((float)value);
        }
        object GetDragFromY(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).DragFromY;
        }
        void SetDragFromY(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).DragFromY = ((float)value);
        }
        object GetDragToX(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).DragToX;
        }
        void SetDragToX(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).DragToX = ((float)value);
        }
        object GetDragToY(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).DragToY;
        }
        void SetDragToY(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).DragToY = ((float)value);
        }
        /// <summary>
        /// Draggable, AllowDragRotation, AllowDragScale, BackAfterDrag and PassThrough are boxed
        /// bools read through VisualControl.
        /// </summary>
        object GetDraggable(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Draggable;
        }
        void SetDraggable(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Draggable = ((bool)value);
        }
        object GetAllowDragRotation(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).AllowDragRotation;
        }
        void SetAllowDragRotation(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).AllowDragRotation = ((bool)value);
        }
        object GetAllowDragScale(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).AllowDragScale;
        }
        void SetAllowDragScale(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).AllowDragScale = ((bool)value);
        }
        /// <summary>
        /// MinDragScale and MaxDragScale are floats set one at a time. Nothing here keeps the
        /// minimum below the maximum, so 3f and 0.5f are both passed through.
        /// </summary>
        object GetMinDragScale(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).MinDragScale;
        }
        void SetMinDragScale(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).MinDragScale = ((float)value);
        }
        /// <summary>
        /// Same float path as GetMinDragScale, for the upper scale.
        /// </summary>
        object GetMaxDragScale(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).MaxDragScale;
        }
        void SetMaxDragScale(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).MaxDragScale = ((float)value);
        }
        object GetBackAfterDrag(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).BackAfterDrag;
        }
        void SetBackAfterDrag(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).BackAfterDrag = ((bool)value);
        }
        object GetPassThrough(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).PassThrough;
        }
        void SetPassThrough(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualControl)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).PassThrough = ((bool)value);
        }
        /// <summary>
        /// Tags is read through VisualObject, which also serves every member from Tags to
        /// FixedRotation.
        /// </summary>
        object GetTags(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Tags;
        }
        /// <summary>
        /// The string[] cast lets null through. An object[] holding only strings still throws
        /// InvalidCastException, because array covariance runs from string[] to object[] and not
        /// the other way.
        /// </summary>
        void SetTags(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Tags = ((string[])value);
        }
        object GetExpanded(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Expanded;
        }
        void SetExpanded(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Expanded = ((bool)value);
        }
        /// <summary>
        /// AnchorSafeZone and the four Anchor flags are independent boxed bools. Setting AnchorLeft
        /// and AnchorRight together here means two separate calls.
        /// </summary>
        object GetAnchorSafeZone(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).AnchorSafeZone;
        }
        void SetAnchorSafeZone(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).AnchorSafeZone = ((bool)value);
        }
        object GetAnchorLeft(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).AnchorLeft;
        }
        void SetAnchorLeft(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).AnchorLeft = ((bool)value);
        }
        object GetAnchorTop(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).AnchorTop;
        }
        void SetAnchorTop(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).AnchorTop = ((bool)value);
        }
        object GetAnchorRight(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).AnchorRight;
        }
        void SetAnchorRight(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).AnchorRight = ((bool)value);
        }
        object GetAnchorBottom(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).AnchorBottom;
        }
        void SetAnchorBottom(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).AnchorBottom = ((bool)value);
        }
        /// <summary>
        /// AdditiveBlend is a bool and Blend an ObjectBlendMode. This class writes each alone, so
        /// how the two combine is decided elsewhere.
        /// </summary>
        object GetAdditiveBlend(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).AdditiveBlend;
        }
        void SetAdditiveBlend(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).AdditiveBlend = ((bool)value);
        }
        object GetBlend(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Blend;
        }
        /// <summary>
        /// The incoming object must hold an ObjectBlendMode.
        /// </summary>
        void SetBlend(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Blend = ((global::RenriNex.Objects.Models.Abstracts.ObjectBlendMode)value);
        }
        object GetOptimizeTransform(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).OptimizeTransform;
        }
        void SetOptimizeTransform(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).OptimizeTransform = ((bool)value);
        }
        object GetUserInteractions(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).UserInteractions;
        }
        void SetUserInteractions(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).UserInteractions = ((bool)value);
        }
        /// <summary>
        /// ChildsVisibility is both the property name and its type in Abstracts, so the cast names
        /// the type in full.
        /// </summary>
        object GetChildsVisibility(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).ChildsVisibility;
        }
        void SetChildsVisibility(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).ChildsVisibility = ((global::RenriNex.Objects.Models.Abstracts.ChildsVisibility)value);
        }
        /// <summary>
        /// Layer is typed RenriNex.Objects.Models.Layer, which is not in the Abstracts namespace.
        /// </summary>
        object GetLayer(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Layer;
        }
        void SetLayer(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Layer = ((global::RenriNex.Objects.Models.Layer)value);
        }
        /// <summary>
        /// RotationY and RotationX are floats. These accessors pass values through with no
        /// wrapping, so 720f reaches the property as 720f.
        /// </summary>
        object GetRotationY(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).RotationY;
        }
        void SetRotationY(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).RotationY = ((float)value);
        }
        object GetRotationX(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).RotationX;
        }
        void SetRotationX(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).RotationX = ((float)value);
        }
        /// <summary>
        /// Color and HighLightColor share the RenriNex.Mathematics.Color type but are separate
        /// properties.
        /// </summary>
        object GetColor(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Color;
        }
        void SetColor(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Color = ((global::RenriNex.Mathematics.Color)value);
        }
        object GetVisible(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Visible;
        }
        void SetVisible(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Visible = ((bool)value);
        }
        object GetLocked(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Locked;
        }
        void SetLocked(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Locked = ((bool)value);
        }
        object GetStaticRendering(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).StaticRendering;
        }
        void SetStaticRendering(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).StaticRendering = ((bool)value);
        }
        /// <summary>
        /// Transform is an ObjectTransform returned as the property yields it. Writing through a
        /// returned reference, if ObjectTransform is a class, would change the object the instance
        /// holds.
        /// </summary>
        object GetTransform(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Transform;
        }
        /// <summary>
        /// Replaces the whole Transform with the passed object; values inside it are not merged
        /// with the old ones.
        /// </summary>
        void SetTransform(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Transform = ((global::RenriNex.Objects.Models.ObjectTransform)value);
        }
        object GetEnabled(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Enabled;
        }
        void SetEnabled(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Enabled = ((bool)value);
        }
        object GetHighLighted(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).HighLighted;
        }
        void SetHighLighted(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).HighLighted = ((bool)value);
        }
        object GetHighLightColor(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).HighLightColor;
        }
        void SetHighLightColor(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).HighLightColor = ((global::RenriNex.Mathematics.Color)value);
        }
        object GetStencilMask(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).StencilMask;
        }
        /// <summary>
        /// The unboxing needs a boxed byte. A boxed int 255 throws InvalidCastException even though
        /// 255 fits, while a boxed (byte)255 passes.
        /// </summary>
        void SetStencilMask(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).StencilMask = ((byte)value);
        }
        /// <summary>
        /// DynamicBody and FixedRotation are boxed bools on the VisualObject view.
        /// </summary>
        object GetDynamicBody(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).DynamicBody;
        }
        void SetDynamicBody(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).DynamicBody = ((bool)value);
        }
        object GetFixedRotation(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).FixedRotation;
        }
        void SetFixedRotation(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.VisualObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).FixedRotation = ((bool)value);
        }
        /// <summary>
        /// Behavior, BehaviorOptions, NativeDataModel and EnableBehavior go back to the
        /// BasicSceneObject view. Behavior is a string and EnableBehavior a separate bool, so
        /// writing one leaves the other as it was.
        /// </summary>
        object GetBehavior(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Behavior;
        }
        /// <summary>
        /// The string cast lets null through and assigns it. A non-string object throws
        /// InvalidCastException and is not converted with ToString.
        /// </summary>
        void SetBehavior(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Behavior = ((string)value);
        }
        object GetBehaviorOptions(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).BehaviorOptions;
        }
        /// <summary>
        /// The value must be a BehaviorOptions or a subtype.
        /// </summary>
        void SetBehaviorOptions(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).BehaviorOptions = ((global::RenriNex.Objects.Models.Abstracts.BehaviorOptions)value);
        }
        object GetNativeDataModel(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).NativeDataModel;
        }
        /// <summary>
        /// The value must be an ObjectNativeDataModel or a subtype; null passes the cast.
        /// </summary>
        void SetNativeDataModel(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).NativeDataModel = ((global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value);
        }
        object GetEnableBehavior(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).EnableBehavior;
        }
        void SetEnableBehavior(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).EnableBehavior = ((bool)value);
        }
        /// <summary>
        /// MetaData, Id and Name are the three members read through BasicObject.
        /// </summary>
        object GetMetaData(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).MetaData;
        }
        /// <summary>
        /// The value must be an ObjectsMetaData; replacing it here swaps the whole object.
        /// </summary>
        void SetMetaData(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).MetaData = ((global::RenriNex.Objects.Models.ObjectsMetaData)value);
        }
        /// <summary>
        /// Id is a string read through BasicObject; a null Id comes back as a null object.
        /// </summary>
        object GetId(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Id;
        }
        /// <summary>
        /// A boxed int 42 throws InvalidCastException instead of becoming "42". This method does no
        /// uniqueness check, so two instances can be given the same Id.
        /// </summary>
        void SetId(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Id = ((string)value);
        }
        object GetName(object instance)
        {
            return ((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Name;
        }
        /// <summary>
        /// Same string rule as SetId: null is assigned, and any non-string object throws
        /// InvalidCastException.
        /// </summary>
        void SetName(object instance, object value)
        {
            ((global::RenriNex.Objects.Models.Abstracts.BasicObject)(instance as global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)).Name = ((string)value);
        }
    }
}
#pragma warning restore 219
