namespace OneDay.Model
{
    /// <summary>
    /// Marks a config item tied to a place (school or home).
    /// </summary>
    public interface IPlace
    {
    }
}
