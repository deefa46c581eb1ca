/*
 * Registers a getter and a setter for each of six properties of a GuiAchievementDialogInternal
 * object, keyed by the property's name, so callers of the ReflectionAccessors base can read and
 * write those properties through delegates without naming the type. Each delegate receives the
 * target as a plain object and casts it. Each setter also casts the incoming value to the
 * property's declared type.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Logging.Entities;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerGuiAchievementsGuiAchievementDialogInternal : ReflectionAccessors
    {
        /// <summary>
        /// All six registrations happen in the constructor, so an instance holds its full accessor
        /// set as soon as it exists. If the target is of another type, the `as` cast yields null,
        /// and the member access then throws NullReferenceException.
        /// </summary>
        public AccessorsPlatformerGuiAchievementsGuiAchievementDialogInternal()
        {
            // The setter's explicit cast throws InvalidCastException when the value is not a
            // UIPanel. A null value passes the cast and is assigned to GridBounds as null.
            AddAccessor("GridBounds",
                (instance) => (instance as global::Platformer.Gui.Achievements.GuiAchievementDialogInternal).GridBounds,
                (instance, value) => (instance as global::Platformer.Gui.Achievements.GuiAchievementDialogInternal).GridBounds = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIPanel)value
            );
            AddAccessor("Slider",
                (instance) => (instance as global::Platformer.Gui.Achievements.GuiAchievementDialogInternal).Slider,
                (instance, value) => (instance as global::Platformer.Gui.Achievements.GuiAchievementDialogInternal).Slider = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UISlider)value
            );
            AddAccessor("ButtonApply",
                (instance) => (instance as global::Platformer.Gui.Achievements.GuiAchievementDialogInternal).ButtonApply,
                (instance, value) => (instance as global::Platformer.Gui.Achievements.GuiAchievementDialogInternal).ButtonApply = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton)value
            );
            AddAccessor("SoundShow",
                (instance) => (instance as global::Platformer.Gui.Achievements.GuiAchievementDialogInternal).SoundShow,
                (instance, value) => (instance as global::Platformer.Gui.Achievements.GuiAchievementDialogInternal).SoundShow = (global::RenriNex.Objects.Models.Resources.ResourceSoundEffect)value
            );
            AddAccessor("SoundHide",
                (instance) => (instance as global::Platformer.Gui.Achievements.GuiAchievementDialogInternal).SoundHide,
                (instance, value) => (instance as global::Platformer.Gui.Achievements.GuiAchievementDialogInternal).SoundHide = (global::RenriNex.Objects.Models.Resources.ResourceSoundEffect)value
            );
            AddAccessor("ScrollArea",
                (instance) => (instance as global::Platformer.Gui.Achievements.GuiAchievementDialogInternal).ScrollArea,
                (instance, value) => (instance as global::Platformer.Gui.Achievements.GuiAchievementDialogInternal).ScrollArea = (global::RenriNex.Objects.Models.Abstracts.VisualObject)value
            );
        }
    }
}
