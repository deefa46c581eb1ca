using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.Objects.Models.Resources
{
    /// <summary>
    /// Lets resource renaming, replacing and removal reach the Resource properties of a plain
    /// object (metadata values) that is not a resource linker itself.
    /// </summary>
    public class ResourceLinkerProxy : ResourceLinker
    {
        public ResourceLinkerProxy(object source)
            : base(source, null, null)
        {
        }
    }
}
