namespace RenriNex.Objects.Models.Components.Animations
{
    using RenriNex.Core;
    using RenriNex.Objects.Models.Abstracts;

    [GenerateBooster]
    public partial class ColorAnimationFrame : BasicAnimationFrame<VisualObject>
    {

    }
}
