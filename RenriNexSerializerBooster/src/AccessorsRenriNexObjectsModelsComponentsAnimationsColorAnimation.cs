/*
 * Builds a table of named accessors for a color animation. The constructor calls AddAccessor
 * twenty-three times, each time passing a property name with the Get and Set method groups of the
 * same name. Callers then use the string keys to reach each property through untyped delegates.
 * The class is declared partial and keeps no fields of its own.
 */
using RenriNex.Objects.Models.Components;
using RenriNex.Script;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Resources;
using RenriNex;
using RenriNex.Engine.StaticReflection;
using Microsoft.Xna.Framework;

namespace RenriNex.SerializerBooster
{
    public partial class AccessorsRenriNexObjectsModelsComponentsAnimationsColorAnimation : ReflectionAccessors
    {
        /// <summary>
        /// base() always finishes before the body runs, so every AddAccessor call acts on a fully
        /// constructed ReflectionAccessors.
        /// </summary>
        public AccessorsRenriNexObjectsModelsComponentsAnimationsColorAnimation() : base()
        {
            // The string is the only link between a lookup and this pair. A key spelled
            // differently from the property would still be registered, but under that other
            // spelling.
            AddAccessor("Frames", GetFrames, SetFrames);
    
            AddAccessor("StaticTime", GetStaticTime, SetStaticTime);
    
            AddAccessor("Object", GetObject, SetObject);
    
            AddAccessor("Components", GetComponents, SetComponents);
    
            AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
    
            AddAccessor("BlockInteractions", GetBlockInteractions, SetBlockInteractions);
    
            AddAccessor("TimeScale", GetTimeScale, SetTimeScale);
    
            AddAccessor("AutoPlay", GetAutoPlay, SetAutoPlay);
    
            AddAccessor("Selected", GetSelected, SetSelected);
    
            AddAccessor("Circled", GetCircled, SetCircled);
    
            AddAccessor("Reversed", GetReversed, SetReversed);
    
            AddAccessor("UpdateInvisible", GetUpdateInvisible, SetUpdateInvisible);
    
            AddAccessor("AllowStartPaused", GetAllowStartPaused, SetAllowStartPaused);
    
            AddAccessor("Expanded", GetExpanded, SetExpanded);
    
            AddAccessor("Visible", GetVisible, SetVisible);
    
            AddAccessor("Locked", GetLocked, SetLocked);
    
            AddAccessor("Behavior", GetBehavior, SetBehavior);
    
            AddAccessor("BehaviorOptions", GetBehaviorOptions, SetBehaviorOptions);
    
            AddAccessor("NativeDataModel", GetNativeDataModel, SetNativeDataModel);
    
            AddAccessor("EnableBehavior", GetEnableBehavior, SetEnableBehavior);
    
            AddAccessor("MetaData", GetMetaData, SetMetaData);
    
            AddAccessor("Id", GetId, SetId);
    
            AddAccessor("Name", GetName, SetName);
        }
    }
}
