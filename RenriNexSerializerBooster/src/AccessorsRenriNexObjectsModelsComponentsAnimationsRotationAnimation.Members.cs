/*
 * Reads and writes 23 properties of a RotationAnimation through untyped methods: getters take the
 * target as object and return the property as object, setters take the target and new value as
 * object. An as-cast converts the target, so a null target or any other type, including the
 * sibling ColorAnimation and PositionAnimation, ends in NullReferenceException at the member
 * access. bool and float properties are boxed by the getters and unboxed by the setters, and
 * unboxing needs the exact type, so a boxed int or double cannot stand in for bool or float.
 * Reference-typed values pass when their runtime type is the property's type, a subclass of it, or
 * null.
 */
namespace RenriNex.SerializerBooster
{
    /// <summary>
    ///     The getters and setters the constructor of this accessor binds (in AccessorsRenriNexObjectsModelsComponentsAnimationsRotationAnimation.cs).
    /// </summary>
    public partial class AccessorsRenriNexObjectsModelsComponentsAnimationsRotationAnimation
    {
        /// <summary>
        /// The result carries the static type object; a caller casts it back to
        /// List&lt;BasicAnimationFrame&gt;, and a null Frames returns null.
        /// </summary>
        private object GetFrames(object instance)
        {
            // A target that is not a RotationAnimation gives null from the as-cast, so reading
            // Frames throws NullReferenceException instead of returning a value.
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).Frames;
        }

        /// <summary>
        /// Generic lists are invariant, so only a List&lt;BasicAnimationFrame&gt; or null passes; a
        /// list typed on a derived frame class throws InvalidCastException.
        /// </summary>
        private void SetFrames(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).Frames = (global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>)value;
        }

        /// <summary>
        /// StaticTime is boxed into a new object on every call; compare results after unboxing, not
        /// by reference.
        /// </summary>
        private object GetStaticTime(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).StaticTime;
        }

        /// <summary>
        /// The value must be a boxed bool: null throws NullReferenceException, and a boxed int 1
        /// throws InvalidCastException. The other bool setters in this class share this rule.
        /// </summary>
        private void SetStaticTime(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).StaticTime = (bool)value;
        }

        private object GetObject(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).Object;
        }

        /// <summary>
        /// A reference cast: null or any instance of BasicSceneObject or a subclass passes, and
        /// other objects throw InvalidCastException before assignment.
        /// </summary>
        private void SetObject(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).Object = (global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)value;
        }

        private object GetComponents(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).Components;
        }

        /// <summary>
        /// Only a List&lt;ObjectComponent&gt; or null passes; an array or another collection type
        /// holding the same components throws InvalidCastException.
        /// </summary>
        private void SetComponents(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).Components = (global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Components.ObjectComponent>)value;
        }

        private object GetComponentsGroups(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).ComponentsGroups;
        }

        /// <summary>
        /// Both generic arguments must match: string keys and ComponentsGroup values. A
        /// Dictionary&lt;string, object&gt; fails the cast.
        /// </summary>
        private void SetComponentsGroups(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).ComponentsGroups = (global::System.Collections.Generic.Dictionary<string, global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value;
        }

        private object GetBlockInteractions(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).BlockInteractions;
        }

        private void SetBlockInteractions(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).BlockInteractions = (bool)value;
        }

        private object GetTimeScale(object instance)
        {
            // TimeScale is a float, so the result is a boxed float; unboxing it as double throws
            // InvalidCastException.
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).TimeScale;
        }

        /// <summary>
        /// Unboxing is exact: a boxed 0.5f works, but a boxed double 0.5 or int 1 throws
        /// InvalidCastException, so convert numbers to float first.
        /// </summary>
        private void SetTimeScale(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).TimeScale = (float)value;
        }

        private object GetAutoPlay(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).AutoPlay;
        }

        private void SetAutoPlay(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).AutoPlay = (bool)value;
        }

        private object GetSelected(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).Selected;
        }

        /// <summary>
        /// Selected is one frame, not a list; null or any BasicAnimationFrame, subclasses included,
        /// passes the cast.
        /// </summary>
        private void SetSelected(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).Selected = (global::RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)value;
        }

        private object GetCircled(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).Circled;
        }

        private void SetCircled(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).Circled = (bool)value;
        }

        private object GetReversed(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).Reversed;
        }

        private void SetReversed(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).Reversed = (bool)value;
        }

        private object GetUpdateInvisible(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).UpdateInvisible;
        }

        private void SetUpdateInvisible(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).UpdateInvisible = (bool)value;
        }

        private object GetAllowStartPaused(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).AllowStartPaused;
        }

        private void SetAllowStartPaused(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).AllowStartPaused = (bool)value;
        }

        private object GetExpanded(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).Expanded;
        }

        private void SetExpanded(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).Expanded = (bool)value;
        }

        private object GetVisible(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).Visible;
        }

        private void SetVisible(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).Visible = (bool)value;
        }

        private object GetLocked(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).Locked;
        }

        private void SetLocked(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).Locked = (bool)value;
        }

        private object GetBehavior(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).Behavior;
        }

        /// <summary>
        /// A boxed number or other non-string throws InvalidCastException; nothing here converts it
        /// to text.
        /// </summary>
        private void SetBehavior(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).Behavior = (string)value;
        }

        private object GetBehaviorOptions(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).BehaviorOptions;
        }

        /// <summary>
        /// BehaviorOptions accepts null or an instance of that type or a subclass; the cast is the
        /// only check.
        /// </summary>
        private void SetBehaviorOptions(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).BehaviorOptions = (global::RenriNex.Objects.Models.Abstracts.BehaviorOptions)value;
        }

        private object GetNativeDataModel(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).NativeDataModel;
        }

        /// <summary>
        /// ObjectNativeDataModel is a reference type, so subclasses and null pass and unrelated
        /// objects throw InvalidCastException.
        /// </summary>
        private void SetNativeDataModel(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).NativeDataModel = (global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value;
        }

        private object GetEnableBehavior(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).EnableBehavior;
        }

        private void SetEnableBehavior(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).EnableBehavior = (bool)value;
        }

        private object GetMetaData(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).MetaData;
        }

        /// <summary>
        /// MetaData is typed on ObjectsMetaData from the Models namespace, so only that type, a
        /// subclass or null passes.
        /// </summary>
        private void SetMetaData(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).MetaData = (global::RenriNex.Objects.Models.ObjectsMetaData)value;
        }

        private object GetId(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).Id;
        }

        /// <summary>
        /// Null and an empty string both pass this cast; nothing in this method rejects them.
        /// </summary>
        private void SetId(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).Id = (string)value;
        }

        private object GetName(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).Name;
        }

        /// <summary>
        /// The cast happens before the property setter runs, so a failed cast leaves Name as it
        /// was.
        /// </summary>
        private void SetName(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationAnimation).Name = (string)value;
        }
    }
}
