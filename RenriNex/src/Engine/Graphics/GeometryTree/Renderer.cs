/*
 * Builds the batch list of one render item. Setting RenderItem resets the batch index, clears the
 * item's bounds and puts its ZOrder at float.MaxValue. The texture, camera-stream and alpha-mask
 * setters then store state that the next Vertices call copies into a new or reused BatchItem.
 * Vertices also grows the bounds and lowers the group's ZOrder. FinishBatch trims the array to the
 * batches used and stores it back on the item.
 */
using System;
using RenriNex.Engine.Content;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;

namespace RenriNex.Engine.Graphics.GeometryTree
{
	public class Renderer
	{
		private IRenderItem _renderItem;

		private readonly ContentBundle _content;

		public Renderer(ContentBundle bundle)
		{
			_content = bundle;
		}

		public IRenderItem RenderItem
		{
			get
			{
				return _renderItem;
			}
			set
			{
				_renderItem = value;
				ApplyRenderItem();
			}
		}

		/// <summary>
		/// Only _currentTexture is reset for a new render item. The camera stream texture, alpha
		/// mask and mix level carry over from the previous item unless they are set again.
		/// </summary>
		private Texture _currentTexture;
		private Texture _currentCameraStreamTexture;
		private Texture _currentAlphaMask;
		private float _mixLevel;

		private BatchItem[] _batchItems;
		private int _currentBatchIndex;
		private BatchItem _currentBatch;

		public void SetTexture(Texture texture)
		{
			_currentTexture = texture;
		}

		/// <summary>
		/// Loads the image for the render item's scene and makes it the current texture (terrain
		/// stripe layers pass their ResourceImage).
		/// </summary>
		public Texture SetTexture(ITextureSource source)
		{
			var scene = (_renderItem as RenriNex.Objects.Models.Abstracts.BasicSceneObject)?.ActualScene;
			var texture = _content.LoadTexture(scene, source);
			SetTexture(texture);
			return texture;
		}

		public void SetCameraStreamTexture(Texture texture)
		{
			_currentCameraStreamTexture = texture;
		}

		public void SetAlphaMaskTexture(Texture texture, float mixLevel)
		{
			_currentAlphaMask = texture;
			_mixLevel = mixLevel;
		}

		/// <summary>
		/// Calling this before any Vertices call leaves an array of length 0 on the item.
		/// </summary>
		public void FinishBatch()
		{
			Array.Resize(ref _batchItems, _currentBatchIndex);
			_renderItem.Batch = _batchItems;
		}

		/// <summary>
		/// Each call opens one new batch. The item's bounds object is updated in place, with Test
		/// extending it by each point.
		/// </summary>
		public void Vertices(RenderVertex[] vertices, bool visible, Bounds newBounds = null)
		{
			var bounds = _renderItem.GetBounds();
			NewBatch();

			_currentBatch.Visible = visible;

			if (RenderItem.TransformWithCPU)
			{
				_currentBatch.Tranfsorms = null;

				// With no transforms, the positions are used as given and only extend the bounds.
				if (RenderItem.RendererTranfsorms == null)
				{
					for (var i = 0; i < vertices.Length; i++)
					{
						bounds.Test(vertices[i].Position);
					}

					_currentBatch.Vertices = vertices;
				}
				else
				{
					// The caller's vertex array is changed in place by the first transform, then
					// stored in the batch.
					for (int t = 0; t < vertices.Length; t++)
					{
						vertices[t].Position = Matrix.TransformOrtho(vertices[t].Position, RenderItem.RendererTranfsorms[0]);
						bounds.Test(vertices[t].Position);
					}

					_currentBatch.Vertices = vertices;
				}
			}
			else
			{
				_currentBatch.Tranfsorms = RenderItem.RendererTranfsorms;
				_currentBatch.Vertices = vertices;

				// Without newBounds, a batch transformed on the GPU gets the largest possible
				// bounds.
				if (newBounds == null)
				{
					bounds.Min = Bounds.MaxBounds.Min;
					bounds.Max = Bounds.MaxBounds.Max;
				}
				else
				{
					// Builds a cube around the center using the larger of the x and y sizes. For a
					// size of (4,2) centered at (1,1,0), the cube runs from the center minus 4 to
					// the center plus 4.
					var dim = newBounds.GetSize();
					var m = newBounds.GetCenter();

					var max = MathF.Max(dim.x, dim.y);
					bounds.Min = m - max;
					bounds.Max = m + max;
				}
			}

			var batchGroup = RenderItem as IBatchGroup;
			var renderItem = RenderItem as IRenderListItem;

			if (batchGroup != null)
			{
				if (renderItem != null)
				{
					// Keeps the group's ZOrder at the smallest minimum z seen. It starts from
					// float.MaxValue, set in ApplyRenderItem.
					if (renderItem.ZOrder > bounds.Min.z)
					{
						batchGroup.ZOrder = bounds.Min.z;
					}
				}
			}
		}

		private void ApplyRenderItem()
		{
			_currentTexture = null;
			// Existing BatchItem objects are reused, so earlier arrays are written over instead of
			// reallocated.
			_batchItems = _renderItem.Batch;
			_currentBatch = null;
			_currentBatchIndex = 0;

			var renderItem = RenderItem as IBatchGroup;

			if (renderItem != null)
				renderItem.ZOrder = float.MaxValue;

			_renderItem.GetBounds().Clear();
		}

		/// <summary>
		/// Reused items keep fields this class never sets, such as RenderCount and AdditiveBlend.
		/// Only the texture, camera-stream texture, mix level and alpha mask are refreshed here,
		/// and Visible, Vertices and Tranfsorms are refreshed in Vertices.
		/// </summary>
		private void NewBatch()
		{
			if (_batchItems == null)
				_batchItems = new BatchItem[0];

			// The array grows by exactly one slot when the index reaches its end.
			while (_batchItems.Length <= _currentBatchIndex)
			{
				Array.Resize(ref _batchItems, _currentBatchIndex + 1);
			}

			if (_batchItems[_currentBatchIndex] == null)
			{
				_batchItems[_currentBatchIndex] = new BatchItem();
			}

			_currentBatch = _batchItems[_currentBatchIndex];

			_currentBatch.Texture = _currentTexture;
			_currentBatch.CameraStreamTexture = _currentCameraStreamTexture;
			_currentBatch.MixLevel = _mixLevel;
			_currentBatch.AlphaMask = _currentAlphaMask;

			_currentBatchIndex++;
		}
	}
}
