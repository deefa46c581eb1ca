using RenriNex;
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Physics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Script;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Abstracts;

namespace StandartBehaviors.Strongmen.Common
{
    /// <summary>
    /// Базовый скрипт для объектов.
    /// </summary>
    public class BehaviorBase<TOptions, TInternalOptions> : PrefabBehavior<TOptions>
        where TOptions : BasicPrefabBehaviorOptions<TInternalOptions>
        where TInternalOptions : PrefabInternalOptions, new()
    {
    };

    /// <summary>
    /// Представляет базовый публичный объект, который может корректно работать с физикой.
    /// </summary>
    public class PhysicalBehavior<TOptions, TInternalOptions> : BehaviorBase<TOptions, TInternalOptions>
        where TOptions : BasicPrefabBehaviorOptions<TInternalOptions>
        where TInternalOptions : PrefabInternalOptions, new()
    {
    };
}
