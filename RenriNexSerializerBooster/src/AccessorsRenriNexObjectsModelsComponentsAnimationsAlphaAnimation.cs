/*
 * Builds a name-keyed table of get/set delegate pairs for an AlphaAnimation with the
 * ReflectionAccessors base, so each listed property can be read and written through object-typed
 * calls. The constructor is the only place the table is filled, so all 23 entries exist as soon as
 * an instance is created. Each getter takes the target as object. Each setter takes the target
 * plus a boxed value.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StaticReflection;
    using RenriNex.Objects.Models.Abstracts;
    using RenriNex.Objects.Models.Components;
    using RenriNex.Objects.Models.Components.Animations;
    using RenriNex.Objects.Models.Components.ParticlesModifiers;
    using RenriNex.Objects.Models.Components.Physics;
    using RenriNex.Objects.Models.Events;
    using RenriNex.Objects.Models.Resources;
    using System;

    /// <summary>
    ///     Optimized serializer accessor for <see cref="AlphaAnimation" />.
    /// </summary>
    public partial class AccessorsRenriNexObjectsModelsComponentsAnimationsAlphaAnimation : ReflectionAccessors
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="AccessorsRenriNexObjectsModelsComponentsAnimationsAlphaAnimation" /> class.
        /// </summary>
        public AccessorsRenriNexObjectsModelsComponentsAnimationsAlphaAnimation()
        {
            // Each call passes a string key plus two method groups bound to this instance. The
            // compiler checks only the method groups, which must resolve to members of this class
            // with matching signatures. The string is never checked against the AlphaAnimation
            // property, so a typo in a key compiles without error. The keys are registered one per
            // line in the order written.
            this.AddAccessor("Frames", this.GetFrames, this.SetFrames);
            this.AddAccessor("StaticTime", this.GetStaticTime, this.SetStaticTime);
            this.AddAccessor("Object", this.GetObject, this.SetObject);
            this.AddAccessor("Components", this.GetComponents, this.SetComponents);
            this.AddAccessor("ComponentsGroups", this.GetComponentsGroups, this.SetComponentsGroups);
            this.AddAccessor("BlockInteractions", this.GetBlockInteractions, this.SetBlockInteractions);
            this.AddAccessor("TimeScale", this.GetTimeScale, this.SetTimeScale);
            this.AddAccessor("AutoPlay", this.GetAutoPlay, this.SetAutoPlay);
            this.AddAccessor("Selected", this.GetSelected, this.SetSelected);
            this.AddAccessor("Circled", this.GetCircled, this.SetCircled);
            this.AddAccessor("Reversed", this.GetReversed, this.SetReversed);
            this.AddAccessor("UpdateInvisible", this.GetUpdateInvisible, this.SetUpdateInvisible);
            this.AddAccessor("AllowStartPaused", this.GetAllowStartPaused, this.SetAllowStartPaused);
            this.AddAccessor("Expanded", this.GetExpanded, this.SetExpanded);
            this.AddAccessor("Visible", this.GetVisible, this.SetVisible);
            this.AddAccessor("Locked", this.GetLocked, this.SetLocked);
            this.AddAccessor("Behavior", this.GetBehavior, this.SetBehavior);
            this.AddAccessor("BehaviorOptions", this.GetBehaviorOptions, this.SetBehaviorOptions);
            // NativeDataModel sits between BehaviorOptions and EnableBehavior here, with the same
            // ordering used for SpriteFrameMeshAnimation.
            this.AddAccessor("NativeDataModel", this.GetNativeDataModel, this.SetNativeDataModel);
            this.AddAccessor("EnableBehavior", this.GetEnableBehavior, this.SetEnableBehavior);
            this.AddAccessor("MetaData", this.GetMetaData, this.SetMetaData);
            this.AddAccessor("Id", this.GetId, this.SetId);
            this.AddAccessor("Name", this.GetName, this.SetName);
        }
    }
}
