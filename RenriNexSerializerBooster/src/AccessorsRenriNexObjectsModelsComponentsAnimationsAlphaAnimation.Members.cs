/*
 * Pairs of untyped getters and setters, one pair per AlphaAnimation property. Each method casts
 * its object argument to AlphaAnimation with as and reads or writes one property. Getters box
 * value-type properties such as bool and float into object. Setters unbox or cast the incoming
 * value to the property's exact type, so a value of any other type fails at run time instead of
 * being converted.
 */
namespace RenriNex.SerializerBooster
{
    /// <summary>
    ///     The getters and setters the constructor of this accessor binds (in AccessorsRenriNexObjectsModelsComponentsAnimationsAlphaAnimation.cs).
    /// </summary>
    public partial class AccessorsRenriNexObjectsModelsComponentsAnimationsAlphaAnimation
    {
        /// <summary>
        /// If instance is null or not an AlphaAnimation, the as cast gives null, and reading Frames
        /// throws NullReferenceException rather than InvalidCastException. Every getter and setter
        /// below behaves the same way.
        /// </summary>
        private object GetFrames(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).Frames;
        }

        /// <summary>
        /// The value must be a List of BasicAnimationFrame or null. Any other object throws
        /// InvalidCastException before the property setter is called.
        /// </summary>
        private void SetFrames(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).Frames = (global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>)value;
        }

        /// <summary>
        /// StaticTime is a bool, so each call returns a new boxed copy, which is never null.
        /// </summary>
        private object GetStaticTime(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).StaticTime;
        }

        /// <summary>
        /// Unboxing needs a boxed bool exactly. A boxed int such as 1 throws InvalidCastException,
        /// and a null value throws NullReferenceException. The other bool setters, such as
        /// BlockInteractions, AutoPlay, Circled, Reversed, Visible and Locked, follow the same
        /// rule.
        /// </summary>
        private void SetStaticTime(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).StaticTime = (bool)value;
        }

        private object GetObject(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).Object;
        }

        /// <summary>
        /// Any BasicSceneObject, including an instance of a subclass, passes the cast. A null value
        /// is passed through to the property.
        /// </summary>
        private void SetObject(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).Object = (global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)value;
        }

        private object GetComponents(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).Components;
        }

        /// <summary>
        /// Generic lists are invariant, so the value must be exactly a List of ObjectComponent or a
        /// class derived from it. A List of some subclass of ObjectComponent throws
        /// InvalidCastException.
        /// </summary>
        private void SetComponents(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).Components = (global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Components.ObjectComponent>)value;
        }

        private object GetComponentsGroups(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).ComponentsGroups;
        }

        /// <summary>
        /// The value must be a Dictionary with string keys and ComponentsGroup values, or null.
        /// Another IDictionary implementation fails the cast.
        /// </summary>
        private void SetComponentsGroups(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).ComponentsGroups = (global::System.Collections.Generic.Dictionary<string, global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value;
        }

        private object GetBlockInteractions(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).BlockInteractions;
        }

        private void SetBlockInteractions(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).BlockInteractions = (bool)value;
        }

        private object GetTimeScale(object instance)
        {
            // TimeScale comes back boxed as a float, so a reader must unbox it as float, not as
            // double.
            return (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).TimeScale;
        }

        /// <summary>
        /// Unboxing to float allows no conversion: a boxed double 0.5 or a boxed int 1 throws
        /// InvalidCastException, so callers must pass a boxed float such as 0.5f.
        /// </summary>
        private void SetTimeScale(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).TimeScale = (float)value;
        }

        private object GetAutoPlay(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).AutoPlay;
        }

        private void SetAutoPlay(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).AutoPlay = (bool)value;
        }

        private object GetSelected(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).Selected;
        }

        /// <summary>
        /// Selected takes a single BasicAnimationFrame, unlike Frames, which takes a list of them.
        /// </summary>
        private void SetSelected(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).Selected = (global::RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)value;
        }

        private object GetCircled(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).Circled;
        }

        private void SetCircled(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).Circled = (bool)value;
        }

        private object GetReversed(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).Reversed;
        }

        private void SetReversed(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).Reversed = (bool)value;
        }

        private object GetUpdateInvisible(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).UpdateInvisible;
        }

        private void SetUpdateInvisible(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).UpdateInvisible = (bool)value;
        }

        private object GetAllowStartPaused(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).AllowStartPaused;
        }

        private void SetAllowStartPaused(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).AllowStartPaused = (bool)value;
        }

        private object GetExpanded(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).Expanded;
        }

        private void SetExpanded(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).Expanded = (bool)value;
        }

        private object GetVisible(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).Visible;
        }

        private void SetVisible(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).Visible = (bool)value;
        }

        private object GetLocked(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).Locked;
        }

        private void SetLocked(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).Locked = (bool)value;
        }

        private object GetBehavior(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).Behavior;
        }

        /// <summary>
        /// A string or null passes the cast. Any other type throws InvalidCastException, even one
        /// whose ToString gives text.
        /// </summary>
        private void SetBehavior(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).Behavior = (string)value;
        }

        private object GetBehaviorOptions(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).BehaviorOptions;
        }

        /// <summary>
        /// BehaviorOptions and its subclasses pass the cast, and null is passed through unchanged.
        /// </summary>
        private void SetBehaviorOptions(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).BehaviorOptions = (global::RenriNex.Objects.Models.Abstracts.BehaviorOptions)value;
        }

        private object GetNativeDataModel(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).NativeDataModel;
        }

        /// <summary>
        /// Accepts an ObjectNativeDataModel, a subclass of it, or null; anything else throws
        /// InvalidCastException.
        /// </summary>
        private void SetNativeDataModel(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).NativeDataModel = (global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value;
        }

        private object GetEnableBehavior(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).EnableBehavior;
        }

        private void SetEnableBehavior(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).EnableBehavior = (bool)value;
        }

        private object GetMetaData(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).MetaData;
        }

        private void SetMetaData(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).MetaData = (global::RenriNex.Objects.Models.ObjectsMetaData)value;
        }

        private object GetId(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).Id;
        }

        /// <summary>
        /// Id takes a string through the same cast as Name and Behavior. The setter itself does not
        /// check the value for null or emptiness.
        /// </summary>
        private void SetId(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).Id = (string)value;
        }

        private object GetName(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).Name;
        }

        private void SetName(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.AlphaAnimation).Name = (string)value;
        }
    }
}
