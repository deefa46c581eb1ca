/*
 * Batches textured quads into one growable vertex array and draws them with a single call.
 * DrawSprite and DrawCircle append vertices and triangle counts, SetBrush picks the texture and
 * the region used by later sprites, and Render builds the index buffer and issues the draw. Clear
 * resets the counts and the brush, so SetBrush must follow it before Render draws anything. Every
 * append adds two triangles per four vertices, and BuildBuffers relies on that.
 */
using System;
using RenriNex.Engine.Content;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;

namespace RenriNex.Engine.Graphics
{
    public class RenderTargetSpriteRenderer : IRenderTargetSpriteRenderer
    {
        /// <summary>
        /// Set to 5 by ClearTarget; nothing else in this class changes it.
        /// </summary>
        public int ClearRenderTraget;

        /// <summary>
        /// Holds Count used vertices; the array grows by doubling from 2 and never shrinks.
        /// </summary>
        public RenderVertex[] SpriteBuffer = new RenderVertex[0];

        public int Count;
        public int TriangleCount;

        /// <summary>
        /// Vertex count that the index buffer was last built for.
        /// </summary>
        private int _vertexBufferSize;

        private short[] _indexBuffer;

        public ContentBundle Content;

        private ImageRegion _region = new ImageRegion(new Bounds(0, 0, 1, 1));

        private Texture _brush;

        public RenderTargetSpriteRenderer(ContentBundle content)
        {
            Content = content;
        }

        public void BuildBuffers()
        {
            // Rebuilds only when Count has changed. Count alone fixes the index layout because
            // each append keeps two triangles per four vertices.
            if (_vertexBufferSize != Count)
            {
                _vertexBufferSize = Count;

                int iCount = TriangleCount * 3;

                _indexBuffer = new short[iCount];

                // Each quad of four vertices gets triangles (0,1,2) and (0,2,3): two sprites give
                // Count 8, TriangleCount 4 and indices 0,1,2,0,2,3,4,5,6,4,6,7. Indices are
                // shorts, so vertex numbers must stay within 32767.
                for (int i = 0; i < iCount / 6; i++)
                {
                    int indexIndex = i * 6;
                    int vertexIndex = i * 4;
                    _indexBuffer[indexIndex] = (short) (vertexIndex);
                    _indexBuffer[indexIndex + 1] = (short) (vertexIndex + 1);
                    _indexBuffer[indexIndex + 2] = (short) (vertexIndex + 2);
                    _indexBuffer[indexIndex + 3] = (short) (vertexIndex);
                    _indexBuffer[indexIndex + 4] = (short) (vertexIndex + 2);
                    _indexBuffer[indexIndex + 5] = (short) (vertexIndex + 3);
                }
            }
        }

        public void Clear()
        {
            Count = 0;
            TriangleCount = 0;
            _brush = null;
        }

        public void ClearTarget()
        {
            ClearRenderTraget = 5;
        }

