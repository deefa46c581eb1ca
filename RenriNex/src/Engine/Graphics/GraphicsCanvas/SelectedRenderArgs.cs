using RenriNex.Mathematics;

namespace RenriNex.Engine.Graphics.GraphicsCanvas
{
    /// <summary>
    /// How to draw a selection outline: the canvas to draw on, its colour and its line width.
    /// </summary>
    public class SelectedRenderArgs
    {
        public Canvas Canvas;
        public Color Color;
        public float Width;
    }
}
