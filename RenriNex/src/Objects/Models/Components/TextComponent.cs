using RenriNex.Core;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Objects.Models.Components
{
    /// <summary>
    /// Localised text for a label or button: the owner shows Text in the current locale instead
    /// of its own string.
    /// </summary>
    [GenerateBooster]
    public class TextComponent : ObjectComponent<VisualObject>
    {
        [BranoniaUrl]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Resources")]
        [BranoniaDisplayName("Text")]
        [BranoniaDescription("Text description")]
        public ResourceText Text { get; set; }
    }
}