        public void DrawCircle(Vector position, Color color, float angle, float scaleX = 0.25f, float scaleY = 0.25f)
        {
            // Sixteen segments of eight vertices each fill exactly the 128 appended slots. Segment
            // i writes from Count-8-8i, so i = 15 starts at the first new slot.
            Count += 128;
            TriangleCount += 64;

            while (SpriteBuffer.Length < Count)
            {
                if (SpriteBuffer.Length == 0)
                {
                    Array.Resize(ref SpriteBuffer, 2);
                }
                else
                {
                    Array.Resize(ref SpriteBuffer, SpriteBuffer.Length * 2);
                }
            }

            position.z = 0;

            // Each segment is two quads. The inner one collapses to the center, reaches radius 0.7
            // and is drawn in full color. The outer one runs from 0.7 to 1.0, and its outer
            // vertices are transparent, which gives a soft edge.
            for (int i = 0; i < 16; i++)
            {
                int vertexOffset = i * 8;

                float angle1 = (i - 1) * MathF.TwoPi / 16f;
                float angle2 = i * MathF.TwoPi / 16f;

                var o1 = position + Vector.Rotate(new Vector(1, 0), angle1) * new Vector(scaleX, scaleY);
                var o2 = position + Vector.Rotate(new Vector(1, 0), angle2) * new Vector(scaleX, scaleY);

                var i1 = position + Vector.Rotate(new Vector(0.7f, 0), angle1) * new Vector(scaleX, scaleY);
                var i2 = position + Vector.Rotate(new Vector(0.7f, 0), angle2) * new Vector(scaleX, scaleY);

                var inO1 = o1;
                var inO2 = o2;
                var inI2 = i2;
                var inI1 = i1;

                var c = new Vector(1, -1);

                // Texture coordinates follow the vertex position read as -1..1 clip space: (p + 1)
                // / 2 with y then negated, so the center (0,0) maps to (0.5, -0.5).
                var tO1 = (inO1 + 1) * 0.5f * c;
                var tO2 = (inO2 + 1) * 0.5f * c;
                var tI2 = (inI2 + 1) * 0.5f * c;
                var tI1 = (inI1 + 1) * 0.5f * c;

                var oI1 = i1;
                var oI2 = i2;
                var oO2 = position;
                var oO1 = position;

                var tIO1 = (oI1 + 1) * 0.5f * c;
                var tIO2 = (oI2 + 1) * 0.5f * c;
                var tOO2 = (oO2 + 1) * 0.5f * c;
                var tOO1 = (oO1 + 1) * 0.5f * c;

                SpriteBuffer[Count - 8 - vertexOffset] = new RenderVertex(oI1, color.Value, tIO1);
                SpriteBuffer[Count - 7 - vertexOffset] = new RenderVertex(oI2, color.Value, tIO2);
                SpriteBuffer[Count - 6 - vertexOffset] = new RenderVertex(oO2, color.Value, tOO2);
                SpriteBuffer[Count - 5 - vertexOffset] = new RenderVertex(oO1, color.Value, tOO1);

                SpriteBuffer[Count - 4 - vertexOffset] = new RenderVertex(inO1, Color.Transparent.Value, tO1);
                SpriteBuffer[Count - 3 - vertexOffset] = new RenderVertex(inO2, Color.Transparent.Value, tO2);
                SpriteBuffer[Count - 2 - vertexOffset] = new RenderVertex(inI2, color.Value, tI2);
                SpriteBuffer[Count - 1 - vertexOffset] = new RenderVertex(inI1, color.Value, tI1);
            }
        }

        public void DrawSprite(Vector position, Color color, float angle, float scaleX = 0.25f, float scaleY = 0.25f)
        {
            Count += 4;
            TriangleCount += 2;

            while (SpriteBuffer.Length < Count)
            {
                if (SpriteBuffer.Length == 0)
                {
                    Array.Resize(ref SpriteBuffer, 2);
                }
                else
                {
                    Array.Resize(ref SpriteBuffer, SpriteBuffer.Length * 2);
                }
            }

            position.z = 0;

            Vector scale = new Vector(scaleX, scaleY);

            // Only the center's y is negated; the corner offsets are rotated and scaled but not
            // flipped. Position (0.5, 0.5), angle 0 and scale 0.25 give corners from (0.25, -0.75)
            // to (0.75, -0.25).
            var c = new Vector(1, -1, 1);

            SpriteBuffer[Count - 4] = new RenderVertex(position * c + Vector.Rotate(new Vector(-1, -1), angle) * scale, color.Value, _region.LeftTop);
            SpriteBuffer[Count - 3] = new RenderVertex(position * c + Vector.Rotate(new Vector(-1, 1), angle) * scale, color.Value, _region.LeftBottom);
            SpriteBuffer[Count - 2] = new RenderVertex(position * c + Vector.Rotate(new Vector(1, 1), angle) * scale, color.Value, _region.RightBottom);
            SpriteBuffer[Count - 1] = new RenderVertex(position * c + Vector.Rotate(new Vector(1, -1), angle) * scale, color.Value, _region.RightTop);
        }

        public void SetBrush(BasicScene scene, ITextureSource source, ImageRegion region)
        {
            // The region applies only to later DrawSprite calls, but the texture is shared: Render
            // binds whichever brush was set last for the whole batch.
            _region = region;
            _brush = Content.LoadTexture(scene, source, true);
        }

        public void Render()
        {
            // Nothing is drawn for an empty batch or without a brush, which Clear removes.
            if (TriangleCount == 0) return;
            if (_brush == null) return;

            BuildBuffers();
            PlatformFacade.Driver.SetBlendMode(BlendMode.Alpha);
            // With an identity projection, vertex positions are used directly as clip coordinates.
            PlatformFacade.Driver.RenderConstants.SetProjection(Matrix.Identity);
            PlatformFacade.Driver.RenderConstants.SetLightmap(PlatformFacade.FillLightmap);
            PlatformFacade.Driver.RenderConstants.SetTexture(_brush.RenderTexture);

            RenderEffects effect = RenderEffects.Texture;
            PlatformFacade.Driver.Draw(effect, SpriteBuffer, Count, _indexBuffer, TriangleCount * 3);
        }
    }
}
