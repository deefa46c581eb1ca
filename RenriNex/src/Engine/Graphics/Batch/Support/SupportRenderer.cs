/*
 * Collects sprites and meshes into one shared vertex and index buffer and sends them to the
 * platform driver as a single draw call. Callers use Start to reset state, then set textures,
 * blend mode and effect and submit geometry. Each setter that changes a value flushes the pending
 * batch first, so all geometry in a batch shares one set of render state. Finish uploads that
 * state through PlatformFacade.Driver, draws, counts the call in DrawCalls and empties the
 * buffers. Geometry that would overflow the buffer limits also forces a flush.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.Graphics.GeometryTree;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;

namespace RenriNex.Engine.Graphics.Batch.Support
{
    public class SupportRenderer : IGeometryRenderer, IStandartRenderParameters
    {
        private BlendMode _blendMode;

        private StandartParamters _standartParamters = new StandartParamters();

        private RenderEffects _effect;

        /// <summary>
        /// Both limits bound one batch; sprites need six indices per four vertices, so they fill
        /// the index buffer first: 10922 sprites use 65532 indices but only 43688 vertices.
        /// </summary>
        private const int VerticesLimit = 65536;

        private const int IndicesLimit = 65536;

        private int _verticesCount;

        private int _indicesCount;

        /// <summary>
        /// Allocated once per renderer and reused; only the first _verticesCount and _indicesCount
        /// entries belong to the pending batch.
        /// </summary>
        private RenderVertex[] _vertices = new RenderVertex[VerticesLimit];

        private short[] _indices = new short[IndicesLimit];

        private static object _vertexDeclaration;

        /// <summary>
        /// Shared by all instances; Start resets it and each Finish that reaches the driver adds
        /// one.
        /// </summary>
        public static int DrawCalls = 0;

        public SupportRenderer()
        {
        }

        /// <summary>
        /// Resets render state to defaults and drops any pending geometry without drawing it.
        /// </summary>
        public void Start()
        {
            _blendMode = BlendMode.Alpha;
            _standartParamters.Texture = null;
            _standartParamters.Lightmap = null;
            _standartParamters.Alphamask = null;
            _standartParamters.AlphamaskMix = -1.0f;
            _standartParamters.CameraTexture = null;
            _effect = RenderEffects.None;

            _verticesCount = 0;
            _indicesCount = 0;

            DrawCalls = 0;
        }

        /// <summary>
        /// Called by every state setter before it changes a value, so geometry already queued is
        /// drawn with the state it was submitted under.
        /// </summary>
        public void Changed()
        {
            Finish();
        }

        public void Finish()
        {
            if (_verticesCount == 0)
                return;

            if (_indicesCount == 0)
                return;

            // Without a live texture nothing is drawn and the counts stay, so the queued geometry
            // is drawn at a later flush with whatever texture is set then; a SetTexture from null
            // to a texture works this way.
            if (_standartParamters.Texture == null)
                return;

            if (_standartParamters.Texture.IsDisposed())
                return;

            PlatformFacade.Driver.SetBlendMode(_blendMode);
            PlatformFacade.Driver.RenderConstants.SetProjection(_standartParamters.Projection);
            PlatformFacade.Driver.RenderConstants.SetTexture(_standartParamters.Texture);
            PlatformFacade.Driver.RenderConstants.SetLightmap(_standartParamters.Lightmap);

            // Only these two effects upload extra constants; any other effect draws with the
            // shared projection, texture and lightmap alone.
            if (_effect == RenderEffects.AlphaMask)
            {
                PlatformFacade.Driver.RenderConstants.GetConstant(RenderEffects.AlphaMask, RenderConstantNames.MixLevel).SetFloat(_standartParamters.AlphamaskMix);
                PlatformFacade.Driver.RenderConstants.GetConstant(RenderEffects.AlphaMask, RenderConstantNames.AlphaMask).SetTexture(_standartParamters.Alphamask);
            } 
            else if (_effect == RenderEffects.CameraStream)
            {
                PlatformFacade.Driver.RenderConstants.GetConstant(RenderEffects.CameraStream,RenderConstantNames.CameraStreamTexture).SetTexture(_standartParamters.CameraTexture);
            }

            PlatformFacade.Driver.Draw(_effect, _vertices, _verticesCount, _indices, _indicesCount);

            DrawCalls++;

            // Clearing the counts empties the batch; the arrays keep their old contents and are
            // overwritten by the next geometry.
            _verticesCount = 0;
            _indicesCount = 0;
        }

        public void RenderSprite(RenderVertex[] points, int pointsCount)
        {
            // Points are taken four per quad and any remainder is ignored: 10 points give 2 quads,
            // 8 vertices and 12 indices.
            var triangles = pointsCount / 4;

            var nIndicesCount = _indicesCount + triangles * 6;
            var nVerticesCount = _verticesCount + triangles * 4;

            // If the batch would overflow, the queued geometry is flushed and this sprite data is
            // written from offset zero.
            if (nIndicesCount > IndicesLimit || nVerticesCount > VerticesLimit)
            {
                // Finish resets the counts only when it actually draws, so they are cleared here as
                // well before the new geometry is written from the start.
                Finish();
                _indicesCount = 0;
                _verticesCount = 0;

                nIndicesCount = triangles * 6;
                nVerticesCount = triangles * 4;
            }
            
            // Each quad with corners 0 to 3 becomes the triangles 0,1,2 and 0,2,3, offset by the
            // vertices already in the batch.
            for (var i = 0; i < triangles; i++)
            {
                _indices[_indicesCount + i * 6 + 0] = (short)(_verticesCount + i * 4);
                _indices[_indicesCount + i * 6 + 1] = (short)(_verticesCount + i * 4 + 1);
                _indices[_indicesCount + i * 6 + 2] = (short)(_verticesCount + i * 4 + 2);
                _indices[_indicesCount + i * 6 + 3] = (short)(_verticesCount + i * 4 + 0);
                _indices[_indicesCount + i * 6 + 4] = (short)(_verticesCount + i * 4 + 2);
                _indices[_indicesCount + i * 6 + 5] = (short)(_verticesCount + i * 4 + 3);
            }

            for (var i = 0; i < triangles * 4; i++)
            {
                _vertices[_verticesCount + i] = points[i];
            }

            _indicesCount = nIndicesCount;
            _verticesCount = nVerticesCount;
        }

        /// <summary>
        /// Mesh indices are local to points and are shifted by the current vertex count: with 100
        /// vertices queued, local index 5 becomes 105. A single mesh must itself fit within the
        /// limits, since after a flush it is written without a further check.
        /// </summary>
        public void RenderMesh(RenderVertex[] points, int pointsCount, UInt16[] indices, int indicesCount)
        {
            var nIndicesCount = _indicesCount + indicesCount;
            var nVerticesCount = _verticesCount + pointsCount;

            if (nIndicesCount > IndicesLimit || nVerticesCount > VerticesLimit)
            {
                Finish();
                _indicesCount = 0;
                _verticesCount = 0;

                nIndicesCount = indicesCount;
                nVerticesCount = pointsCount;
            }
            
            for (var i = 0; i < indicesCount; i++)
            {
                _indices[_indicesCount + i] = (short)(_verticesCount + indices[i]);
            }

            for (var i = 0; i < pointsCount; i++)
            {
                _vertices[_verticesCount + i] = points[i];
            }

            _indicesCount = nIndicesCount;
            _verticesCount = nVerticesCount;
        }

        /// <summary>
        /// Flushes first so queued geometry is not drawn under the new driver lighting state; any
        /// mode other than None enables lighting.
        /// </summary>
        public void SetupLightingMode(LightingMode mode)
        {
            Changed();
            PlatformFacade.Driver.SetLighting(mode != LightingMode.None);
        }

        /// <summary>
        /// The driver takes lighting only as the lightmap texture, so single lights are not used.
        /// </summary>
        public void SetupLights(IEnumerable<IRenderLightItem> lights, Color ambient, Bounds renderBounds)
        {
        }

        /// <summary>
        /// The driver has no stencil, so masks are neither written nor tested.
        /// </summary>
        public void SetMask(byte mask)
        {
        }

        /// <summary>
        /// Draws nothing, so mask geometry is discarded.
        /// </summary>
        public void RenderMask(byte mask, Vector[] points, int pointsCount, ushort[] indices, int indicesCount)
        {
        }

        /// <summary>
        /// The highlight colour here, like z and colorScale in the overloads below, is ignored;
        /// every overload ends in the plain batch methods.
        /// </summary>
        public void RenderSprite(Color highlightColor, RenderVertex[] points, int pointsCount)
        {
            RenderSprite(points, pointsCount);
        }

        public void RenderMesh(Color highlightColor, RenderVertex[] points, int pointsCount, ushort[] indices, int indicesCount)
        {
            RenderMesh(points, pointsCount, indices, indicesCount);
        }

        public void RenderMesh(Color highlightColor, RenderVertex[] points, int pointsCount, ushort[] indices, int indicesCount, byte colorScale)
        {
            RenderMesh(points, pointsCount, indices, indicesCount);
        }

        public void RenderSolidMesh(int z, RenderVertex[] points, int pointsCount, ushort[] indices, int indicesCount, byte colorScale)
        {
            RenderMesh(points, pointsCount, indices, indicesCount);
        }

        public void RenderStaticMesh(RenderVertex[] points, int pointsCount, ushort[] indices, int indicesCount, byte colorScale)
        {
            RenderMesh(points, pointsCount, indices, indicesCount);
        }

        public void SetBlendMode(BlendMode blendMode)
        {
            if (_blendMode == blendMode)
                return;

            Changed();
            _blendMode = blendMode;
        }

        /// <summary>
        /// Does not flush: the projection in place when Finish runs applies to all queued geometry,
        /// including geometry submitted before this call.
        /// </summary>
        public void SetProjection(Matrix projection)
        {
            _standartParamters.Projection = projection;
        }

        public void SetTexture(ITexture texture)
        {
            // Reference comparison; setting the same texture again keeps the batch growing.
            if (_standartParamters.Texture == texture)
                return;

            Changed();
            _standartParamters.Texture = texture;
        }

        public void SetLightmap(ITexture lightmap)
        {
            if (_standartParamters.Lightmap == lightmap)
                return;

            Changed();
            _standartParamters.Lightmap = lightmap;
        }

        public void SetAlphamask(ITexture alphamask)
        {
            if (_standartParamters.Alphamask == alphamask)
                return;

            Changed();
            _standartParamters.Alphamask = alphamask;
        }

        public void SetAlphamaskMix(float mix)
        {
            // Differences up to 1e-08 count as equal and do not break the batch.
            if (MathF.Equal(_standartParamters.AlphamaskMix, mix, 1e-08f))
                return;

            Changed();
            _standartParamters.AlphamaskMix = mix;
        }

        public ITexture GetLightmap()
        {
            // Always null, whatever SetLightmap stored.
            return null;
        }

        public void SetCameraTexture(ITexture cameraTexture)
        {
            if (_standartParamters.CameraTexture == cameraTexture)
                return;

            Changed();
            _standartParamters.CameraTexture = cameraTexture;
        }

        /// <summary>
        /// Selects the effect passed to Draw and which extra constants Finish uploads.
        /// </summary>
        public void SetStandartEffect(RenderEffects effect)
        {
            if (_effect == effect)
                return;

            Changed();
            _effect = effect;
        }
    }
}
