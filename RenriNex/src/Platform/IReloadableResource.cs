/*
 * A resource with a settable source file path.
 */
namespace RenriNex.Platform
{
    public interface IReloadableResource
    {
        string SourceFile { get; set; }
    }
}
