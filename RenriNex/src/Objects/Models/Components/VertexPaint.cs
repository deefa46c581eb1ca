using System;
using RenriNex.Core;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Objects.Models.Components
{
    /// <summary>
    /// A painted colour map over the scene, stored as square tiles of pixels; terrain and objects
    /// on a vertex paint layer take their vertex colour from it.
    /// </summary>
    [GenerateBooster]
    public class VertexPaint : ObjectComponent<BasicScene>
    {
        public VertexPaint()
        {
            BackColor = 0x80808080;
            FrontColor = 0xFFFFFFFF;
            BrushSize = 32;
            BrushHardness = 0.5f;
            BrushOpacity = 1;
        }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("VertexPaint")]
        public uint BackColor { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("VertexPaint")]
        public uint FrontColor { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Brush")]
        public float BrushSize { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Brush")]
        public float BrushHardness { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Brush")]
        public float BrushOpacity { get; set; }

        [BranoniaBrowsable(false)]
        public uint[] Palette { get; set; }

        [BranoniaBrowsable(false)]
        public VertexPaintTile[] Tiles { get; set; }

        /// <summary>
        /// True adds the scene lights to the painted colour.
        /// </summary>
        [BranoniaBrowsable(true)]
        [BranoniaCategory("VertexPaint")]
        public bool UseLighting { get; set; }

        /// <summary>
        /// The colour at scene point (x, y): the nearest pixel of the first tile covering it, or
        /// BackColor where no tile does.
        /// </summary>
        public uint GetPixel(float x, float y)
        {
            if (Tiles == null)
                return BackColor;
            foreach (var tile in Tiles)
            {
                uint color;
                if (tile != null && tile.TryGetPixel(x, y, out color))
                    return color;
            }
            return BackColor;
        }
    }

    /// <summary>
    /// A square block of paint pixels covering MinX..MaxX by MinY..MaxY, rows from MinY up.
    /// </summary>
    [GenerateBooster]
    public class VertexPaintTile
    {
        public float MinX { get; set; }
        public float MinY { get; set; }
        public float MaxX { get; set; }
        public float MaxY { get; set; }
        public uint[] Pixels { get; set; }

        public bool TryGetPixel(float x, float y, out uint color)
        {
            color = 0;
            if (Pixels == null || Pixels.Length == 0)
                return false;
            if (x < MinX || x > MaxX || y < MinY || y > MaxY)
                return false;
            var side = (int)Math.Sqrt(Pixels.Length);
            if (side <= 0 || MaxX <= MinX || MaxY <= MinY)
                return false;
            var px = (int)Math.Round((x - MinX) / (MaxX - MinX) * (side - 1));
            var py = (int)Math.Round((y - MinY) / (MaxY - MinY) * (side - 1));
            color = Pixels[py * side + px];
            return true;
        }
    }
}
