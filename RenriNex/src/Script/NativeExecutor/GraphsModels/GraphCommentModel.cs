/*
 * Holds a comment box drawn on a graph: its rectangle, text, colour, fill flag and font size, plus
 * the Id inherited from GraphIdModel. Width and Height are not stored; they are read from Bounds
 * and written back into it.
 */
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Engine.Serialization.Attributes;

namespace RenriNex.Script.NativeExecutor.GraphsModels
{
    [GenerateBooster]
    public class GraphCommentModel : GraphIdModel
    {
        [BranoniaBrowsable(false)]
        public Bounds Bounds { get; set; }
        public string Text { get; set; }
        [BranoniaPropertyIgnore]
        public float Width
        {
            get
            {
                return Bounds.GetWidth();
            }
            set
            {
                // Only Max.X moves, so resizing keeps the Min corner fixed: with Min.X at 10,
                // setting Width to 50 gives Max.X 60, and Max.Y is unchanged.
                Bounds.Max = new Vector(Bounds.Min.X + value, Bounds.Max.Y);
            }
        }
        [BranoniaPropertyIgnore]
        public float Height
        {
            get
            {
                return Bounds.GetHeight();
            }
            set
            {
                Bounds.Max = new Vector(Bounds.Max.X, Bounds.Min.Y + value);
            }
        }
        public Color Color { get; set; } = Color.Yellow;
        public bool Fill { get; set; } = true;
        public float FontSize { get; set; } = 24;
    }
}
