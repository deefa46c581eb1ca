/*
 * Reads and writes 23 properties of a ColorAnimation through methods that carry no static type:
 * each getter takes the target as object and returns the property as object, and each setter takes
 * both the target and the new value as object. Every method first applies an as-cast to
 * ColorAnimation, so a target of any other type, or null, becomes null and the member access then
 * throws NullReferenceException rather than InvalidCastException. Getters of bool and float
 * properties box the value, and setters cast or unbox it back, so callers must pass the property's
 * exact type. None of these methods reads or writes a field of this class.
 */
namespace RenriNex.SerializerBooster
{
    /// <summary>
    ///     The getters and setters the constructor of this accessor binds (in AccessorsRenriNexObjectsModelsComponentsAnimationsColorAnimation.cs).
    /// </summary>
    public partial class AccessorsRenriNexObjectsModelsComponentsAnimationsColorAnimation
    {
        /// <summary>
        /// Returns whatever Frames yields, typed as object; a null Frames comes back as null, so
        /// callers must check before casting the result to a list.
        /// </summary>
        private object GetFrames(object instance)
        {
            // A PositionAnimation passed here by mistake makes the as-cast give null, and reading
            // Frames then throws NullReferenceException.
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).Frames;
        }

        /// <summary>
        /// Only null or a List&lt;BasicAnimationFrame&gt; passes the cast; because List&lt;T&gt; is
        /// invariant, a list typed on a class derived from BasicAnimationFrame, or an array of
        /// frames, throws InvalidCastException.
        /// </summary>
        private void SetFrames(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).Frames = (global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>)value;
        }

        /// <summary>
        /// StaticTime is a bool, so every call returns a new boxed object; two results holding true
        /// are different references, so compare them after unboxing, not with reference equality.
        /// </summary>
        private object GetStaticTime(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).StaticTime;
        }

        /// <summary>
        /// Unboxing needs a boxed bool exactly: null throws NullReferenceException, and a boxed int
        /// 1 throws InvalidCastException instead of meaning true. Every bool setter in this class
        /// follows the same rule.
        /// </summary>
        private void SetStaticTime(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).StaticTime = (bool)value;
        }

        /// <summary>
        /// Object is a reference type, so the value is returned without boxing.
        /// </summary>
        private object GetObject(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).Object;
        }

        /// <summary>
        /// Accepts null or any instance whose runtime type is BasicSceneObject or derives from it;
        /// anything else throws InvalidCastException and the property is not assigned.
        /// </summary>
        private void SetObject(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).Object = (global::RenriNex.Objects.Models.Abstracts.BasicSceneObject)value;
        }

        private object GetComponents(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).Components;
        }

        /// <summary>
        /// Same invariance rule as SetFrames: only null or a List&lt;ObjectComponent&gt; passes,
        /// and an IEnumerable or array of components fails the cast.
        /// </summary>
        private void SetComponents(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).Components = (global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Components.ObjectComponent>)value;
        }

        private object GetComponentsGroups(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).ComponentsGroups;
        }

        /// <summary>
        /// Key and value types must match exactly: a Dictionary&lt;string, object&gt; holding the
        /// same groups throws InvalidCastException.
        /// </summary>
        private void SetComponentsGroups(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).ComponentsGroups = (global::System.Collections.Generic.Dictionary<string, global::RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value;
        }

        private object GetBlockInteractions(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).BlockInteractions;
        }

        private void SetBlockInteractions(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).BlockInteractions = (bool)value;
        }

        private object GetTimeScale(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).TimeScale;
        }

        /// <summary>
        /// Unboxing to float is exact: a boxed 1.5f works, but a boxed double 1.5 or a boxed int 2
        /// throws InvalidCastException, so numbers must be converted to float before this call.
        /// </summary>
        private void SetTimeScale(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).TimeScale = (float)value;
        }

        private object GetAutoPlay(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).AutoPlay;
        }

        private void SetAutoPlay(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).AutoPlay = (bool)value;
        }

        private object GetSelected(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).Selected;
        }

        /// <summary>
        /// Selected holds a single BasicAnimationFrame, not a list; the reference cast lets derived
        /// frame types and null through.
        /// </summary>
        private void SetSelected(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).Selected = (global::RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)value;
        }

        private object GetCircled(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).Circled;
        }

        private void SetCircled(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).Circled = (bool)value;
        }

        private object GetReversed(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).Reversed;
        }

        private void SetReversed(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).Reversed = (bool)value;
        }

        private object GetUpdateInvisible(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).UpdateInvisible;
        }

        private void SetUpdateInvisible(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).UpdateInvisible = (bool)value;
        }

        private object GetAllowStartPaused(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).AllowStartPaused;
        }

        private void SetAllowStartPaused(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).AllowStartPaused = (bool)value;
        }

        private object GetExpanded(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).Expanded;
        }

        private void SetExpanded(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).Expanded = (bool)value;
        }

        private object GetVisible(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).Visible;
        }

        private void SetVisible(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).Visible = (bool)value;
        }

        private object GetLocked(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).Locked;
        }

        private void SetLocked(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).Locked = (bool)value;
        }

        private object GetBehavior(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).Behavior;
        }

        /// <summary>
        /// A non-string value such as a boxed int throws InvalidCastException; nothing here
        /// converts it to text.
        /// </summary>
        private void SetBehavior(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).Behavior = (string)value;
        }

        private object GetBehaviorOptions(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).BehaviorOptions;
        }

        /// <summary>
        /// Accepts null or a BehaviorOptions instance, including derived types; the cast is the
        /// only check done before the property is set.
        /// </summary>
        private void SetBehaviorOptions(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).BehaviorOptions = (global::RenriNex.Objects.Models.Abstracts.BehaviorOptions)value;
        }

        private object GetNativeDataModel(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).NativeDataModel;
        }

        /// <summary>
        /// NativeDataModel takes an ObjectNativeDataModel from the Abstracts namespace, so the cast
        /// accepts null or that type and its subclasses.
        /// </summary>
        private void SetNativeDataModel(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).NativeDataModel = (global::RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value;
        }

        private object GetEnableBehavior(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).EnableBehavior;
        }

        private void SetEnableBehavior(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).EnableBehavior = (bool)value;
        }

        private object GetMetaData(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).MetaData;
        }

        /// <summary>
        /// MetaData is typed as ObjectsMetaData from the Models namespace; an object of another
        /// type throws InvalidCastException.
        /// </summary>
        private void SetMetaData(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).MetaData = (global::RenriNex.Objects.Models.ObjectsMetaData)value;
        }

        private object GetId(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).Id;
        }

        /// <summary>
        /// Both null and an empty string pass this cast; nothing in this method rejects them.
        /// </summary>
        private void SetId(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).Id = (string)value;
        }

        private object GetName(object instance)
        {
            return (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).Name;
        }

        /// <summary>
        /// The value is cast before the setter runs, so a failed cast leaves Name as it was.
        /// </summary>
        private void SetName(object instance, object value)
        {
            (instance as global::RenriNex.Objects.Models.Components.Animations.ColorAnimation).Name = (string)value;
        }
    }
}
