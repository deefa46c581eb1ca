// Stands in for MonoGame: Microsoft.Xna.Framework.Graphics.DepthStencilState.

namespace Microsoft.Xna.Framework.Graphics
{
    /// <summary>
    /// The depth test. Default is one shared object: changing its settings changes them for every
    /// holder of Default.
    /// </summary>
    public class DepthStencilState
    {
        public static readonly DepthStencilState Default = new DepthStencilState
        {
            DepthBufferEnable = true,
            DepthBufferWriteEnable = true,
            DepthBufferFunction = CompareFunction.LessEqual
        };

        public bool DepthBufferEnable { get; set; }

        public bool DepthBufferWriteEnable { get; set; }

        public CompareFunction DepthBufferFunction { get; set; }
    }
}
