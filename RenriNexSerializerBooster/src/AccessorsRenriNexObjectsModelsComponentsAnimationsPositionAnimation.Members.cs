/*
 * Reads and writes 23 properties of a PositionAnimation through methods typed only on object, so a
 * caller can handle every property through one getter shape, object(object), and one setter shape,
 * void(object, object). Each method converts the target with an as-cast; a null target or one of
 * another animation type becomes null, and the member access that follows throws
 * NullReferenceException. Getters box bool and float values on every call, and setters unbox them
 * or apply a reference cast, which requires the value's runtime type to match the property exactly
 * for value types and to be compatible for reference types. These methods keep no state of their
 * own.
 */
namespace RenriNex.SerializerBooster
{
    /// <summary>
    ///     The getters and setters the constructor of this accessor binds (in AccessorsRenriNexObjectsModelsComponentsAnimationsPositionAnimation.cs).
    /// </summary>
    public partial class AccessorsRenriNexObjectsModelsComponentsAnimationsPositionAnimation
    {
        /// <summary>
        /// Frames is returned typed as object; a caller needs a cast to
        /// List&lt;BasicAnimationFrame&gt; to use it, and a null Frames comes back as null.
        /// </summary>
        private object GetFrames(object instance)
        {
            // Passing a ColorAnimation or RotationAnimation here yields null from the as-cast and
            // a NullReferenceException on reading Frames, even if that type has a Frames property
            // too.
            return (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).Frames;
        }

        /// <summary>
        /// A List&lt;BasicAnimationFrame&gt; or null passes; because List&lt;T&gt; is invariant, a
        /// list typed on a derived frame class throws InvalidCastException.
        /// </summary>
        private void SetFrames(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).Frames = (global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>)value;
        }

        /// <summary>
        /// Each call boxes StaticTime into a new object, so results are not equal by reference even
        /// when both are false.
        /// </summary>
        private object GetStaticTime(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).StaticTime;
        }

        /// <summary>
        /// The value must be a boxed bool: null throws NullReferenceException, and a boxed int 0
        /// throws InvalidCastException rather than meaning false.
        /// </summary>
        private void SetStaticTime(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).StaticTime = (bool)value;
        }

        private object GetObject(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).Object;
        }

        /// <summary>
        /// Any object whose runtime type is BasicSceneObject or a subclass passes, as does null;
        /// other objects throw InvalidCastException before assignment.
        /// </summary>
        private void SetObject(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).Object = (global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)value;
        }

        private object GetComponents(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).Components;
        }

        /// <summary>
        /// Components needs exactly List&lt;ObjectComponent&gt;; an ObjectComponent[] holding the
        /// same items fails the cast.
        /// </summary>
        private void SetComponents(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).Components = (global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Components.ObjectComponent>)value;
        }

        private object GetComponentsGroups(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).ComponentsGroups;
        }

        /// <summary>
        /// Only a Dictionary&lt;string, ComponentsGroup&gt; or null passes; a Dictionary&lt;object,
        /// ComponentsGroup&gt; throws InvalidCastException.
        /// </summary>
        private void SetComponentsGroups(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).ComponentsGroups = (global::System.Collections.Generic.Dictionary<string, global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value;
        }

        private object GetBlockInteractions(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).BlockInteractions;
        }

        private void SetBlockInteractions(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).BlockInteractions = (bool)value;
        }

        private object GetTimeScale(object instance)
        {
            // TimeScale is a float, so the result is a boxed float; unboxing it as double throws
            // InvalidCastException, so read it as float first.
            return (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).TimeScale;
        }

        /// <summary>
        /// Unboxing demands a boxed float: 2f works, while a boxed int 2 or double 2.0 throws
        /// InvalidCastException.
        /// </summary>
        private void SetTimeScale(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).TimeScale = (float)value;
        }

        private object GetAutoPlay(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).AutoPlay;
        }

        private void SetAutoPlay(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).AutoPlay = (bool)value;
        }

        private object GetSelected(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).Selected;
        }

        /// <summary>
        /// Selected is a single frame reference; null or any BasicAnimationFrame instance,
        /// including subclasses, passes the cast.
        /// </summary>
        private void SetSelected(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).Selected = (global::RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)value;
        }

        private object GetCircled(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).Circled;
        }

        private void SetCircled(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).Circled = (bool)value;
        }

        private object GetReversed(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).Reversed;
        }

        private void SetReversed(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).Reversed = (bool)value;
        }

        private object GetUpdateInvisible(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).UpdateInvisible;
        }

        private void SetUpdateInvisible(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).UpdateInvisible = (bool)value;
        }

        private object GetAllowStartPaused(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).AllowStartPaused;
        }

        private void SetAllowStartPaused(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).AllowStartPaused = (bool)value;
        }

        private object GetExpanded(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).Expanded;
        }

        private void SetExpanded(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).Expanded = (bool)value;
        }

        private object GetVisible(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).Visible;
        }

        private void SetVisible(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).Visible = (bool)value;
        }

        private object GetLocked(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).Locked;
        }

        private void SetLocked(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).Locked = (bool)value;
        }

        private object GetBehavior(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).Behavior;
        }

        /// <summary>
        /// Only a string or null passes; a boxed number throws InvalidCastException and is not
        /// turned into text.
        /// </summary>
        private void SetBehavior(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).Behavior = (string)value;
        }

        private object GetBehaviorOptions(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).BehaviorOptions;
        }

        /// <summary>
        /// BehaviorOptions takes a reference cast, so a subclass instance passes and an unrelated
        /// object throws InvalidCastException.
        /// </summary>
        private void SetBehaviorOptions(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).BehaviorOptions = (global::RenriNex.Objects.Models.Abstracts.BehaviorOptions)value;
        }

        private object GetNativeDataModel(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).NativeDataModel;
        }

        /// <summary>
        /// The cast to ObjectNativeDataModel is the only check made before NativeDataModel is
        /// assigned.
        /// </summary>
        private void SetNativeDataModel(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).NativeDataModel = (global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value;
        }

        private object GetEnableBehavior(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).EnableBehavior;
        }

        /// <summary>
        /// EnableBehavior follows the bool rule above: only a boxed bool passes.
        /// </summary>
        private void SetEnableBehavior(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).EnableBehavior = (bool)value;
        }

        private object GetMetaData(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).MetaData;
        }

        /// <summary>
        /// MetaData must be an ObjectsMetaData from the Models namespace, or null.
        /// </summary>
        private void SetMetaData(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).MetaData = (global::RenriNex.Objects.Models.ObjectsMetaData)value;
        }

        private object GetId(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).Id;
        }

        /// <summary>
        /// Both null and an empty string pass the cast to string; this method does not reject
        /// either.
        /// </summary>
        private void SetId(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).Id = (string)value;
        }

        private object GetName(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).Name;
        }

        /// <summary>
        /// The cast runs before the property setter, so on InvalidCastException Name keeps its old
        /// value.
        /// </summary>
        private void SetName(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.PositionAnimation).Name = (string)value;
        }
    }
}
