/*
 * Turns sprite, text, mesh and 3D mesh submissions into batch blocks and draws them. Each
 * submission picks a vertex type and a parameter type, and highlighted plain sprites and meshes
 * use the highlight parameters. GetBatchBlock extends the most recent block when the types,
 * parameters and blend mode all match; otherwise it takes a fresh block from the pools. 3D meshes
 * collect in a separate list that Render draws ahead of the rest. Call Clear before a new frame,
 * submit, then Render.
 */
using System.Collections.Generic;
using RenriNex.Engine.Graphics.GeometryTree;
using RenriNex.Mathematics;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;
using RenriNex.Platform.Rendering.Effects;

namespace RenriNex.Engine.Graphics.Batcher
{
    /// <summary>
    /// Collects primitives into batch blocks, merging consecutive submissions that share vertex
    /// type, parameters and blend mode.
    /// </summary>
    // Not an IAbstractRenderer: it takes primitives that carry their own parameters; the
    // engine renders through ProxyAbstractRenderer.
    public class BatchRenderer
    {
        /// <summary>
        /// Holds only MeshSprite3D blocks; Render draws these before every block in _blocks.
        /// </summary>
        private readonly List<IBatchBlock> _opaqueblocks = new List<IBatchBlock>();
        /// <summary>
        /// Only this last block is a merge candidate. Submissions A, B, A therefore produce three
        /// blocks even when both A submissions carry equal parameters.
        /// </summary>
        private IBatchBlock _currentBatchBlock;
        private readonly List<IBatchBlock> _blocks = new List<IBatchBlock>();
        
        public LightingMap LightingMap;
        public ITexture ShadowMap;

        /// <summary>
        /// Resetting every registered pool hands all blocks from the previous frame back out, so
        /// the lists must be emptied at the same time. Otherwise they would still point at blocks
        /// that are about to be cleared and refilled.
        /// </summary>
        public void Clear()
        {
            _currentBatchBlock = null;
            _blocks.Clear();
            _opaqueblocks.Clear();
            foreach (var pool in BatchBlockPools.Pools)
            {
                pool.Clear();
            }
        }
       
        /// <summary>
        /// The type test covers both the vertex type and the parameter type. For example, a
        /// highlighted sprite after a plain one starts a new block even with equal blend modes,
        /// because SpritesEffectHighlightParameters is a different type argument. A new block
        /// becomes the current one and is appended to the given list in submission order.
        /// </summary>
        private BatchBlock<TVertex, TEffectParameters> GetBatchBlock<TVertex, TEffectParameters>(TEffectParameters parmeters, BlendMode blendMode, List<IBatchBlock> blocks) 
            where TVertex : struct, IPositionHolder 
            where TEffectParameters: class
        {
            if (_currentBatchBlock is BatchBlock<TVertex, TEffectParameters> &&
                _currentBatchBlock.ParmetersEqual(parmeters) &&
                _currentBatchBlock.BlendMode == blendMode)
            {
                return _currentBatchBlock as BatchBlock<TVertex, TEffectParameters>;
            }

            var effect = Effect<TEffectParameters>.Instance;
            var batchBlock = BatchBlock<TVertex, TEffectParameters>.GetBatchBlock(effect, parmeters, blendMode);
            _currentBatchBlock = batchBlock;
            blocks.Add(_currentBatchBlock);
            return batchBlock;
        }
        
        public void RenderCameraSprite(CameraSprite sprite)
        {
            // Takes every element of Points, while RenderSprite and the text sprite pass their own
            // Count.
            var block = GetBatchBlock<RenderVertex, SpritesEffectCameraParameters>(sprite.Parmeters, sprite.BlendMode, _blocks);
            block.AddVertices(Indexer.Quads, sprite.Points, sprite.Points.Length);
        }

        public void RenderAlphaMaskSprite(AlphaMaskSprite sprite)
        {
            var block = GetBatchBlock<RenderVertex, SpritesEffectAlphaMaskParameters>(sprite.Parmeters, sprite.BlendMode, _blocks);
            block.AddVertices(Indexer.Quads, sprite.Points, sprite.Points.Length);
        }

