namespace OneDay.Model
{
    /// <summary>
    /// Marks a config item tied to a fraction (parents, friends, classmates, partner, studies).
    /// </summary>
    public interface IFraction
    {
    }
}
