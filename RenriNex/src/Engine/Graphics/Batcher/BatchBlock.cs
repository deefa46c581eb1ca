/*
 * Collects vertices and indices for one run of primitives that share an effect, its parameters and
 * a blend mode, and draws them with a single effect call. Blocks are never built directly.
 * GetBatchBlock hands out a block from a pool kept per closed generic type, and the pool clears
 * the block's buffers before giving it back. The pool registers itself in BatchBlockPools.Pools,
 * so one reset of that list makes every pooled block reusable. Callers append geometry through
 * AddTriangles or AddVertices and then call Render once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Mathematics;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;
using RenriNex.Platform.Rendering.Effects;

namespace RenriNex.Engine.Graphics.Batcher
{
    public class BatchBlock<TVertex, TEffectPrameters> : IBatchBlock
        where TVertex : struct, IPositionHolder
        where TEffectPrameters: class
    {
        /// <summary>
        /// Hands out blocks by a running index instead of freeing them, so a block given out
        /// earlier is handed out again after Clear and must not be kept past that point.
        /// </summary>
        public class Pool : BatchBlockPool
        {
            private int _index;
            private readonly List<BatchBlock<TVertex, TEffectPrameters>> _batchBlocks = new List<BatchBlock<TVertex, TEffectPrameters>>();

            public Pool()
            {
                BatchBlockPools.Pools.Add(this);
            }


            /// <summary>
            /// Creates a block only when the index has reached the list size. A reused block keeps
            /// the effect it was first created with, because only the parameters and blend mode are
            /// overwritten. The buffers are cleared on every hand-out, so the caller always gets an
            /// empty block.
            /// </summary>
            public BatchBlock<TVertex, TEffectPrameters> GetValue(IAbstractEffect<TEffectPrameters> effect, TEffectPrameters paramters, BlendMode blendMode)
            {
                if (_batchBlocks.Count <= _index)
                {
                    _batchBlocks.Add(new BatchBlock<TVertex, TEffectPrameters>(effect, paramters, blendMode));
                }

                _batchBlocks[_index].Parameters = paramters;
                _batchBlocks[_index].BlendMode = blendMode;
                _batchBlocks[_index].Clear();
                return _batchBlocks[_index++];
            }

            /// <summary>
            /// Only rewinds the index; blocks and their buffer storage stay allocated for the next
            /// frame.
            /// </summary>
            public override void Clear()
            {
                _index = 0;
            }
        }

        private readonly BatchVertexBuffer<TVertex> _vertexBuffer = new BatchVertexBuffer<TVertex>();
        private readonly BatchIndexBuffer _indexBuffer = new BatchIndexBuffer();

        private readonly IAbstractEffect<TEffectPrameters> _effect;

        private TEffectPrameters _parameters;

        private BlendMode _blendMode;

        public TEffectPrameters Parameters 
        { 
            get 
            { 
                return _parameters; 
            } 
            set 
            {
                _parameters = value; 
            } 
        }

        private BatchBlock(IAbstractEffect<TEffectPrameters> effect, TEffectPrameters paramters, BlendMode blendMode)
        {
            _blendMode = blendMode;

            _effect = effect;
            _parameters = paramters;
        }

        private void Clear()
        {
            _vertexBuffer.Clear();
            _indexBuffer.Clear();
        }

        /// <summary>
        /// Reference equality is checked first, so two nulls or the same instance match without
        /// calling the effect. An argument of another type turns into null through the cast. It
        /// then matches only when the current parameters are also null.
        /// </summary>
        public bool ParmetersEqual(object parameters)
        {
            var current = _parameters;
            var other = parameters as TEffectPrameters;

            if (current == other)
            {
                return true;
            }

            if (other == null)
            {
                return false;
            }

            return _effect.ParametersEqual(other, current);
        }

        public BlendMode BlendMode
        {
            get 
            {
                return _blendMode; 
            }
            set 
            {
                _blendMode = value; 
            }
        }

        /// <summary>
        /// The native vertex buffer is filled before the blend mode and parameters are set and the
        /// draw is issued. The index list is copied into a new short array on every call.
        /// </summary>
        public void Render(IRenderDriver renderDriver)
        {
            _vertexBuffer.ApplyToNativeBuffer();

            renderDriver.SetBlendMode(_blendMode);

            _effect.ApplyParameters(_parameters);

            _effect.Draw(_vertexBuffer._vertices, _vertexBuffer._count, _indexBuffer._indices.Select(i => (short)i).ToArray(), _indexBuffer._count, _vertexBuffer.NativeBuffer.GetDeclaration());
        }

        public static BatchBlock<TVertex, TEffectPrameters> GetBatchBlock(IAbstractEffect<TEffectPrameters> effect, TEffectPrameters paramters, BlendMode blendMode)
        {
            return _pool.Value.GetValue(effect, paramters, blendMode);
        }

        /// <summary>
        /// The vertex count is read before the new vertices are appended, so it serves as the base
        /// for this submission's indices. Swapping these two calls would shift every index by the
        /// length of this submission.
        /// </summary>
        public void AddTriangles(ushort[] indices, TVertex[] vertices)
        {
            _indexBuffer.AddIndices(indices, _vertexBuffer.Count);
            _vertexBuffer.AddVertices(vertices, vertices.Length);
        }

        public void AddVertices(Indexer indexing, TVertex[] vertices, int count)
        {
            _indexBuffer.AddIndices(indexing, _vertexBuffer.Count, count);
            _vertexBuffer.AddVertices(vertices, count);
        }

        /// <summary>
        /// A static field in a generic class, so each vertex and parameter type pair gets its own
        /// pool. That pool is created and registered on first use.
        /// </summary>
        private static readonly Lazy<Pool> _pool = new Lazy<Pool>(()=>new Pool());
    }
}
