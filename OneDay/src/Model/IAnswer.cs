namespace OneDay.Model
{
    /// <summary>
    /// Marks a config item that carries yes and no answers.
    /// </summary>
    public interface IAnswer
    {
    }
}
