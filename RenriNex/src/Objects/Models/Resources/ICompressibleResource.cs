/*
 * Exposes a settable float compression level for a resource.
 */
namespace RenriNex.Objects.Models.Resources
{
    public interface ICompressibleResource
    {
        float Compression { get; set; }
    }
}
