namespace OneDay.Model
{
    /// <summary>
    /// Marks what the player chose to do this turn: a simple action or an infosec chain.
    /// </summary>
    public interface IOneDayAction
    {
    }
}
