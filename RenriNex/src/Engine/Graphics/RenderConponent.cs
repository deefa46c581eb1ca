/*
 * Base for low-level render items that answer the geometry and render-list interfaces with fixed
 * values: never static, no per-frame work, and a fresh Guid id. Bounds and visibility come from
 * protected fields that subclasses fill. RenderQuads stores a vertex array, derives bounds and
 * ZOrder from it, and draws it with alpha blending.
 */
using System;
using RenriNex.Engine.Graphics.Batch;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Engine.Graphics.GeometryTree;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;
using RenriNex.Script;
using RenriNex.Utilities;

namespace RenriNex.Engine.Graphics
{
    public abstract class RenderConponent : IRenderListItem, IGeometryItem, IGeometryTreeItem, IFrameId, ILowLevelRenderItem
    {
        public abstract void Render(RenderArgs e);

        public RenderQueues RenderQueue { get { return _renderQueue; } set { _renderQueue = value; } }
        RenderQueues _renderQueue;

        public float ZOrder { get; set; }
        public string Id { get { return _id; } }
        public int GeometryNodeId { get; set; }
        public int FrameId { get; set; }
        public bool IsStatic { get { return false; } }
        public bool IgnoreLighting { get; set; }
        public Bounds GetBounds() { return Bounds; }
        public bool GetVisiblity() { return Visisble; }
        public void SwapBuffers() { } //объекты этого класса не изменяются со временем

        public void UpdateFrame(CameraBase camera, IAbstractRenderer batchRenderer) { }

        readonly string _id = Guid.NewGuid().ToString();

        protected Bounds Bounds = new Bounds();
        protected bool Visisble = true;
    }

    public class RenderQuads : RenderConponent
    {
        RenderVertex[] _vertices;
        int _count;
        Texture _texture;

        /// <summary>
        /// The array is kept by reference, but bounds are measured only here and over the whole
        /// array, not just count. ZOrder is the smallest z.
        /// </summary>
        public void SetupRender(RenderVertex[] vertices, int count, Texture texture)
        {
            _vertices = vertices;
            _count = count;
            _texture = texture;

            Bounds.Clear();
            for (var i = 0; i < vertices.Length; i++)
            {
                var vert = vertices[i];
                Bounds.Test(vert.Position);
            }

            ZOrder = Bounds.Min.z;
        }
      
        public override void Render(RenderArgs e)
        {
            // Without a texture, the platform's FillLightmap is bound instead.
            e.Parameters.SetTexture(_texture == null ? PlatformFacade.FillLightmap : _texture.RenderTexture);
            e.Parameters.SetBlendMode(BlendMode.Alpha);
            e.Renderer.RenderSprite(Color.Black, _vertices, _count);
        }
    }
}
