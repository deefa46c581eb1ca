/*
 * Exposes the properties of RotateAnimation to the serializer through named delegates instead of
 * runtime reflection. The constructor registers a name, a getter and a setter for each of 25
 * properties. Every getter and setter takes the target as a plain object, converts it with an
 * as-cast, and reads or writes a single property. Getters box value-typed results such as Boolean
 * and Single into object, and setters cast the incoming object back to the property's declared
 * type. A caller must therefore pass a RotateAnimation instance, and for each name a value of
 * exactly the declared type.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StaticReflection;
    /// <summary>
    /// Optimized accessors for <see cref="RenriNex.Objects.Models.Components.Animations.RotateAnimation"/> class
    /// </summary>
    public class AccessorsRenriNexObjectsModelsComponentsAnimationsRotateAnimation : ReflectionAccessors
    {
        /// <summary>
        /// Each string literal matches the property that its getter and setter read and write.
        /// Renaming a property therefore means changing the literal and both delegates together, so
        /// that all three keep pointing at the same member.
        /// </summary>
        public AccessorsRenriNexObjectsModelsComponentsAnimationsRotateAnimation()
        {
            this.AddAccessor("Frames", GetFrames, SetFrames);
            this.AddAccessor("StaticTime", GetStaticTime, SetStaticTime);
            this.AddAccessor("Object", GetObject, SetObject);
            this.AddAccessor("Components", GetComponents, SetComponents);
            this.AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
            this.AddAccessor("Duration", GetDuration, SetDuration);
            this.AddAccessor("Value", GetValue, SetValue);
            this.AddAccessor("BlockInteractions", GetBlockInteractions, SetBlockInteractions);
            this.AddAccessor("TimeScale", GetTimeScale, SetTimeScale);
            this.AddAccessor("AutoPlay", GetAutoPlay, SetAutoPlay);
            this.AddAccessor("Selected", GetSelected, SetSelected);
            this.AddAccessor("Circled", GetCircled, SetCircled);
            this.AddAccessor("Reversed", GetReversed, SetReversed);
            this.AddAccessor("UpdateInvisible", GetUpdateInvisible, SetUpdateInvisible);
            this.AddAccessor("AllowStartPaused", GetAllowStartPaused, SetAllowStartPaused);
            this.AddAccessor("Expanded", GetExpanded, SetExpanded);
            this.AddAccessor("Visible", GetVisible, SetVisible);
            this.AddAccessor("Locked", GetLocked, SetLocked);
            this.AddAccessor("Behavior", GetBehavior, SetBehavior);
            this.AddAccessor("BehaviorOptions", GetBehaviorOptions, SetBehaviorOptions);
            this.AddAccessor("NativeDataModel", GetNativeDataModel, SetNativeDataModel);
            this.AddAccessor("EnableBehavior", GetEnableBehavior, SetEnableBehavior);
            this.AddAccessor("MetaData", GetMetaData, SetMetaData);
            this.AddAccessor("Id", GetId, SetId);
            this.AddAccessor("Name", GetName, SetName);
        }
        /// <summary>
        /// Uses an as-cast, so an instance of any other type becomes null and the property read
        /// then throws NullReferenceException rather than InvalidCastException; every getter and
        /// setter in this class behaves the same way.
        /// </summary>
        private object GetFrames(object instance)
        {
            return (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).Frames;
        }
        /// <summary>
        /// The explicit cast to a List of BasicAnimationFrame lets null through and assigns it. An
        /// object of any other type, such as an array of frames, throws InvalidCastException before
        /// anything is assigned.
        /// </summary>
        private void SetFrames(object instance, object value)
        { 
            (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).Frames = (System.Collections.Generic.List<RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame>)value;
        }
        private object GetStaticTime(object instance)
        {
            return (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).StaticTime;
        }
        /// <summary>
        /// Casting to System.Boolean unboxes the value, which needs exactly a boxed bool: a boxed
        /// true works, null throws NullReferenceException, and a boxed int such as 1 throws
        /// InvalidCastException instead of being converted.
        /// </summary>
        private void SetStaticTime(object instance, object value)
        { 
            (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).StaticTime = (System.Boolean)value;
        }
        private object GetObject(object instance)
        {
            return (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).Object;
        }
        /// <summary>
        /// Accepts any object whose runtime type is BasicSceneObject or derives from it, because a
        /// reference cast checks the type hierarchy; null is assigned as it is.
        /// </summary>
        private void SetObject(object instance, object value)
        { 
            (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).Object = (RenriNex.Objects.Models.Abstracts.BasicSceneObject)value;
        }
        private object GetComponents(object instance)
        {
            return (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).Components;
        }
        private void SetComponents(object instance, object value)
        { 
            (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).Components = (System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>)value;
        }
        private object GetComponentsGroups(object instance)
        {
            return (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).ComponentsGroups;
        }
        /// <summary>
        /// Both type arguments must match: a Dictionary keyed by String with ComponentsGroup values
        /// passes. A dictionary whose values are typed as object throws InvalidCastException,
        /// because generic types with different arguments are unrelated types.
        /// </summary>
        private void SetComponentsGroups(object instance, object value)
        { 
            (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).ComponentsGroups = (System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>)value;
        }
        private object GetDuration(object instance)
        {
            return (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).Duration;
        }
        /// <summary>
        /// Unboxing to System.Single accepts only a boxed float. A boxed double 2.5 or a boxed int
        /// 2 throws InvalidCastException, so numbers must be converted to float before this setter
        /// is called.
        /// </summary>
        private void SetDuration(object instance, object value)
        { 
            (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).Duration = (System.Single)value;
        }
        /// <summary>
        /// The float result is boxed anew on each call, so two reads of the same Value are
        /// different objects by reference while Equals still reports them equal.
        /// </summary>
        private object GetValue(object instance)
        {
            return (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).Value;
        }
        /// <summary>
        /// The parameter named value is the incoming boxed float, not the animation's current Value
        /// property; the same single-float unboxing rule as Duration applies.
        /// </summary>
        private void SetValue(object instance, object value)
        { 
            (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).Value = (System.Single)value;
        }
        private object GetBlockInteractions(object instance)
        {
            return (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).BlockInteractions;
        }
        private void SetBlockInteractions(object instance, object value)
        { 
            (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).BlockInteractions = (System.Boolean)value;
        }
        private object GetTimeScale(object instance)
        {
            return (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).TimeScale;
        }
        private void SetTimeScale(object instance, object value)
        { 
            (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).TimeScale = (System.Single)value;
        }
        private object GetAutoPlay(object instance)
        {
            return (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).AutoPlay;
        }
        private void SetAutoPlay(object instance, object value)
        { 
            (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).AutoPlay = (System.Boolean)value;
        }
        private object GetSelected(object instance)
        {
            return (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).Selected;
        }
        /// <summary>
        /// Selected holds a BasicAnimationFrame, the same element type that Frames holds. This
        /// accessor only assigns the reference and makes no check that the frame is in the Frames
        /// list.
        /// </summary>
        private void SetSelected(object instance, object value)
        { 
            (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).Selected = (RenriNex.Objects.Models.Components.Animations.BasicAnimationFrame)value;
        }
        private object GetCircled(object instance)
        {
            return (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).Circled;
        }
        private void SetCircled(object instance, object value)
        { 
            (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).Circled = (System.Boolean)value;
        }
        private object GetReversed(object instance)
        {
            return (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).Reversed;
        }
        private void SetReversed(object instance, object value)
        { 
            (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).Reversed = (System.Boolean)value;
        }
        private object GetUpdateInvisible(object instance)
        {
            return (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).UpdateInvisible;
        }
        private void SetUpdateInvisible(object instance, object value)
        { 
            (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).UpdateInvisible = (System.Boolean)value;
        }
        private object GetAllowStartPaused(object instance)
        {
            return (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).AllowStartPaused;
        }
        private void SetAllowStartPaused(object instance, object value)
        { 
            (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).AllowStartPaused = (System.Boolean)value;
        }
        private object GetExpanded(object instance)
        {
            return (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).Expanded;
        }
        private void SetExpanded(object instance, object value)
        { 
            (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).Expanded = (System.Boolean)value;
        }
        private object GetVisible(object instance)
        {
            return (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).Visible;
        }
        private void SetVisible(object instance, object value)
        { 
            (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).Visible = (System.Boolean)value;
        }
        private object GetLocked(object instance)
        {
            return (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).Locked;
        }
        private void SetLocked(object instance, object value)
        { 
            (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).Locked = (System.Boolean)value;
        }
        private object GetBehavior(object instance)
        {
            return (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).Behavior;
        }
        /// <summary>
        /// Behavior is a string, so the reference cast passes null and any string through
        /// unchanged, while a non-string such as a char throws InvalidCastException.
        /// </summary>
        private void SetBehavior(object instance, object value)
        { 
            (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).Behavior = (System.String)value;
        }
        private object GetBehaviorOptions(object instance)
        {
            return (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).BehaviorOptions;
        }
        private void SetBehaviorOptions(object instance, object value)
        { 
            (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).BehaviorOptions = (RenriNex.Objects.Models.Abstracts.BehaviorOptions)value;
        }
        private object GetNativeDataModel(object instance)
        {
            return (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).NativeDataModel;
        }
        /// <summary>
        /// A subclass of ObjectNativeDataModel passes the cast and is stored with its runtime type
        /// intact.
        /// </summary>
        private void SetNativeDataModel(object instance, object value)
        { 
            (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).NativeDataModel = (RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel)value;
        }
        private object GetEnableBehavior(object instance)
        {
            return (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).EnableBehavior;
        }
        private void SetEnableBehavior(object instance, object value)
        { 
            (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).EnableBehavior = (System.Boolean)value;
        }
        private object GetMetaData(object instance)
        {
            return (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).MetaData;
        }
        private void SetMetaData(object instance, object value)
        { 
            (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).MetaData = (RenriNex.Objects.Models.ObjectsMetaData)value;
        }
        private object GetId(object instance)
        {
            return (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).Id;
        }
        /// <summary>
        /// Id and Name both take System.String, so a value meant for one setter also runs through
        /// the other without error; only the registered name decides which property gets written.
        /// </summary>
        private void SetId(object instance, object value)
        { 
            (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).Id = (System.String)value;
        }
        private object GetName(object instance)
        {
            return (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).Name;
        }
        /// <summary>
        /// Name is the last accessor registered in the constructor. Adding a property needs a new
        /// getter and setter pair here and a matching AddAccessor line there, or the serializer has
        /// no delegate for that name.
        /// </summary>
        private void SetName(object instance, object value)
        { 
            (instance as RenriNex.Objects.Models.Components.Animations.RotateAnimation).Name = (System.String)value;
        }
    }
}
