/*
 * Declares a constant dotted name prefix, ending in a dot, on the partial DefaultConfig class.
 */
namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    public static partial class DefaultConfig
    {
        public const string ResourceFilePath = "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle.DefaultResource.";
    }
}
