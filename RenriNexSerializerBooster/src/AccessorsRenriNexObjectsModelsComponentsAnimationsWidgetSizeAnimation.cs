/*
 * Registers the properties of WidgetSizeAnimation with the serializer as name, getter and setter
 * triples, using the same scheme as the RotateAnimation accessors. Its list has 23 names. It
 * matches the RotateAnimation list except that Duration and Value are absent, so this constructor
 * registers neither name for this type.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StaticReflection;
    /// <summary>
    /// Optimized accessors for <see cref="RenriNex.Objects.Models.Components.Animations.WidgetSizeAnimation"/> class
    /// </summary>
    public partial class AccessorsRenriNexObjectsModelsComponentsAnimationsWidgetSizeAnimation : ReflectionAccessors
    {
        /// <summary>
        /// Every method group passed here must be a member of this partial class. Each getter must
        /// take one object and return object, and each setter must take an instance and a value. If
        /// a method is renamed without its registration, the build fails.
        /// </summary>
        public AccessorsRenriNexObjectsModelsComponentsAnimationsWidgetSizeAnimation()
        {
            this.AddAccessor("Frames", GetFrames, SetFrames);
            this.AddAccessor("StaticTime", GetStaticTime, SetStaticTime);
            this.AddAccessor("Object", GetObject, SetObject);
            this.AddAccessor("Components", GetComponents, SetComponents);
            this.AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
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
    }
}
