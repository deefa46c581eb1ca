/*
 * Gives object-typed read and write access to the Difficulty member of GuiDifficultyStarShared,
 * whose values are of type UserMissionState.
 */
namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerGuiGuiDifficultyStarShared : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerGuiGuiDifficultyStarShared()
        {
            this.AddAccessor("Difficulty", GetDifficulty, SetDifficulty);
        }

        object GetDifficulty(object instance)
        {
            return (instance as global::Platformer.Gui.GuiDifficultyStarShared).@Difficulty;
        }

        /// <summary>
        /// A wrongly typed value throws InvalidCastException from the cast before Difficulty is
        /// assigned.
        /// </summary>
        void SetDifficulty(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiDifficultyStarShared).@Difficulty = (global::RenriNex.Platform.Backend.Client.UserMissionState)value;
        }
    }
}
