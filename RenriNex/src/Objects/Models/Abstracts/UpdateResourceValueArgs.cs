using RenriNex.Engine.Content;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Objects.Models.Abstracts {
    /// <summary>
    /// Passed to UpdateResourceValue: objects that point at Resource switch to NewResource.
    /// </summary>
    public class UpdateResourceValueArgs {
        public ContentBundle Content;
        public Resource Resource;
        public Resource NewResource;
    }
}
