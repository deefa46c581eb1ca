/*
 * Declares an accessor class that adds nothing to ReflectionAccessors: no constructor body and no
 * registered keys, so it exposes only what the base class offers.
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
    public class AccessorsRenriNexObjectsModelsComponentsAnimationsEaseInterpolator : ReflectionAccessors {}
}
