/*
 * Keeps the graphics manager's registries in step with visual objects and undoes the same steps on
 * removal. Render registers an object with the GUI updaters, render targets and geometry tree, and
 * redraws its canvas outside play mode. RemoveRenderResources undoes this for an object and all of
 * its children. Static layer data has a matching pair: load and queue for update, or unload and
 * queue for deletion. The Content bundle is read by asset loading, by the lazily created renderer
 * and by new canvases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Physics;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Objects
{
    /// <summary>
    /// Passed to IUpdated.Updated; RenderersManager reuses one instance and refreshes its Content
    /// before each call.
    /// </summary>
    public class UpdatedArgs
    {
        public ContentBundle Content;

    }
    public class RenderersManager
    {
        readonly GraphicsManager _graphicsManager;
        public ContentBundle Content;
        public Picker Picker;
        private Engine.Graphics.GeometryTree.Renderer _renderer;
        public Action<VisualObject> OnRender;
        public bool IsPlayMope;

        private readonly UpdatedArgs _updatedArgs = new UpdatedArgs();

        public RenderersManager(GraphicsManager graphicsManager)
        {
            _graphicsManager = graphicsManager;
            Picker = new Picker(graphicsManager);
        }

        /// <summary>
        /// Runs the full Render path for one object using the manager's own Content bundle.
        /// </summary>
        public void UpdateTransform(VisualObject model)
        {
            Render(model, Content, true);
        }

        public Engine.Graphics.GeometryTree.Renderer GetRendrer()
        {
            // Created on first request from the Content present at that moment and reused
            // afterwards, so later changes to Content do not reach it.
            return _renderer ?? (_renderer = new Engine.Graphics.GeometryTree.Renderer(Content));
        }

        /// <summary>
        /// Loads the layer's assets, then each item's assets against that layer data, and queues
        /// each item for a geometry tree update.
        /// </summary>
        public void RenderStatic(BasicScene scene,LayerStaticData layerStaticData)
        {
            layerStaticData.LoadAssets(scene, Content);

            foreach (
                var renderItem in
                layerStaticData.Items)
            {
              

                renderItem.LoadAssets(layerStaticData);

                _graphicsManager.GeometryTree.QueueUpdate(renderItem);
            }

        }
        /// <summary>
        /// Unloads layer and item assets only when unloadAssets is true, but queues every item for
        /// deletion from the geometry tree in either case.
        /// </summary>
        public void RemoveRenderStaticResources(LayerStaticData layerStaticData,bool unloadAssets)
        {
            if (unloadAssets)
                layerStaticData.UnloadAssets(Content);

            foreach (
                var renderItem in
                layerStaticData.Items)
            {
                if (unloadAssets)
                 renderItem.UnloadAssets();

                _graphicsManager.GeometryTree.QueueDelete(renderItem);
            }
        }
        /// <summary>
        /// Objects that are not IStaticDataContainer, or that return no data or no item list, are
        /// skipped without error.
        /// </summary>
        public void RenderStatic(BasicScene scene, BasicObject bo)
        {
            var data = (bo as IStaticDataContainer)?.GetStaticRenderData();
            if (data?.Items == null)
                return;

            RenderStatic(scene, data);
           

        }

        /// <summary>
        /// Uses the same filter as RenderStatic; unlike RemoveRenderResources, it unloads assets by
        /// default.
        /// </summary>
        public void RemoveRenderStaticResources(BasicObject bo, bool unloadAssets = true)
        {
            var data = (bo as IStaticDataContainer)?.GetStaticRenderData();
            if (data?.Items == null)
                return;

           RemoveRenderStaticResources(data, unloadAssets);
            

        }

        /// <summary>
        /// Applies an editor tint to a top-level object on a VertexPaint layer. It finds the named
        /// VertexPaint component in the object's scene and colours the object from the pixel under
        /// its absolute x,y, multiplied by 2. Child objects, objects without a layer, other layer
        /// types and a missing component leave the colour unchanged.
        /// </summary>
        public static void EditorObjectChanged(VisualObject visual)
        {
            if (visual == null)
                return;

            if (visual.Parent != null)
                return;

            var layer = visual.Layer;
            if (layer == null)
                return;

            if (layer.LayerType == LayerType.VertexPaint)
            {
                // ReSharper disable once UseNullPropagation
                if (layer.LayerOptions is LayerVertexPaintOptions)
                {
                    var options = (LayerVertexPaintOptions) layer.LayerOptions;
                    VertexPaint paint = visual.Scene.FindComponent<VertexPaint>(options.VertexPaintName);
                    if (paint != null)
                    {
                        var vector = visual.AbsolutePosition;
                        visual.Color = new Color(paint.GetPixel(vector.x, vector.y))*2;
                    }
                }

                
            }

        }

        public void Render(VisualObject model, ContentBundle content, bool recursive = true)
        {
            if (!IsPlayMope)
            {
                EditorObjectChanged(model);
            }

            var guiUpdater = model as IGuiRenderTargetUpdater;
            // The Contains checks register each updater and target container only once, even when
            // Render runs repeatedly for the same object.
            if (guiUpdater != null && !_graphicsManager.GuiRenderTargetUpdaters.Contains(guiUpdater))
            {
                _graphicsManager.GuiRenderTargetUpdaters.Add(guiUpdater);
            }

            var targetContainer = model as IRenderTargetContainer;
            if (targetContainer != null && !_graphicsManager.RenderTargets.Contains(targetContainer))
            {
                _graphicsManager.RenderTargets.Add(targetContainer);
            }
          
            var updated = model as IUpdated;
            if (updated != null)
            {
                // The same args instance goes to every object, so Content is refreshed right
                // before each Updated call.
                _updatedArgs.Content = Content;

                updated.Updated(_updatedArgs);
                (model as IUpdateInteractionBounds)?.UpdateInteractionBounds();

                var geomItem = model as Engine.Graphics.GeometryTree.IGeometryItem;
                if (geomItem != null)
                {


                    // Only objects attached to a parent or a layer are queued; detached objects
                    // still update their own state but stay out of the geometry tree.
                    if (model.Parent != null || model.Layer!=null)
                    {
                        _graphicsManager.GeometryTree.QueueUpdate(geomItem);
                    }

                }
            }

            // Objects with no package, or whose package is in play mode, stop here, with no canvas
            // redraw and no OnRender callback.
            if (model.Package == null) return;

            if (model.Package.PlayMode) return;

            var updater = model as Engine.Graphics.GraphicsCanvas.ICanvasUpdater;
            if (updater != null)
            {
                // The canvas is created on first render and linked back to its updater. Each
                // render then clears it, lets the object draw into it, and reorders it.
                if (updater.Canvas == null)
                {
                    updater.Canvas = _graphicsManager.CreateCanvas(Content);
                    updater.Canvas.RenderItem = updater;
                }
               
                    updater.Canvas.Clear();
                    updater.CanvasRender();
                    updater.Canvas.Reorder();
            }

            OnRender?.Invoke(model);

        }

        /// <summary>
        /// Tears down what Render and RenderStatic set up, for this object and then recursively for
        /// each child. Static assets are unloaded only when unloadStaticAssets is true.
        /// </summary>
        public void RemoveRenderResources(VisualObject model, bool unloadStaticAssets = false)
        {

            var dataArr = (model as IStaticDataContainer)?.GetStaticRenderData();
            if (dataArr != null)
            {
                RemoveRenderStaticResources(dataArr, unloadStaticAssets);
            }

            model.RemoveBody();

            var guiUpdater = model as IGuiRenderTargetUpdater;
            if (guiUpdater != null)
            {
                _graphicsManager.GuiRenderTargetUpdaters.Remove(guiUpdater);
            }
            var targetContainer = model as IRenderTargetContainer;
            if (targetContainer != null)
            {
                // The container releases its own target before it is dropped from the manager's
                // list.
                targetContainer.RemoveRenderTarget();
                _graphicsManager.RenderTargets.Remove(targetContainer);
            }
            
            if (model is IUpdated)
            {
                _updatedArgs.Content = Content;
            

                var geomItem = model as Engine.Graphics.GeometryTree.IGeometryItem;
                if (geomItem != null)
                {
                    _graphicsManager.GeometryTree.QueueDelete(geomItem);
                }
            }


            // Outside play mode the canvas is emptied but kept on the updater, so a later Render
            // reuses it.
            if (model.Package != null && !model.Package.PlayMode)
            {
                var updater = model as Engine.Graphics.GraphicsCanvas.ICanvasUpdater;
                if (updater != null)
                {
                    if (updater.Canvas != null)
                    {
                        updater.Canvas.Clear();
                        updater.Canvas.Reorder();
                    }
                }
            }



            foreach (var visualObject in model.Childs)
            {
                RemoveRenderResources(visualObject, unloadStaticAssets);
            }
        }
    }

    public class StaticDataInfo
    {
        public List<LayerStaticData> GameSceneStaticData;
        
        public List<LayerStaticData> GuiSceneStaticData;
    }
}
