/*
 * Options for vertex-paint layers, which hold only the name of a vertex paint.
 */
using RenriNex.Core;

namespace RenriNex.Objects.Models
{
    [GenerateBooster]
    public class LayerVertexPaintOptions : IVertexPaintOptions
    {
        [BranoniaTypeConverter("VertexPaintName")]
        public string VertexPaintName { get; set; }
    }
}
