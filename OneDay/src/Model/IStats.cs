/*
 * Exposes six stat strings in the points format that OneDayData.GetPoints parses.
 */
namespace OneDay.Model
{
    public interface IStats
    {
        string Partner { get; }

        string Classmates { get; }

        string Parents { get; }

        string Friends { get; }

        string Studies { get; }

        string Money { get; }

    }
}
