using System.Diagnostics;
using RenriNex.Mathematics;
using RenriNex.Platform.Rendering;

namespace RenriNex.Engine.Graphics
{
    /// <summary>
    /// A dark veil over the whole screen, faded in by Show and out by Hide over Duration seconds.
    /// While it is visible the scene manager ignores touches.
    /// </summary>
    public static class LoadingFader
    {
        /// <summary>
        /// Seconds a fade takes.
        /// </summary>
        private const float Duration = 0.3f;

        /// <summary>
        /// Opacity of the veil when fully shown.
        /// </summary>
        private const float Opacity = 0.5f;

        private static readonly object _lock = new object();
        private static readonly Stopwatch _clock = new Stopwatch();
        private static readonly short[] _indices = { 0, 1, 2, 0, 2, 3 };
        private static readonly GraphicsCanvas.SolidVertex[] _vertices = new GraphicsCanvas.SolidVertex[4];
        private static float _level;
        private static bool _shown;

        /// <summary>
        /// True while the veil is shown or still fading out.
        /// </summary>
        public static bool Visible
        {
            get
            {
                lock (_lock)
                {
                    return _shown || _level > 0;
                }
            }
        }

        public static void Show()
        {
            lock (_lock)
            {
                _shown = true;
            }
        }

        public static void Hide()
        {
            lock (_lock)
            {
                _shown = false;
            }
        }

        /// <summary>
        /// Moves the fade on by the time since the previous call and draws the veil in clip space
        /// over whatever was rendered.
        /// </summary>
        public static void UpdateAndRender(IRenderDriver driver)
        {
            float level;
            lock (_lock)
            {
                float delta = _clock.IsRunning ? (float)_clock.Elapsed.TotalSeconds : 0;
                _clock.Restart();
                float step = delta / Duration;
                _level = _shown ? System.Math.Min(1f, _level + step) : System.Math.Max(0f, _level - step);
                level = _level;
            }

            if (level <= 0)
                return;

            var color = new Color(Color.Black, (byte)(255 * Opacity * level));
            _vertices[0] = new GraphicsCanvas.SolidVertex(new Vector(-1, -1, 0.5f), color);
            _vertices[1] = new GraphicsCanvas.SolidVertex(new Vector(1, -1, 0.5f), color);
            _vertices[2] = new GraphicsCanvas.SolidVertex(new Vector(1, 1, 0.5f), color);
            _vertices[3] = new GraphicsCanvas.SolidVertex(new Vector(-1, 1, 0.5f), color);

            // Identity projection makes the vertices read as clip-space coordinates.
            driver.RenderConstants.SetProjection(Matrix.Identity);
            driver.SetBlendMode(BlendMode.Alpha);
            driver.Draw(Color.White, _vertices, _vertices.Length, _indices, _indices.Length);
        }
    }
}
