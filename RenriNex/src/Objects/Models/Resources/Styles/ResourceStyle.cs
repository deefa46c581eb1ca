/*
 * Serves as the shared base type for style resources and adds no members.
 */
using RenriNex.Core;
using RenriNex.Engine.Serialization;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Objects.Models.Resources.Styles
{
    public class ResourceStyle : Resource
    {
    }
}
