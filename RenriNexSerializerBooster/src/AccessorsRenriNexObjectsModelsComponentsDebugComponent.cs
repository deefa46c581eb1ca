/*
 * Builds a lookup of thirteen property names, each paired with a getter and a setter method group,
 * by passing them to AddAccessor, which this class inherits from ReflectionAccessors.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.SerializerBooster
{
    public partial class AccessorsRenriNexObjectsModelsComponentsDebugComponent
        : ReflectionAccessors
    {
        public AccessorsRenriNexObjectsModelsComponentsDebugComponent()
        {
            // The compiler does not tie each string key to the methods beside it, so if a property
            // or method is renamed, the key and its getter/setter can silently stop matching.
            AddAccessor("Object", GetObject, SetObject);
            AddAccessor("Components", GetComponents, SetComponents);
            AddAccessor("ComponentsGroups", GetComponentsGroups, SetComponentsGroups);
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
