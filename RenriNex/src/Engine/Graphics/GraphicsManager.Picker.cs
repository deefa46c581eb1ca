/*
 * Picks render items inside a screen-space selection. The static helpers build a matrix that
 * stretches the selection, or a point taken as a 10-unit box, over the whole viewport.
 * PickFromGeometryTree turns that matrix into a frustum, tests canvas triangles and edges against
 * it, then adds the graphics manager's immediate items.
 */
using RenriNex.Engine.Graphics.GeometryTree;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Utilities;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.Engine.Graphics
{
	/// <summary>
	/// Класс-обёртка для удобного выбора объектов из менеджера графики.
	/// </summary>
	public class Picker
	{
		readonly GraphicsManager _graphicsManager;

		public GraphicsManager GraphicsManager
		{
			get
			{
				return _graphicsManager;
			}
		}

		public Picker(GraphicsManager graphicsManager)
		{
			_graphicsManager = graphicsManager;
		}

		/// <summary>
		/// Scales the selection to fill the viewport, with y flipped, and moves its centre to the
		/// origin. Example: viewport 800x600 and selection (390,290)-(410,310) give w = 40, h = -30
		/// and x = y = 0. Failures while widening are logged and ignored.
		/// </summary>
		public static Matrix CreateBoundsTransform(float viewPortWidth, float viewPortHeight, Bounds selectionRect)
		{
			float w, h, x, y;
			try
			{
				WidenSmallSelection(selectionRect);
			}
			catch (Exception ex)
			{
				Log.Instance.Exception(ex);
			}
			
			w = viewPortWidth / selectionRect.GetSize().x;
			h = -viewPortHeight / selectionRect.GetSize().y;
			x = -((selectionRect.Min.x + selectionRect.Max.x) / viewPortWidth - 1) * w;
			y = ((selectionRect.Min.y + selectionRect.Max.y) / viewPortHeight - 1) * h;

			return Matrix.CreateScaling(w, h) * Matrix.CreateTranslate(x, y);
		}

		/// <summary>
		/// Grows a selection under 10 units across, or one with no width or no height, by 5 on
		/// each side.
		/// </summary>
		private static void WidenSmallSelection(Bounds selectionRect)
		{
			var size = selectionRect.GetSize();
			if (size.GetLength() < 10 || size.x == 0 || size.y == 0)
			{
				selectionRect.Min -= 5;
				selectionRect.Max += 5;
			}
		}

		/// <summary>
		/// Treats pos as the centre of a 10-unit box: pos * 2 stands in for Min + Max.
		/// </summary>
		public static Matrix CreateBoundsTransform(float viewPortWidth, float viewPortHeight, Vector pos)
		{
			float w, h, x, y;
			w = viewPortWidth / 10;
			h = -viewPortHeight / 10;
			x = -(pos.x * 2 / viewPortWidth - 1) * w;
			y = (pos.y * 2 / viewPortHeight - 1) * h;

			return Matrix.CreateScaling(w, h) * Matrix.CreateTranslate(x, y);
		}

		/// <summary>
		/// Maps each selection corner into the camera's implicit bounds with per-axis factors, y
		/// negated. Max is set first because it reads the original Min.
		/// </summary>
		public static Bounds CreateBounds(CameraBase camera, Bounds selectionRect)
		{
			Bounds bounds = camera.ImplictBounds;
			float w = bounds.GetSize().x * camera.ViewPortWidth / selectionRect.GetSize().x;
			float h = bounds.GetSize().y * -camera.ViewPortHeight / selectionRect.GetSize().y;

			bounds.Max.x = bounds.Min.x + selectionRect.Max.x * w;
			bounds.Max.y = bounds.Min.y + selectionRect.Max.y * h;
			bounds.Min.x += selectionRect.Min.x * w;
			bounds.Min.y += selectionRect.Min.y * h;

			return bounds;
		}

		/// <summary>
		/// A null camera gives Identity. Otherwise camera.Transform precedes the selection matrix,
		/// and the pick frustum is built from the result.
		/// </summary>
		public static Matrix CreateBoundsTransform(CameraBase camera, Bounds selectionRect)
		{
			WidenSmallSelection(selectionRect);
			if (camera == null)
			{
				return Matrix.Identity;
			}
			float w = camera.ViewPortWidth / selectionRect.GetSize().x;
			float h = -camera.ViewPortHeight / selectionRect.GetSize().y;
			float x = -((selectionRect.Min.x + selectionRect.Max.x) / camera.ViewPortWidth - 1) * w;
			float y = ((selectionRect.Min.y + selectionRect.Max.y) / camera.ViewPortHeight - 1) * h;

			return camera.Transform * Matrix.CreateScaling(w, h) * Matrix.CreateTranslate(x, y);
		}

		public object[] PickFromGeometryTree(IGraphicsManagerSceneCamera sceneCamera, Bounds selectionRect, bool playMode)
		{
			var camera = sceneCamera.GetCamera(RenderQueues.MainRenderQueue);
			var cameraGui = sceneCamera.GetCamera(RenderQueues.GuiRenderQueue);
			var cameraSplash = sceneCamera.GetCamera(RenderQueues.SplashRenderQueue);
			return PickFromGeometryTree(camera, cameraGui, cameraSplash, selectionRect, playMode);

		}
  

		public object[] PickFromGeometryTree(CameraBase camera, CameraBase cameraGui, CameraBase cameraSplash, Bounds selectionRect, bool playMode)
		{
			// The selection centre in scene space, at the depth where the scene origin projects.
			// It is used only for interaction-area tests.
			Vector m0 = camera.SceneToViewPort(Vector.Empty);
			Vector m1 = (selectionRect.Min + selectionRect.Max) * 0.5f;
			m1.z = m0.z;
			m1 = camera.ViewPortToScene(m1);

			Vector guiM0 = (cameraGui ?? camera).SceneToViewPort(Vector.Empty);
			Vector guiM1 = (selectionRect.Min + selectionRect.Max) * 0.5f;
			guiM1.z = guiM0.z;
			guiM1 = (cameraGui ?? camera).ViewPortToScene(guiM1);

			// Corners that coincide in x and y mean a click, not a drag.
			bool isPoint = Vector.EqualXY(selectionRect.Min, selectionRect.Max,0.00000001f);

			Frustum frustum = new Frustum(CreateBoundsTransform(camera, selectionRect));
			Stack<object> ret = new Stack<object>();
			// A canvas with a RenderItem is added once if any of its triangles or edges lies in
			// the frustum.
			for (int i = 0; i < _graphicsManager.Canvases.Count; i++)
			{
				bool find = false;
				Canvas canvas = _graphicsManager.Canvases[i];
				if (canvas.RenderItem != null)
				{
					foreach (var tri in canvas.Triangles)
					{
						if (frustum.Include(tri))
						{
							find = true;
							break;
						}
					}
					foreach (var edge in canvas.Edges)
					{
						if (frustum.Include(edge))
						{
							find = true;
							break;
						}
					}
					if (find && !ret.Contains(canvas.RenderItem))
						ret.Push(canvas.RenderItem);
				}
			}

			foreach (var item in _graphicsManager.SelectImmediateRenderItems(camera, cameraGui, cameraSplash, selectionRect,playMode))
			{
				// In play mode a click picks an interaction area only if the area contains the
				// scene point, using the GUI point for GUI-queue items. These pushes skip the
				// duplicate check.
				if (item is IInteractionArea && isPoint && playMode)
				{
					var prItem = item as IRenderListItem;
					var mp = m1;

					if (prItem != null && prItem.RenderQueue == RenderQueues.GuiRenderQueue)
						mp = guiM1;

					if ((item as IInteractionArea).Contains(mp))
						ret.Push(item);
				}
				else if (!ret.Contains(item))
					ret.Push(item);
			}

			// Stack order puts the last pushed item first, so immediate items precede canvas
			// items.
			return ret.ToArray();
		}
	}
}
