namespace OneDay.Model
{
    /// <summary>
    /// Marks a config item that carries a phrase shown to the player.
    /// </summary>
    public interface IPhrase
    {
    }
}
