/*
 * A script resource with its full path, a name and a settable bound Event.
 */
using RenriNex.Objects.Models.Events;

namespace RenriNex.Objects.Models.Resources
{
    public interface IResourceScript
    {
        string FullPath { get; }

        string Name { get; }

        Event Action { get; set; }
    }
}
