/*
 * Supplies arrays of score and achievement models.
 */
namespace RenriNex.GameServices
{
    public interface IGameServiceDataModel
    {
        ScoreModel[] GetScores();
        AchievementModel[] GetAchievements();
    }
}
