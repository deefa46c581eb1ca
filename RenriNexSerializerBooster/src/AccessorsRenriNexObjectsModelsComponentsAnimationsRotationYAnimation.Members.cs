/*
 * Gives each property of RotationYAnimation a getter and a setter that take and return plain
 * object, so code holding only untyped references can read and write this model. Every getter
 * converts the instance with as and returns the property, boxing it when it is a value type. Every
 * setter does the same for the instance, then converts value with an explicit cast before
 * assigning it. All getters share the object-to-object shape and all setters the (object, object)
 * shape, so one delegate type fits each group. Both expect a real RotationYAnimation, or a
 * subclass of it, as the instance.
 */
namespace RenriNex.SerializerBooster
{
    /// <summary>
    ///     The getters and setters the constructor of this accessor binds (in AccessorsRenriNexObjectsModelsComponentsAnimationsRotationYAnimation.cs).
    /// </summary>
    public partial class AccessorsRenriNexObjectsModelsComponentsAnimationsRotationYAnimation
    {
        /// <summary>
        /// The object return type hides List&lt;BasicAnimationFrame&gt;, so a reader that needs the
        /// frames must cast back to that list type or to an interface it implements, such as IList.
        /// </summary>
        private object GetFrames(object instance)
        {
            // If instance is null or is not a RotationYAnimation, as yields null and this member
            // access throws NullReferenceException rather than an InvalidCastException that names
            // the types; every accessor in this class fails the same way.
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).Frames;
        }

        /// <summary>
        /// The list must be exactly List&lt;BasicAnimationFrame&gt;, because List&lt;T&gt; is
        /// invariant: a List&lt;object&gt;, or a list typed on a subclass of BasicAnimationFrame,
        /// throws InvalidCastException. Null passes the cast and is assigned as null.
        /// </summary>
        private void SetFrames(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).Frames = (global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>)value;
        }

        /// <summary>
        /// StaticTime is read as bool and boxed, so each call allocates a new object holding true
        /// or false, and the result is never null.
        /// </summary>
        private object GetStaticTime(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).StaticTime;
        }

        /// <summary>
        /// Unboxing with (bool) needs value to be a boxed bool. Null throws NullReferenceException,
        /// and a boxed int 1 throws InvalidCastException instead of becoming true. The cast runs
        /// before the property call, so when both arguments are wrong the InvalidCastException is
        /// the one thrown.
        /// </summary>
        private void SetStaticTime(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).StaticTime = (bool)value;
        }

        /// <summary>
        /// Returns the BasicSceneObject reference typed as object, and null when no object is set.
        /// </summary>
        private object GetObject(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).Object;
        }

        /// <summary>
        /// Reference casts accept derived types, so any subclass of BasicSceneObject is assigned
        /// unchanged. Null is assigned as is, and an unrelated type throws InvalidCastException.
        /// </summary>
        private void SetObject(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).Object = (global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)value;
        }

        private object GetComponents(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).Components;
        }

        /// <summary>
        /// As with SetFrames, the list must be exactly List&lt;ObjectComponent&gt;. A list typed on
        /// a subclass of ObjectComponent fails the cast even though its items would fit.
        /// </summary>
        private void SetComponents(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).Components = (global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Components.ObjectComponent>)value;
        }

        private object GetComponentsGroups(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).ComponentsGroups;
        }

        /// <summary>
        /// The cast only checks the runtime type Dictionary&lt;string, ComponentsGroup&gt;. It does
        /// not look at keys, entries or comparer, and another IDictionary implementation throws
        /// InvalidCastException.
        /// </summary>
        private void SetComponentsGroups(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).ComponentsGroups = (global::System.Collections.Generic.Dictionary<string, global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value;
        }

        private object GetBlockInteractions(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).BlockInteractions;
        }

        private void SetBlockInteractions(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).BlockInteractions = (bool)value;
        }

        /// <summary>
        /// Boxes the float TimeScale. Two results holding 1.5f are separate objects, so comparing
        /// them with == compares references and gives false, while Equals gives true.
        /// </summary>
        private object GetTimeScale(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).TimeScale;
        }

        /// <summary>
        /// Unboxing demands a boxed float exactly: a boxed double 2.0 or a boxed int 2 throws
        /// InvalidCastException, while 2.0f is assigned. Callers holding a number of another type
        /// must convert it to float first.
        /// </summary>
        private void SetTimeScale(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).TimeScale = (float)value;
        }

        private object GetAutoPlay(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).AutoPlay;
        }

        private void SetAutoPlay(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).AutoPlay = (bool)value;
        }

        private object GetSelected(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).Selected;
        }

        /// <summary>
        /// Takes a single BasicAnimationFrame, the same element type Frames holds. The cast does
        /// not check that the frame is one of the items in Frames.
        /// </summary>
        private void SetSelected(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).Selected = (global::RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)value;
        }

        private object GetCircled(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).Circled;
        }

        private void SetCircled(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).Circled = (bool)value;
        }

        private object GetReversed(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).Reversed;
        }

        private void SetReversed(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).Reversed = (bool)value;
        }

        private object GetUpdateInvisible(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).UpdateInvisible;
        }

        private void SetUpdateInvisible(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).UpdateInvisible = (bool)value;
        }

        private object GetAllowStartPaused(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).AllowStartPaused;
        }

        private void SetAllowStartPaused(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).AllowStartPaused = (bool)value;
        }

        private object GetExpanded(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).Expanded;
        }

        private void SetExpanded(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).Expanded = (bool)value;
        }

        private object GetVisible(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).Visible;
        }

        private void SetVisible(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).Visible = (bool)value;
        }

        private object GetLocked(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).Locked;
        }

        private void SetLocked(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).Locked = (bool)value;
        }

        private object GetBehavior(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).Behavior;
        }

        /// <summary>
        /// Behavior accepts any string, including null and empty. A non-string value such as a
        /// boxed number throws InvalidCastException and is not turned into text with ToString.
        /// </summary>
        private void SetBehavior(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).Behavior = (string)value;
        }

        private object GetBehaviorOptions(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).BehaviorOptions;
        }

        private void SetBehaviorOptions(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).BehaviorOptions = (global::RenriNex.Objects.Models.Abstracts.BehaviorOptions)value;
        }

        private object GetNativeDataModel(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).NativeDataModel;
        }

        /// <summary>
        /// Accepts an ObjectNativeDataModel or a subclass of it. Null passes the cast, and any
        /// other type throws InvalidCastException.
        /// </summary>
        private void SetNativeDataModel(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).NativeDataModel = (global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value;
        }

        private object GetEnableBehavior(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).EnableBehavior;
        }

        private void SetEnableBehavior(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).EnableBehavior = (bool)value;
        }

        private object GetMetaData(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).MetaData;
        }

        /// <summary>
        /// The value must be an ObjectsMetaData or derived from it. A null value is assigned as
        /// null rather than rejected.
        /// </summary>
        private void SetMetaData(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).MetaData = (global::RenriNex.Objects.Models.ObjectsMetaData)value;
        }

        private object GetId(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).Id;
        }

        /// <summary>
        /// Follows the same string rule as SetBehavior: null passes, and non-string objects throw
        /// InvalidCastException.
        /// </summary>
        private void SetId(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).Id = (string)value;
        }

        /// <summary>
        /// Returns the Name string typed as object. A string needs no boxing, so no new object is
        /// allocated, and null comes back as null.
        /// </summary>
        private object GetName(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).Name;
        }

        private void SetName(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.RotationYAnimation).Name = (string)value;
        }
    }
}
