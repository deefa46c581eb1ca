/*
 * Wraps every property of WidgetSizeAnimation in a getter and a setter typed only on object, so
 * the model can be read and written without compile-time knowledge of its type. Reads pass through
 * as, access the property and box value types such as bool and float. Writes pass the target
 * through as, cast the incoming value to the property's declared type and assign it. Any failure
 * shows up as an exception at the call. A wrong target gives NullReferenceException; a value of
 * the wrong type gives InvalidCastException, or NullReferenceException for a null bool or float.
 */
namespace RenriNex.SerializerBooster
{
    /// <summary>
    ///     The getters and setters the constructor of this accessor binds (in AccessorsRenriNexObjectsModelsComponentsAnimationsWidgetSizeAnimation.cs).
    /// </summary>
    public partial class AccessorsRenriNexObjectsModelsComponentsAnimationsWidgetSizeAnimation
    {
        /// <summary>
        /// Returns the frames list typed as object. Code that needs to iterate it must cast back to
        /// List&lt;BasicAnimationFrame&gt; or to an interface it implements.
        /// </summary>
        private object GetFrames(object instance)
        {
            // Because as turns a wrong or null instance into null, this line throws
            // NullReferenceException in that case. Every other member in the class does the same.
            return (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).Frames;
        }

        /// <summary>
        /// List&lt;T&gt; is invariant, so only a List&lt;BasicAnimationFrame&gt; or null passes.
        /// Arrays, List&lt;object&gt; and lists of derived frame types all throw
        /// InvalidCastException.
        /// </summary>
        private void SetFrames(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).Frames = (global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>)value;
        }

        private object GetStaticTime(object instance)
        {
            // Boxing StaticTime yields a new object on every read, holding true or false and never
            // null.
            return (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).StaticTime;
        }

        /// <summary>
        /// Only a boxed bool unboxes here. Null throws NullReferenceException, and a boxed int 1
        /// throws InvalidCastException. The cast is evaluated before the property call, so a bad
        /// value is reported first even when instance is also wrong.
        /// </summary>
        private void SetStaticTime(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).StaticTime = (bool)value;
        }

        private object GetObject(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).Object;
        }

        /// <summary>
        /// A BasicSceneObject or any derived object is assigned as given. Null is allowed, and
        /// unrelated types throw InvalidCastException.
        /// </summary>
        private void SetObject(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).Object = (global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)value;
        }

        private object GetComponents(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).Components;
        }

        /// <summary>
        /// Requires exactly List&lt;ObjectComponent&gt;. A list declared on a subclass of
        /// ObjectComponent is rejected despite holding compatible items.
        /// </summary>
        private void SetComponents(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).Components = (global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Components.ObjectComponent>)value;
        }

        private object GetComponentsGroups(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).ComponentsGroups;
        }

        /// <summary>
        /// Only the runtime type Dictionary&lt;string, ComponentsGroup&gt; is checked; the entries
        /// are not inspected. An IDictionary of another class throws.
        /// </summary>
        private void SetComponentsGroups(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).ComponentsGroups = (global::System.Collections.Generic.Dictionary<string, global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value;
        }

        private object GetBlockInteractions(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).BlockInteractions;
        }

        private void SetBlockInteractions(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).BlockInteractions = (bool)value;
        }

        private object GetTimeScale(object instance)
        {
            // Each call returns a separate boxed float. For example, two reads of 1.5f compared
            // with == give false because they are distinct objects, while Equals compares the
            // values and gives true.
            return (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).TimeScale;
        }

        /// <summary>
        /// The unbox needs a boxed float: a boxed double 3.0 throws InvalidCastException, while
        /// 3.0f succeeds. Numbers of other types must be converted to float before the call.
        /// </summary>
        private void SetTimeScale(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).TimeScale = (float)value;
        }

        private object GetAutoPlay(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).AutoPlay;
        }

        /// <summary>
        /// AutoPlay accepts only boxed true or false. A boxed integer is not treated as a flag.
        /// </summary>
        private void SetAutoPlay(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).AutoPlay = (bool)value;
        }

        private object GetSelected(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).Selected;
        }

        /// <summary>
        /// Takes one BasicAnimationFrame, a subclass, or null. The frame is not checked against the
        /// items in Frames.
        /// </summary>
        private void SetSelected(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).Selected = (global::RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)value;
        }

        private object GetCircled(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).Circled;
        }

        /// <summary>
        /// Circled, Reversed and the other bool setters below all unbox the same way, and each
        /// writes one property only.
        /// </summary>
        private void SetCircled(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).Circled = (bool)value;
        }

        private object GetReversed(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).Reversed;
        }

        private void SetReversed(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).Reversed = (bool)value;
        }

        private object GetUpdateInvisible(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).UpdateInvisible;
        }

        private void SetUpdateInvisible(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).UpdateInvisible = (bool)value;
        }

        private object GetAllowStartPaused(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).AllowStartPaused;
        }

        private void SetAllowStartPaused(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).AllowStartPaused = (bool)value;
        }

        private object GetExpanded(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).Expanded;
        }

        private void SetExpanded(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).Expanded = (bool)value;
        }

        private object GetVisible(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).Visible;
        }

        private void SetVisible(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).Visible = (bool)value;
        }

        private object GetLocked(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).Locked;
        }

        private void SetLocked(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).Locked = (bool)value;
        }

        private object GetBehavior(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).Behavior;
        }

        /// <summary>
        /// Any string, null or empty included, is accepted for Behavior. A boxed number or other
        /// object throws InvalidCastException and is not formatted with ToString.
        /// </summary>
        private void SetBehavior(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).Behavior = (string)value;
        }

        private object GetBehaviorOptions(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).BehaviorOptions;
        }

        /// <summary>
        /// BehaviorOptions accepts its own type, subclasses and null.
        /// </summary>
        private void SetBehaviorOptions(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).BehaviorOptions = (global::RenriNex.Objects.Models.Abstracts.BehaviorOptions)value;
        }

        private object GetNativeDataModel(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).NativeDataModel;
        }

        /// <summary>
        /// Must be an ObjectNativeDataModel or derived from it, or null. Anything else fails the
        /// cast before the assignment runs.
        /// </summary>
        private void SetNativeDataModel(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).NativeDataModel = (global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value;
        }

        private object GetEnableBehavior(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).EnableBehavior;
        }

        private void SetEnableBehavior(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).EnableBehavior = (bool)value;
        }

        private object GetMetaData(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).MetaData;
        }

        /// <summary>
        /// Accepts an ObjectsMetaData, a subclass of it, or null.
        /// </summary>
        private void SetMetaData(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).MetaData = (global::RenriNex.Objects.Models.ObjectsMetaData)value;
        }

        private object GetId(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).Id;
        }

        /// <summary>
        /// Id follows the string rules of SetBehavior: null passes, and non-strings throw.
        /// </summary>
        private void SetId(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).Id = (string)value;
        }

        private object GetName(object instance)
        {
            // Name is a string, so it is returned without boxing and no new object is allocated; a
            // null Name comes back as null.
            return (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).Name;
        }

        /// <summary>
        /// Name takes the same string cast as SetId, so a null value is stored as null.
        /// </summary>
        private void SetName(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation).Name = (string)value;
        }
    }
}
