/*
 * Binds untyped read and write access to the properties of ScaleAnimation. Each getter converts
 * its object argument to ScaleAnimation with as, reads one property and returns it as object,
 * boxing bools and floats. Each setter converts the target the same way, casts value to the
 * property's declared type and assigns it. Any caller has to pass a ScaleAnimation, or a subclass,
 * as the first argument and a value of the exact declared type, or a subclass for class types, as
 * the second.
 */
namespace RenriNex.SerializerBooster
{
    /// <summary>
    ///     The getters and setters the constructor of this accessor binds (in AccessorsRenriNexObjectsModelsComponentsAnimationsScaleAnimation.cs).
    /// </summary>
    public partial class AccessorsRenriNexObjectsModelsComponentsAnimationsScaleAnimation
    {
        /// <summary>
        /// The list comes back typed as object, so code that adds or removes frames must first cast
        /// it to List&lt;BasicAnimationFrame&gt; or to an interface that list implements.
        /// </summary>
        private object GetFrames(object instance)
        {
            // A wrong instance type makes as produce null, so the failure surfaces here as
            // NullReferenceException. The same holds for every member below.
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).Frames;
        }

        /// <summary>
        /// Generic lists do not convert between element types, so only a
        /// List&lt;BasicAnimationFrame&gt; or null gets through; an array or a list of another
        /// element type throws InvalidCastException.
        /// </summary>
        private void SetFrames(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).Frames = (global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>)value;
        }

        private object GetStaticTime(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).StaticTime;
        }

        /// <summary>
        /// The argument must be a boxed bool. A string such as "true" is not parsed and throws
        /// InvalidCastException, and a null argument throws NullReferenceException while unboxing.
        /// </summary>
        private void SetStaticTime(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).StaticTime = (bool)value;
        }

        private object GetObject(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).Object;
        }

        /// <summary>
        /// A BasicSceneObject, any subclass of it, or null is accepted as it is. Any other
        /// reference type fails the cast before the assignment.
        /// </summary>
        private void SetObject(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).Object = (global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)value;
        }

        private object GetComponents(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).Components;
        }

        /// <summary>
        /// Needs exactly List&lt;ObjectComponent&gt;. A List&lt;T&gt; built for a subclass of
        /// ObjectComponent throws InvalidCastException even though every item in it is an
        /// ObjectComponent.
        /// </summary>
        private void SetComponents(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).Components = (global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Components.ObjectComponent>)value;
        }

        private object GetComponentsGroups(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).ComponentsGroups;
        }

        /// <summary>
        /// The value is checked only for its runtime type Dictionary&lt;string,
        /// ComponentsGroup&gt;. A dictionary keyed by another type, or a different dictionary
        /// class, throws.
        /// </summary>
        private void SetComponentsGroups(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).ComponentsGroups = (global::System.Collections.Generic.Dictionary<string, global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value;
        }

        private object GetBlockInteractions(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).BlockInteractions;
        }

        private void SetBlockInteractions(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).BlockInteractions = (bool)value;
        }

        private object GetTimeScale(object instance)
        {
            // Each read boxes the float into a new object, so callers that need the number must
            // unbox it with (float). Unboxing straight to double, as in (double)result, throws
            // InvalidCastException.
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).TimeScale;
        }

        /// <summary>
        /// A boxed float is required: a boxed double 0.5 throws InvalidCastException, whereas 0.5f
        /// is stored as 0.5.
        /// </summary>
        private void SetTimeScale(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).TimeScale = (float)value;
        }

        private object GetAutoPlay(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).AutoPlay;
        }

        /// <summary>
        /// AutoPlay, like every bool member here, rejects a boxed int 0 or 1. Only a boxed false or
        /// true is unboxed.
        /// </summary>
        private void SetAutoPlay(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).AutoPlay = (bool)value;
        }

        private object GetSelected(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).Selected;
        }

        /// <summary>
        /// Accepts one BasicAnimationFrame, or a subclass, or null. The frame is not checked
        /// against the contents of Frames.
        /// </summary>
        private void SetSelected(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).Selected = (global::RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)value;
        }

        private object GetCircled(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).Circled;
        }

        /// <summary>
        /// Circled and Reversed are stored independently. Setting one does not change the other
        /// through this accessor.
        /// </summary>
        private void SetCircled(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).Circled = (bool)value;
        }

        private object GetReversed(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).Reversed;
        }

        private void SetReversed(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).Reversed = (bool)value;
        }

        private object GetUpdateInvisible(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).UpdateInvisible;
        }

        private void SetUpdateInvisible(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).UpdateInvisible = (bool)value;
        }

        private object GetAllowStartPaused(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).AllowStartPaused;
        }

        private void SetAllowStartPaused(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).AllowStartPaused = (bool)value;
        }

        private object GetExpanded(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).Expanded;
        }

        private void SetExpanded(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).Expanded = (bool)value;
        }

        private object GetVisible(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).Visible;
        }

        private void SetVisible(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).Visible = (bool)value;
        }

        private object GetLocked(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).Locked;
        }

        /// <summary>
        /// Locked follows the same unboxing rule as the other bool setters: null throws
        /// NullReferenceException, and a boxed non-bool throws InvalidCastException.
        /// </summary>
        private void SetLocked(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).Locked = (bool)value;
        }

        private object GetBehavior(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).Behavior;
        }

        /// <summary>
        /// The string cast succeeds for null and for any string, the empty one included. Objects of
        /// other types throw rather than being formatted.
        /// </summary>
        private void SetBehavior(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).Behavior = (string)value;
        }

        private object GetBehaviorOptions(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).BehaviorOptions;
        }

        /// <summary>
        /// Accepts a BehaviorOptions or a subclass of it. Null is assigned as null.
        /// </summary>
        private void SetBehaviorOptions(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).BehaviorOptions = (global::RenriNex.Objects.Models.Abstracts.BehaviorOptions)value;
        }

        private object GetNativeDataModel(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).NativeDataModel;
        }

        /// <summary>
        /// The value must be an ObjectNativeDataModel or derived from it. An unrelated type throws
        /// InvalidCastException before the property is set.
        /// </summary>
        private void SetNativeDataModel(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).NativeDataModel = (global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value;
        }

        private object GetEnableBehavior(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).EnableBehavior;
        }

        private void SetEnableBehavior(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).EnableBehavior = (bool)value;
        }

        private object GetMetaData(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).MetaData;
        }

        /// <summary>
        /// Accepts an ObjectsMetaData, a subclass, or null.
        /// </summary>
        private void SetMetaData(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).MetaData = (global::RenriNex.Objects.Models.ObjectsMetaData)value;
        }

        private object GetId(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).Id;
        }

        /// <summary>
        /// Id takes the same string cast as SetBehavior, so null is stored as null and non-string
        /// values throw.
        /// </summary>
        private void SetId(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).Id = (string)value;
        }

        private object GetName(object instance)
        {
            // Returns the Name reference without boxing, since string is a reference type; null
            // stays null.
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).Name;
        }

        /// <summary>
        /// Last setter of the class; it casts to string like SetId and SetBehavior.
        /// </summary>
        private void SetName(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ScaleAnimation).Name = (string)value;
        }
    }
}
