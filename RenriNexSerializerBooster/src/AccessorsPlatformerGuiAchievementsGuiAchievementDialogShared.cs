/*
 * Registers a single accessor under the key InternalOptions, passing the GetInternalOptions and
 * SetInternalOptions methods as its getter and setter delegates instead of inline lambdas.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Logging.Entities;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.SerializerBooster
{
    public partial class AccessorsPlatformerGuiAchievementsGuiAchievementDialogShared : ReflectionAccessors
    {
        public AccessorsPlatformerGuiAchievementsGuiAchievementDialogShared()
        {
            AddAccessor("InternalOptions",
                GetInternalOptions,
                SetInternalOptions
            );
        }
    }
}
