/*
 * Converts objects to url strings and converts such strings back to objects.
 */
namespace RenriNex.Engine.RuntimeSerialization.Converters
{
    public interface IUrlsConverter
    {
        string ToUrl(object item);
        object ToObject(string item);
    }
}
