/*
 * Registers getter and setter delegates for the Icon and TitleLabel properties of a
 * GuiAchievementTileInternal object, each keyed by the property name. The target is passed as
 * object and cast inside each delegate.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Logging.Entities;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerGuiAchievementsGuiAchievementTileInternal : ReflectionAccessors
    {
        public AccessorsPlatformerGuiAchievementsGuiAchievementTileInternal()
        {
            // Setting Icon with anything other than a MeshSpriteItem or null throws
            // InvalidCastException in the setter's cast.
            AddAccessor("Icon",
                (instance) => (instance as global::Platformer.Gui.Achievements.GuiAchievementTileInternal).Icon,
                (instance, value) => (instance as global::Platformer.Gui.Achievements.GuiAchievementTileInternal).Icon = (global::RenriNex.Objects.Models.Entities.MeshSpriteItem)value
            );
            AddAccessor("TitleLabel",
                (instance) => (instance as global::Platformer.Gui.Achievements.GuiAchievementTileInternal).TitleLabel,
                (instance, value) => (instance as global::Platformer.Gui.Achievements.GuiAchievementTileInternal).TitleLabel = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)value
            );
        }
    }
}
