using RenriNex.Core;
using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Abstracts
{
    /// <summary>
    /// A point handle the editor moves, with the owner's extra data for it (a spline point's
    /// tangents, a camera path point...).
    /// </summary>
    [GenerateBooster]
    public class EditablePoint
    {
        public Vector Position { get; set; }

        public object Attributes { get; set; }
    }
}
