/*
 * Registers one accessor keyed InternalOptions whose getter and setter are the GetInternalOptions
 * and SetInternalOptions methods, passed as method groups rather than lambdas.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Logging.Entities;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.SerializerBooster
{
    public partial class AccessorsPlatformerGuiAchievementsGuiAchievementTileShared : ReflectionAccessors
    {
        public AccessorsPlatformerGuiAchievementsGuiAchievementTileShared()
        {
            AddAccessor("InternalOptions",
                GetInternalOptions,
                SetInternalOptions
            );
        }
    }
}