        public void SetLights(SpritePrimitive primitive, PointLight[] lights)
        {
        }

        /// <summary>
        /// Only the shadow map is passed to the primitive here.
        /// </summary>
        public void SetLighting(SpritePrimitive primitive)
        {
            primitive.SetShadowMap(ShadowMap);
        }

        public void RenderMesh(SkeletonSprite sprite)
        {
            // Lighting is applied to the primitive's parameters before they are compared for
            // merging, so the shadow map takes part in that comparison.
            SetLighting(sprite);

            if (sprite.IsHighlighed)
            {
                var block = GetBatchBlock<RenderVertex, SpritesEffectSkeletonParameters>(sprite.Parmeters, sprite.BlendMode, _blocks);
                block.AddTriangles(sprite.Indices, sprite.Points);
            }
            else
            {
                var block = GetBatchBlock<RenderVertex, SpritesEffectSkeletonParameters>(sprite.Parmeters, sprite.BlendMode, _blocks);
                block.AddTriangles(sprite.Indices, sprite.Points);
            }
        }
        
        public void RenderMesh(MeshSprite sprite)
        {
            SetLighting(sprite);
            if (sprite.IsHighlighed)
            {
                var block = GetBatchBlock<RenderVertex, SpritesEffectHighlightParameters>(sprite.Parmeters, sprite.BlendMode, _blocks);
                block.AddTriangles(sprite.Indices, sprite.Points);
            }
            else
            {
                // Highlighted and plain meshes use different parameter types, so they never share
                // a block.
                var block = GetBatchBlock<RenderVertex, SpritesEffectParameters>(sprite.Parmeters, sprite.BlendMode, _blocks);
                block.AddTriangles(sprite.Indices, sprite.Points);
            }
        }

        public void RenderMesh(MeshSprite3D sprite)
        {
            // Goes to the opaque list, so it is drawn before all sprites regardless of submission
            // order.
            var block = GetBatchBlock<MeshVertex, MeshEffectParameters>(sprite.Parmeters, sprite.BlendMode, _opaqueblocks);
            block.AddTriangles(sprite.Indices, sprite.Points);
        }
        
        public bool IsRenderig()
        {
            return true;
        }

        public void RenderSprite(RenderTextSprite sprite)
        {
            SetLighting(sprite);
            if (sprite.IsHighlighed)
            {
                var block = GetBatchBlock<RenderVertex, SpritesFontEffectParameters>(sprite.Parmeters, sprite.BlendMode, _blocks);
                block.AddVertices(Indexer.Quads, sprite.Points, sprite.Count);
            }
            else
            {
                var block = GetBatchBlock<RenderVertex, SpritesFontEffectParameters>(sprite.Parmeters, sprite.BlendMode, _blocks);
                block.AddVertices(Indexer.Quads, sprite.Points, sprite.Count);
            }
        }
        
        public void RenderSprite(RenderSprite sprite)
        {
            SetLighting(sprite);
            if (sprite.IsHighlighed)
            {
                var block = GetBatchBlock<RenderVertex, SpritesEffectHighlightParameters>(sprite.Parmeters, sprite.BlendMode, _blocks);
                block.AddVertices(Indexer.Quads, sprite.Points, sprite.Count);
            }
            else
            {
                var block = GetBatchBlock<RenderVertex, SpritesEffectParameters>(sprite.Parmeters, sprite.BlendMode, _blocks);
                block.AddVertices(Indexer.Quads, sprite.Points, sprite.Count);
            }
        }

        /// <summary>
        /// Returns the number of blocks drawn, which is one effect draw call per block.
        /// </summary>
        public int Render(IRenderDriver renderDriver)
        {
            for (int i = 0; i < _opaqueblocks.Count; i++)
            {
                _opaqueblocks[i].Render(renderDriver);
            }

            for (int i = 0; i < _blocks.Count; i++)
            {
                _blocks[i].Render(renderDriver);
            }

            return _blocks.Count + _opaqueblocks.Count;
        }
    }
}
