/*
 * Draws each frame by querying a spatial geometry tree into a shared render list and walking its
 * render queues, each with its own camera, so every item is recorded into a batch renderer. It
 * then configures fog, bloom, post-effects and the fade, applies the recorded geometry, and draws
 * components, statistics and canvases. Render is the frame entry point: it fills offscreen render
 * targets first, runs PrepareRender then ExecuteRenderCommands for each enabled render-target
 * camera, and finishes with the main view. Selection reuses the same tree query and queue walk,
 * but draws into a geometry-select renderer that reports whether geometry touched the selection
 * area. InitIfNeeded must have created the renderers before any of this. RenderList, the static
 * per-call argument objects and _selectedItems are reused between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform;
using RenriNex.Utilities;

namespace RenriNex.Engine.Graphics
{
    /// <summary>
    /// Managers are either primary or secondary through IsPrimary; only a primary one draws the
    /// light map, enables bloom, applies recorded geometry, draws the fade, runs components and
    /// post-render.
    /// </summary>
    public class GraphicsManager : IGraphicsManager
    {
        public bool DebugRender;
        /// <summary>
        /// These renderers stay null until InitIfNeeded runs; the batch proxy wraps the platform
        /// parameters and geometry renderer, and the select proxy wraps dummy parameters around
        /// _geometrySelectRenderer, so items drawn through it only feed hit testing.
        /// </summary>
        private Batch.IGeometryRenderer _geometryRenderer;
        private Batch.IStandartRenderParameters _standartRenderParameters;
        private Batcher.IAbstractRenderer _batchRenderer;
        private Batcher.IAbstractRenderer _selectRenderer;

        /// <summary>
        /// Counts every item visited by PrepareRenderForeachAction, including those the pre-render
        /// filter rejects; reset at the start of each PrepareRender.
        /// </summary>
        private int _drawItems;

        public const int MinQueueu = 0;
        public const int MaxQueueu = 1000;

        /// <summary>
        /// Handlers return false to keep an object from being drawn; see OnPreRenderFilterTest.
        /// </summary>
        public delegate bool PreRenderFilterTestHandler(object value);

        public static Texture BuidInWaterDiffuse;
        public static Texture BuidInWaterNormal;
        public RenderTargetSpriteRenderer Renderer;
        public IRenderTargetsSource RenderTargetsSource;

        private IPointLightsSource _pointLightsSource;
        /// <summary>
        /// Width and height of the square light render target, so it is created at 128 by 128.
        /// </summary>
        private const int LightMapSize = 128;

        /// <summary>
        /// Spatial index queried with a camera's bounds to fill RenderList; render components are
        /// deleted from it and reinserted through InvalidateComponent.
        /// </summary>
        public GeometryTree.IGeometryTree GeometryTree = new GeometryTree.GeometryTree(32768f, 12);
        /// <summary>
        /// Refilled by every tree query, so a selection call overwrites what the last PrepareRender
        /// collected; it holds the per-queue item lists and the light items.
        /// </summary>
        public GeometryTree.IRenderList RenderList = new GeometryTree.SimpleRenderList();
        public static CameraPerspective DebugCamera;
        /// <summary>
        /// Both are static and overwritten at the end of every PrepareRender, so after Render they
        /// describe the main view, which is prepared last.
        /// </summary>
        public static int DrawCalls;
        public static int RenderItems;

        /// <summary>
        /// Drawn after the scene with the main camera; only canvases that pass the pre-render
        /// filter on their RenderItem are drawn, highest Bounds.Min.z first.
        /// </summary>
        public List<Graphics.GraphicsCanvas.Canvas> Canvases = new List<GraphicsCanvas.Canvas>();
        /// <summary>
        /// Drawn after the base canvases with a viewport camera that takes the main camera's
        /// viewport size.
        /// </summary>
        public List<Graphics.GraphicsCanvas.Canvas> ViewPortCanvases = new List<GraphicsCanvas.Canvas>();
        /// <summary>
        /// Filled by BuildRenderTargets at the start of every Render, before any scene pass.
        /// </summary>
        public List<IRenderTargetContainer> RenderTargets = new List<IRenderTargetContainer>();
        public List<IGuiRenderTargetUpdater> GuiRenderTargetUpdaters = new List<IGuiRenderTargetUpdater>();

        /// <summary>
        /// One instance reused for every GUI render target updater; its Parameters and Renderer are
        /// reassigned on each BuildRenderTargets.
        /// </summary>
        private readonly GuiRenderArgs _guiRenderArgs = new GuiRenderArgs();

        /// <summary>
        /// Number of entries of _lightsVertices drawn into the light target; PrepareRender resets
        /// it to zero each frame.
        /// </summary>
        private int _lightsVerticesCount;
        /// <summary>
        /// Loading bar size and centre in the logo projection space: 150 wide and 3 tall around (0,
        /// -70), so its edges sit at x -75 and 75 and y -71.5 and -68.5.
        /// </summary>
        private const float ProgressSizeX = 150f;
        private const float ProgressSizeY = 3f;
        private const float ProgressCenterX = .0f;
        private const float ProgressCenterY = -70f;

        /// <summary>
        /// Projection applied by DrawLogo to the logo mesh; the x scale is further multiplied by
        /// ScalingProportions.
        /// </summary>
        public const float LogoScale = 0.009f;
        public const float LogoOffsetX = 0.013f;
        public const float LogoOffsetY = 0.05f;

        /// <summary>
        /// Statistics graphs are plotted in a 1024 by 1024 viewport inside the square from 30 to
        /// 330 on both axes, which is StatisticsMin plus StatisticsSize.
        /// </summary>
        private const float StatisticsSize = 300f;
        private const float StatisticsMin = 30f;
        private const float StatisticsMax = 330f;

        private static Color LogoProgressBackgroundColor = new Color(128, 128, 128, 255);
        private static Color LogoProgressColor = new Color(255, 255, 0, 255);

        /// <summary>
        /// DrawLogo reads the Length of both logo arrays, so they must be assigned before it is
        /// called.
        /// </summary>
        public static GraphicsCanvas.SolidVertex[] LogoVertices;
        /// <summary>
        /// Full-width bar quad; corners run bottom-left, bottom-right, top-right, top-left to match
        /// the two triangles in QuadIndices.
        /// </summary>
        public static GraphicsCanvas.SolidVertex[] LogoProgressBackground = new GraphicsCanvas.SolidVertex[]
        {
            new GraphicsCanvas.SolidVertex(new Vector(-ProgressSizeX * .5f, ProgressCenterY - ProgressSizeY * .5f, 0.5f), LogoProgressBackgroundColor),
            new GraphicsCanvas.SolidVertex(new Vector(ProgressSizeX * .5f, ProgressCenterY - ProgressSizeY * .5f, 0.5f), LogoProgressBackgroundColor),
            new GraphicsCanvas.SolidVertex(new Vector(ProgressSizeX * .5f, ProgressCenterY + ProgressSizeY * .5f, 0.5f), LogoProgressBackgroundColor),
            new GraphicsCanvas.SolidVertex(new Vector(-ProgressSizeX * .5f, ProgressCenterY + ProgressSizeY * .5f, 0.5f), LogoProgressBackgroundColor)
        };
        /// <summary>
        /// Starts at full width; DrawLogo rewrites vertices 1 and 2, the right edge, on every call
        /// to match LogoProgress.
        /// </summary>
        public static GraphicsCanvas.SolidVertex[] LogoProgressFill = new GraphicsCanvas.SolidVertex[]
        {
            new GraphicsCanvas.SolidVertex(new Vector(-ProgressSizeX * .5f, ProgressCenterY - ProgressSizeY * .5f, 0.5f), LogoProgressColor),
            new GraphicsCanvas.SolidVertex(new Vector(ProgressSizeX * .5f, ProgressCenterY - ProgressSizeY * .5f, 0.5f), LogoProgressColor),
            new GraphicsCanvas.SolidVertex(new Vector(ProgressSizeX * .5f, ProgressCenterY + ProgressSizeY * .5f, 0.5f), LogoProgressColor),
            new GraphicsCanvas.SolidVertex(new Vector(-ProgressSizeX * .5f, ProgressCenterY + ProgressSizeY * .5f, 0.5f), LogoProgressColor)
        };
        public static short[] LogoIndices;
        public static short[] QuadIndices = new short[]
        {
            0, 1, 2, 
            0, 2, 3
        };

        /// <summary>
        /// Fraction of the loading bar to fill; DrawLogo does not clamp it, so values above 1
        /// stretch the fill past the background.
        /// </summary>
        public static float LogoProgress = .0f;
        /// <summary>
        /// Multiplies only the x axis of the logo scale.
        /// </summary>
        public static float ScalingProportions = 1f;

        public static float HighLightLevel = .0f;
        /// <summary>
        /// Set to DymanicCpu at the start of PrepareRender and to None once a queue after the main
        /// one is reached; items that do not ignore lighting use it.
        /// </summary>
        private Batch.LightingMode _lightingMode;
        public bool IsPrimary;

        public bool IsPlayMode = true;
        /// <summary>
        /// Set by UpdateFade whenever the fade color has non-zero alpha; the fade quad is drawn
        /// only on a primary manager.
        /// </summary>
        private bool _displayFade;



        /// <summary>
        /// Full-screen quad in clip space from -1 to 1 with texture coordinates 0 to 1;
        /// PrepareRender draws the background image with it under a scaling projection.
        /// </summary>
        private static RenriNex.Platform.Rendering.RenderVertex[] _backgroundVertices = new Platform.Rendering.RenderVertex[]
        {
            new Platform.Rendering.RenderVertex(-1, -1, 0.5f, Color.White.Value, 0, 0),
            new Platform.Rendering.RenderVertex(1, -1, 0.5f, Color.White.Value, 1, 0),
            new Platform.Rendering.RenderVertex(1, 1, 0.5f, Color.White.Value, 1, 1),
            new Platform.Rendering.RenderVertex(-1, 1, 0.5f, Color.White.Value, 0, 1)
        };

        /// <summary>
        /// Full-screen opaque quad that DrawLogo draws first, so the logo is drawn over black.
        /// </summary>
        private static GraphicsCanvas.SolidVertex[] _blackVertices = new GraphicsCanvas.SolidVertex[]
        {
            new GraphicsCanvas.SolidVertex(new Vector(-1, -1, 0.5f), Color.Black),
            new GraphicsCanvas.SolidVertex(new Vector( 1, -1, 0.5f), Color.Black),
            new GraphicsCanvas.SolidVertex(new Vector( 1,  1, 0.5f), Color.Black),
            new GraphicsCanvas.SolidVertex(new Vector(-1,  1, 0.5f), Color.Black)
        };

        /// <summary>
        /// Unsigned indices for RenderMesh; the driver.Draw calls use the signed _fadeIndices and
        /// QuadIndices with the same two triangles.
        /// </summary>
        private static ushort[] _backgroundIndices = new ushort[]
        {
            0, 1, 2, 
            0, 2, 3
        };

        /// <summary>
        /// Statistics are drawn only when this, Settings.Default.RenderStatistics and a null target
        /// are all true.
        /// </summary>
        public bool AllowRenderStatistics;
        /// <summary>
        /// Bound as the output only on the primary light-map path of ExecuteRenderCommands when no
        /// explicit target is passed.
        /// </summary>
        public RenriNex.Platform.Rendering.IRenderTarget OverridePrimaryRanderTarget;

        private static short[] _fadeIndices = new short[]
        {
            0, 1, 2, 
            0, 2, 3
        };

        public static bool FirstLoad = true;

        public GraphicsManager(bool isPrimary)
        {
            IsPrimary = isPrimary;
        }

        public void UnInit()
        {
        }

        /// <summary>
        /// Creates the renderers once, guarded by _batchRenderer being null. Any exception is
        /// caught and dropped, so a failure before _batchRenderer is assigned leaves it null and
        /// the next call tries again.
        /// </summary>
        public void InitIfNeeded()
        {
            try
            {
                if (_batchRenderer == null)
                {
                    _standartRenderParameters = PlatformFacade.RenderSystem.GetNativeRenderParameters();
                    _geometryRenderer = PlatformFacade.RenderSystem.GetNativeGeometryRenderer();
                    _batchRenderer = new Graphics.Batch.Support.ProxyAbstractRenderer(_standartRenderParameters, _geometryRenderer);

                    // Replaces the field's initial instance so that _selectRenderer and
                    // _geometrySelectRenderer refer to the same object; the selection code draws
                    // through the proxy and then reads IsInFrustum from the field.
                    _geometrySelectRenderer = new Batch.GeometrySelectRenderer();
                    _selectRenderer = new Graphics.Batch.Support.ProxyAbstractRenderer(new Batch.DummyRenderParameters(), _geometrySelectRenderer);
                }
            }
            catch (System.Exception)
            {
            }
        }

        public Platform.Rendering.IRenderDriver Driver
        {
            get { return PlatformFacade.Driver; }
        }

        /// <summary>
        /// Removes only canvases attached to a render item, breaking the link both ways before
        /// disposing; canvases without a RenderItem stay registered.
        /// </summary>
        public void ClearCanvases()
        {
            for (int i = 0; i < Canvases.Count; i++)
            {
                var canvas = Canvases[i];
                if (canvas.RenderItem != null)
                {
                    canvas.RenderItem.Canvas = null;
                    canvas.RenderItem = null;
                    canvas.Dispose();
                    Canvases.Remove(canvas);
                    // Remove shifts the later entries down by one, so the index steps back to
                    // avoid skipping the canvas that moved into this slot.
                    i--;
                }
            }
        }

        /// <summary>
        /// Registering the canvas is what makes ExecuteRenderCommands draw it; bundle may be null.
        /// </summary>
        public GraphicsCanvas.Canvas CreateCanvas(Content.ContentBundle bundle = null)
        {
            var result = new GraphicsCanvas.Canvas { ContentBundle = bundle };

            Canvases.Add(result);

            return result;
        }

        public GraphicsCanvas.Canvas CreateViewPortCanvas()
        {
            var result = new GraphicsCanvas.Canvas();

            ViewPortCanvases.Add(result);

            return result;
        }

        /// <summary>
        /// Advanced once per PrepareRender and handed to the geometry tree, so every render-target
        /// pass moves it on as well.
        /// </summary>
        public int FrameId { get; private set; }

        public IPointLightsSource PointLightsSource
        {
            get { return _pointLightsSource; }
            // Assigns LightChanged as the source's delegate, replacing anything it held, and nulls
            // the delegate on the previous source so only the current source calls back.
            set
            {
                if (_pointLightsSource != null)
                {
                    _pointLightsSource.LightChanged = null;
                }
                _pointLightsSource = value;
                if (_pointLightsSource != null)
                {
                    _pointLightsSource.LightChanged = LightChanged;
                }
            }
        }

        private void LightChanged(object sender, PointLightChangedArgs e)
        {
        }

        #region render;

        public static Platform.Rendering.ITextureImage ToneMap { get; set; }

        #endregion
        
        #region render targets
        
        /// <summary>
        /// Uses the same early exits as BuildRenderTargets, so true means that method will have
        /// work to do.
        /// </summary>
        public bool HasTargetsToRender()
        {
            if (Renderer == null)
            {
                return false;
            }

            if (RenderTargets.Count == 0 && GuiRenderTargetUpdaters.Count == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Needs Renderer set. Sprite-based containers are drawn first through Renderer, then GUI
        /// updaters through the batch renderer, and finally the default target is rebound.
        /// </summary>
        public void BuildRenderTargets()
        {
            if (Renderer == null)
            {
                return;
            }

            if (RenderTargets.Count == 0 && GuiRenderTargetUpdaters.Count == 0)
            {
                return;
            }

            var driver = Driver;

            foreach (var renderTargetContainer in RenderTargets)
            {
                driver.SetRenderTarget(renderTargetContainer.RenderTarget);
                Renderer.Clear();
                // ClearRenderTraget works as a shared countdown: with a value of 2, the next two
                // containers visited get a transparent clear, possibly across frames, and the rest
                // keep their previous contents.
                if (Renderer.ClearRenderTraget > 0)
                {
                    driver.Clear(Color.Transparent, 1f);
                    Renderer.ClearRenderTraget--;
                }
                renderTargetContainer.UpdateRenderTarget(Renderer);
                Renderer.Render();
            }

            // GUI updaters are skipped until InitIfNeeded has created the batch renderer.
            if (_batchRenderer != null)
            {
                var args = _guiRenderArgs;
                args.Parameters = PlatformFacade.RenderSystem.GetNativeRenderParameters();
                args.Renderer = _batchRenderer;


                foreach (var guiRenderTargetUpdater in GuiRenderTargetUpdaters)
                {
                    driver.SetRenderTarget(guiRenderTargetUpdater.RenderTarget);
                    // GUI targets are always cleared to transparent, unlike sprite targets.
                    driver.Clear(Color.Transparent, 1f);
                    args.Renderer.Start();
                    // The projection is a viewport sized to the updater's own width and height,
                    // not to the screen.
                    args.Parameters.SetProjection(Matrix.CreateViewPort(guiRenderTargetUpdater.Width, guiRenderTargetUpdater.Height));
                    args.Parameters.SetStandartEffect(Platform.Rendering.RenderEffects.Texture);
                    guiRenderTargetUpdater.UpdateRenderTarget(args);
                    args.Renderer.Finish();

                    // Applies the geometry recorded for this updater with bloom off while its
                    // target is still bound.
                    PlatformFacade.RenderSystem.ApplyGeometryRendererCommands(false);
                }
            }

            // Null rebinds the default target for the scene passes that follow.
            driver.SetRenderTarget(null);                  
        }

        #endregion

        #region immediate 

        /// <summary>
        /// Null until InitIfNeeded has run.
        /// </summary>
        public Batcher.IAbstractRenderer GetBatcher()
        {
            return _batchRenderer;
        }

        /// <summary>
        /// Requires InitIfNeeded to have run; while _batchRenderer is null, the cast yields null
        /// and the member access throws.
        /// </summary>
        public object GetSkeletonRenderer()
        {
            return ((_batchRenderer as Graphics.Batch.Support.ProxyAbstractRenderer).Args.Renderer);
        }

        /// <summary>
        /// Queries the tree with the camera's bounds and draws every immediate item in the five
        /// queues with that one camera. filter must not be null; an empty list is passed to the
        /// query as null.
        /// </summary>
        public void DoRender(Platform.Rendering.IRenderDriver driver, CameraBase camera, List<object> filter)
        {
            if (camera == null)
            {
                return;
            }

            if (filter.Count == 0)
            {
                filter = null;
            }

            GeometryTree.Query(camera.Bounds, RenderList, filter);
            for (var renderQueue = 0; renderQueue < 5; renderQueue++)
            {
                var currentCamera = camera;

                var queue = RenderList.GetRenderQueue(renderQueue);
                // A clear is issued before each non-empty queue, and the projection is reset to
                // the camera's transform.
                if (queue != null)
                {
                    driver.Clear(1f);
                    _standartRenderParameters.SetProjection(currentCamera.Transform);

                    _batchRenderer.Clear();
                    SelectQueueForeachArgs.Default.Camera = currentCamera;
                    queue.ForeachArgs(DoRenderForeachAction, SelectQueueForeachArgs.Default);
                    _batchRenderer.Finish();
                }
            }
        }

        /// <summary>
        /// A single static instance is passed to ForeachArgs; its fields are overwritten for each
        /// queue, so nested or concurrent walks would share it.
        /// </summary>
        private class SelectQueueForeachArgs
        {
            public bool PlayMode;
            public CameraBase Camera;

            public static SelectQueueForeachArgs Default = new SelectQueueForeachArgs();
        }

        /// <summary>
        /// Items that are not IImmediateRenderItem are skipped; the rest go through ImmediateRender
        /// so their stencil mask is applied.
        /// </summary>
        private void DoRenderForeachAction(GeometryTree.IRenderListItem item, SelectQueueForeachArgs e)
        {
            var immediately = (item as Batcher.IImmediateRenderItem);
            if (immediately == null)
            {
                return;
            }

            ImmediateRender(immediately, e.Camera);
        }

        public SelectionFilter GetDefaultFilter()
        {
            return SelectionFilter.GetDefault(_selectRenderer, _geometrySelectRenderer);
        }

        /// <summary>
        /// Composing the camera transform with the picking transform for the point and inverting it
        /// maps the clip-space square back into world space. The depth is that of the world origin
        /// seen through the camera, and the bounds of the four mapped corners are queried for
        /// non-static items into resultList.
        /// </summary>
        public void SelectImmediateRenderItems(CameraBase camera, Vector position, GeometryTree.IRenderList resultList)
        {
            // We need to know how to a point will be transform by camera and what the result point will be.
            var toClipSpace = (camera.Transform * Picker.CreateBoundsTransform(camera.ViewPortWidth, camera.ViewPortHeight, position)).Inverse();
            var z = Vector.Empty * camera.Transform;

            var bounds = new Bounds();
            bounds.Test(new[]
            {
                new Vector(-1, -1, z.z) * toClipSpace,
                new Vector(-1, +1, z.z) * toClipSpace,
                new Vector(+1, +1, z.z) * toClipSpace,
                new Vector(+1, -1, z.z) * toClipSpace
            });

            GeometryTree.QueryNonStatic(bounds, resultList, null);
        }

        public List<Graphics.Batcher.IImmediateRenderItem> SelectImmediateRenderItems(CameraBase camera, CameraBase cameraGui, CameraBase cameraSplash, Bounds selectionRect, bool playMode)
        {
            return SelectImmediateRenderItemsInternal(camera, cameraGui, cameraSplash, selectionRect, playMode);
        }

        /// <summary>
        /// After the region query, each queue's items are tested with the select renderer
        /// configured for the selection rectangle in that queue's camera viewport. The returned
        /// list is the shared _selectedItems, which the next selection, HitTest or ClearRender
        /// empties, so callers must copy it to keep it.
        /// </summary>
        private List<Graphics.Batcher.IImmediateRenderItem> SelectImmediateRenderItemsInternal(CameraBase camera, CameraBase cameraGui, CameraBase cameraSplash, Bounds selectionRect, bool playMode)
        {
            InitIfNeeded();

            // We need to know how to a point will be transform by camera and what the result point will be.
            var toClipSpace = (camera.Transform * Picker.CreateBoundsTransform(camera.ViewPortWidth, camera.ViewPortHeight, selectionRect)).Inverse();
            var z = Vector.Empty * camera.Transform;

            var bounds = new Bounds();
            bounds.Test(new[]
            {
                new Vector(-1, -1, z.z) * toClipSpace,
                new Vector(-1, +1, z.z) * toClipSpace,
                new Vector(+1, +1, z.z) * toClipSpace,
                new Vector(+1, -1, z.z) * toClipSpace
            });

            // This refills RenderList, replacing what the last PrepareRender collected.
            GeometryTree.QueryNonStatic(bounds, RenderList, null);

            _selectedItems.Clear();

            Bounds finalSelectionBounds = selectionRect;

            for (var renderQueue = 0; renderQueue < 5; renderQueue++)
            {
                // Only the GUI and splash queues switch camera, falling back to the main camera
                // when theirs is null; the other queues use the main camera.
                var currentCamera = camera;
                switch ((RenderQueues)renderQueue)
                {
                    case RenderQueues.GuiRenderQueue:
                        currentCamera = cameraGui ?? camera;
                        break;
                    case RenderQueues.SplashRenderQueue:
                        currentCamera = cameraSplash ?? camera;
                        break;
                }

                var queue = RenderList.GetRenderQueue(renderQueue);
                if (queue != null)
                {
                    var cameraMatrix = Picker.CreateBoundsTransform(currentCamera.ViewPortWidth, currentCamera.ViewPortHeight, finalSelectionBounds);
                    _geometrySelectRenderer.ApplyMatrix(cameraMatrix, currentCamera.Transform);

                    SelectQueueForeachArgs.Default.PlayMode = playMode;
                    SelectQueueForeachArgs.Default.Camera = currentCamera;

                    queue.ForeachArgs(SelectImmediateRenderItemsInternalForeachAction, SelectQueueForeachArgs.Default);
                }
            }

            return _selectedItems;
        }

        /// <summary>
        /// The translation moves point p to the origin, so after the item is drawn through the
        /// select proxy IsInFrustum tells whether its geometry covers p. It also empties
        /// _selectedItems, so a list returned earlier by a selection call is emptied too.
        /// </summary>
        public bool HitTest(CameraBase c, Vector p, Batcher.IImmediateRenderItem item)
        {
            _selectedItems.Clear();
            _geometrySelectRenderer.ApplyMatrix(Matrix.Identity, Matrix.CreateTranslate(-p.x, -p.y));
            _selectRenderer.Clear();
            item.ImmediateRender(c, _selectRenderer);
            return _geometrySelectRenderer.IsInFrustum;
        }

        /// <summary>
        /// Non-immediate and non-selectable items are skipped. In play mode an item that is also an
        /// IInteractionArea with a non-empty collider is selected without any geometry test.
        /// </summary>
        private void SelectImmediateRenderItemsInternalForeachAction(RenriNex.Engine.Graphics.GeometryTree.IRenderListItem item, SelectQueueForeachArgs e)
        {
            RenriNex.Engine.Graphics.Batcher.IImmediateRenderItem immediately = item as RenriNex.Engine.Graphics.Batcher.IImmediateRenderItem;
            if (immediately == null)
            {
                return;
            }

            if (!immediately.CanBeSelected)
            {
                return;
            }

            IInteractionArea interactionArea = item as IInteractionArea;
            bool playMode = e.PlayMode;
            CameraBase camera = e.Camera;

            if (interactionArea != null && playMode && !interactionArea.ColliderIsEmpty())
            {
                _selectedItems.Add(immediately);
            }
            else
            {
                // Items with their own selection geometry draw it straight into the select
                // renderer; all other items draw their normal geometry through the select proxy.
                // In both cases the proxy is cleared first and IsInFrustum decides.
                RenriNex.Engine.Graphics.Batcher.ISelectRenderItem selectItem = item as RenriNex.Engine.Graphics.Batcher.ISelectRenderItem;
                if (selectItem != null)
                {
                    _selectRenderer.Clear();
                    selectItem.SelectRender(camera, _geometrySelectRenderer);
                    if (_geometrySelectRenderer.IsInFrustum)
                    {
                        _selectedItems.Add(immediately);
                    }
                }
                else
                {
                    _selectRenderer.Clear();
                    immediately.ImmediateRender(camera, _selectRenderer);
                    if (_geometrySelectRenderer.IsInFrustum)
                    {
                        _selectedItems.Add(immediately);
                    }
                }
            }
        }

        private readonly List<Batcher.IImmediateRenderItem> _selectedItems = new List<Batcher.IImmediateRenderItem>();

        #endregion

        /// <summary>
        /// _lightsTarget is static, so this affects every GraphicsManager. Reading Value creates
        /// the target if it never existed before it is disposed, and the new Lazy makes a fresh 128
        /// by 128 target on next access.
        /// </summary>
        public void ReleaseRenderResources()
        {
            _lightsTarget.Value.Dispose();
            _lightsTarget = new Lazy<Platform.Rendering.IRenderTarget>(() => PlatformFacade.RenderFactory.CreateRenderTarget(LightMapSize, LightMapSize));
        }

        #region profile

        /// <summary>
        /// Meant for a using block: timing starts in the constructor and Dispose logs the elapsed
        /// milliseconds under the action name.
        /// </summary>
        public class ProfileData : IDisposable
        {
            private System.Diagnostics.Stopwatch _stopwatch;
            private string _actionName;

            public ProfileData(string actionName)
            {
                _stopwatch = System.Diagnostics.Stopwatch.StartNew();
                _actionName = actionName;
            }

            public void Dispose()
            {
                _stopwatch.Stop();
                Log.Instance.Message($"action '{_actionName}' done in {_stopwatch.Elapsed.TotalMilliseconds}ms");
            }
        }

        public ProfileData Profile(string action)
        {
            return new ProfileData(action);
        }

        #endregion

        #region render

        /// <summary>
        /// Built on first use; its 12288 entries are three times 4096, the length of
        /// _lightsVertices.
        /// </summary>
        private readonly Lazy<short[]> _lightsIndexBuffer = new Lazy<short[]>(() =>
        {
            var indexes = new short[12288];
            Graphics.Batcher.TrianglesIndexer.DoIndexing(indexes, 0, 4096, 0);
            return indexes;
        });

        private readonly GraphicsCanvas.SolidVertex[] _lightsVertices = new GraphicsCanvas.SolidVertex[4096];

        private GraphicsCanvas.SolidVertex[] _fadeVertices = new GraphicsCanvas.SolidVertex[4];

        /// <summary>
        /// DebugRenderList collects the immediate items drawn this frame; PrepareRender empties it
        /// at the start and again at the end.
        /// </summary>
        private class PrepareRenderForeachArgs
        {
            public CameraBase Camera;
            public List<GeometryTree.IRenderListItem> DebugRenderList = new List<GeometryTree.IRenderListItem>();

            public static PrepareRenderForeachArgs Default = new PrepareRenderForeachArgs();
        }

        /// <summary>
        /// Items rejected by the filter are counted only in _drawItems. Low-level items render
        /// directly with stencil mask 0. Immediate items get a lighting mode, update for the frame
        /// and are drawn. An item of neither kind draws nothing but is still counted in
        /// _renderItems.
        /// </summary>
        private void PrepareRenderForeachAction(GeometryTree.IRenderListItem item, PrepareRenderForeachArgs e)
        {
            _drawItems++;

            var immediately = (item as Graphics.Batcher.IImmediateRenderItem);
            if (!OnPreRenderFilterTest(item))
            {
                return;
            }

            if (immediately == null)
            {
                var lowLevel = (item as Graphics.Batcher.ILowLevelRenderItem);
                if (lowLevel != null)
                {
                    _batchRenderer.RenderArgs.Renderer.SetMask(0);
                    lowLevel.Render(_batchRenderer.RenderArgs);
                }
            }
            else
            {
                // An item that ignores lighting gets None even in the main queue; otherwise the
                // mode chosen for the current queue applies.
                _batchRenderer.RenderArgs.Renderer.SetupLightingMode(immediately.IgnoreLighting ? Batch.LightingMode.None : _lightingMode);

                immediately.UpdateFrame(e.Camera, _batchRenderer);
                ImmediateRender(immediately, e.Camera);

                e.DebugRenderList.Add(item);
            }
            _renderItems++;
        }

        private int _renderItems;
        private Batch.GeometrySelectRenderer _geometrySelectRenderer = new Batch.GeometrySelectRenderer();

        /// <summary>
        /// Order matters: renderers are created, queued actions run, the frame id advances, the
        /// tree is queried, lights are set up, and then every queue is recorded between Clear and
        /// Finish. ExecuteRenderCommands must follow for the same args, as Render does.
        /// </summary>
        public void PrepareRender(GraphicsManagerRenderArgs e, List<object> filter)
        {
            InitIfNeeded();

            // Queued actions run once, at the start of the next PrepareRender; null entries are
            // skipped.
            while (_renderActions.Count > 0)
            {
                var renderFunction = _renderActions.Dequeue();
                renderFunction?.Invoke();
            }

            FrameId++;
            // Wraps back to 1 rather than 0: after 0x1000000 comes 0x1000001, which is replaced by
            // 1.
            if (FrameId > 0x1000000)
            {
                FrameId = 1;
            }
            GeometryTree.SetFrameId(FrameId);

            _drawItems = 0;

            // One query with the main queue camera's bounds fills every queue, including GUI and
            // splash.
            var bounds = e.GetCamera(RenderQueues.MainRenderQueue).Bounds;

            GeometryTree.Query(bounds, RenderList, filter);

            #region lights

            var lights = RenderList.GetLightItems();

            _lightsVerticesCount = 0;

            // Driver lighting is turned off; lights reach the items through SetupLights on the
            // batch renderer instead.
            Driver.SetLighting(false);

            _lightingMode = Batch.LightingMode.DymanicCpu;

            _batchRenderer.RenderArgs.Renderer.SetupLights(lights, e.RenderScene.AmbientColor, bounds);

            #endregion

            var drawCalls = 0;

            _renderItems = 0;

            PrepareRenderForeachArgs.Default.DebugRenderList.Clear();

            _batchRenderer.Clear();

            // Walks the enum from MainRenderQueue to SplashRenderQueue inclusive, so it depends on
            // that value order; queues with no camera are skipped.
            for (var renderQeue = RenderQueues.MainRenderQueue; renderQeue <= RenderQueues.SplashRenderQueue; renderQeue++)
            {
                _batchRenderer.RenderQeue = (int)renderQeue;

                var camera = e.RenderSceneCamera.GetCamera(renderQeue);
                if (camera == null)
                {
                    continue;
                }

                // Once set to None, the mode stays None for every later queue until the next
                // PrepareRender resets it.
                if (renderQeue > RenderQueues.MainRenderQueue)
                {
                    _lightingMode = Batch.LightingMode.None;
                }

                #region background

                // The background is drawn only in the main queue and is scaled to keep the image
                // aspect. With a 1920 by 1080 viewport, 0.5625, and a 1024 by 512 image, 0.5, x is
                // scaled by 1.125 and y by -1, which flips it. A zero viewport width leaves the
                // ratio at 1.
                if (renderQeue == RenderQueues.MainRenderQueue && e.RenderScene.BackgroundImage != null)
                {
                    var viewportToActual = 1f;

                    if (camera.ViewPortWidth > 0)
                    {
                        viewportToActual = camera.ViewPortHeight / camera.ViewPortWidth;
                    }

                    var imageToActule = e.RenderScene.BackgroundImageHeight / e.RenderScene.BackgroundImageWidth;

                    _standartRenderParameters.SetProjection(Matrix.CreateScaling(viewportToActual / imageToActule, -1f, 1f));

                    _batchRenderer.RenderArgs.Renderer.SetupLightingMode(Batch.LightingMode.None);

                    _batchRenderer.RenderMesh(_backgroundVertices, _backgroundIndices, e.RenderScene.BackgroundImage.RenderTexture);
                }

                #endregion

                var renderQueue = RenderList.GetRenderQueue((int)renderQeue);
                if (renderQueue != null)
                {
                    _standartRenderParameters.SetProjection(camera.Transform);
                    // Kept for CallCrossPromoRender, which restores this camera's projection after
                    // drawing.
                    _queueCamera = camera;

                    #region cross promo render z

                    // With a Z value in use, cross promo is inserted at that Z inside the GUI
                    // queue walk; the check after the walk is its complement, so it is drawn
                    // either inside the queue or after it.
                    if (renderQeue == RenderQueues.GuiRenderQueue && e.AllowRenderCrossPromo && CrossPromoRenderer.Z.HasValue && CrossPromoRenderer.UseZ())
                    {
                        renderQueue.AddForeachAction(CrossPromoRenderer.Z.Value, CallCrossPromoRender);
                    }

                    #endregion

                    PrepareRenderForeachArgs.Default.Camera = camera;

                    renderQueue.ForeachArgs(PrepareRenderForeachAction, PrepareRenderForeachArgs.Default);

                    #region cross promo render default

                    if (renderQeue == RenderQueues.GuiRenderQueue && e.AllowRenderCrossPromo)
                    {
                        if (!CrossPromoRenderer.Z.HasValue || !CrossPromoRenderer.UseZ())
                        {
                            CallCrossPromoRender();
                        }
                    }

                    #endregion
                }
            }

            if (PrepareRenderForeachArgs.Default.DebugRenderList.Count > 0)
            {
                PrepareRenderForeachArgs.Default.DebugRenderList.Clear();
            }

            // Closes the batch opened by Clear; on a primary manager ExecuteRenderCommands later
            // calls ApplyGeometryRendererCommands.
            _batchRenderer.Finish();

            DrawCalls = drawCalls;
            RenderItems = _renderItems;
        }

        /// <summary>
        /// The mask is set for every item, so a positive mask from one item never carries over to
        /// the next; zero or negative masks become 0.
        /// </summary>
        public void ImmediateRender(Graphics.Batcher.IImmediateRenderItem item, CameraBase camera)
        {
            var itemStencilTest = item.StencilMask;

            if (itemStencilTest > 0)
            {
                _batchRenderer.RenderArgs.Renderer.SetMask(itemStencilTest);
            }
            else
            {
                _batchRenderer.RenderArgs.Renderer.SetMask(0);
            }

            item.ImmediateRender(camera, _batchRenderer);
        }

        private CameraBase _queueCamera;
        /// <summary>
        /// Static and lazy, so every manager shares one light target, created on first access to
        /// Value.
        /// </summary>
        private static System.Lazy<Platform.Rendering.IRenderTarget> _lightsTarget = new Lazy<Platform.Rendering.IRenderTarget>(() => PlatformFacade.RenderFactory.CreateRenderTarget(LightMapSize, LightMapSize));

        /// <summary>
        /// Maps a virtual canvas 768 units high, with its width following the viewport aspect, to
        /// clip space with the origin at the top-left. For 1280 by 720, aspect is about 1365.3, so
        /// x 1365.3 lands at 1 and y 768 at -1. Needs _queueCamera, which PrepareRender sets. The
        /// blend mode stays Alpha afterwards.
        /// </summary>
        public void CallCrossPromoRender()
        {
            const float pixelSize = 1f / 384f;
            var aspect = _queueCamera.ViewPortWidth * 768f / _queueCamera.ViewPortHeight;
            var matrix = Matrix.CreateScaling(2 / aspect, -pixelSize, 1f) * Matrix.CreateTranslate(-1, 1, .0f);
            _standartRenderParameters.SetProjection(matrix);
            _standartRenderParameters.SetBlendMode(Platform.Rendering.BlendMode.Alpha);
            CrossPromoRenderer.Apply(_batchRenderer);

            _standartRenderParameters.SetProjection(_queueCamera.Transform);
        }

        public CrossPromoRenderer CrossPromoRenderer = new CrossPromoRenderer();

        public event PreRenderFilterTestHandler PreRenderFilterTest;

        /// <summary>
        /// With no handlers, everything passes; with several, C# returns the result of the last one
        /// invoked.
        /// </summary>
        public bool OnPreRenderFilterTest(object value)
        {
            return PreRenderFilterTest == null || PreRenderFilterTest(value);
        }

        #endregion

        #region render

        /// <summary>
        /// Stores the color premultiplied; the quad is rewritten even when alpha is 0 and the fade
        /// is switched off.
        /// </summary>
        public void UpdateFade(Color color)
        {
            _displayFade = color.A > 0;

            var c = color.Premul();
            _fadeVertices[0] = new GraphicsCanvas.SolidVertex(new Vector(-1, -1, 0.5f), c);
            _fadeVertices[1] = new GraphicsCanvas.SolidVertex(new Vector(1, -1, 0.5f), c);
            _fadeVertices[2] = new GraphicsCanvas.SolidVertex(new Vector(1, 1, 0.5f), c);
            _fadeVertices[3] = new GraphicsCanvas.SolidVertex(new Vector(-1, 1, 0.5f), c);
        }

        /// <summary>
        /// Static and independent of any manager: draws a black full-screen quad, then the logo
        /// mesh under the logo projection, and the progress bar only above 1 percent. The fill's
        /// right edge is -75 + 150 × LogoProgress, so 0.4 puts it at -15.
        /// </summary>
        public static void DrawLogo()
        {
            var driver = PlatformFacade.Driver;

            driver.RenderConstants.SetProjection(Matrix.Identity);
            driver.Draw(new Color(255, 255, 255, 255), _blackVertices, 4, _fadeIndices, _fadeIndices.Length);

            driver.RenderConstants.SetProjection(Matrix.CreateScaling(LogoScale * ScalingProportions, LogoScale, 1f) * Matrix.CreateTranslate(LogoOffsetX, LogoOffsetY, 0f));
            driver.Draw(new Color(255, 255, 255, 255), LogoVertices, LogoVertices.Length, LogoIndices, LogoIndices.Length);

            if (LogoProgress > 0.01f)
            {
                driver.Draw(new Color(255, 255, 255, 255), LogoProgressBackground, LogoProgressBackground.Length, QuadIndices, QuadIndices.Length);
                LogoProgressFill[1] = new GraphicsCanvas.SolidVertex(new Vector(ProgressCenterX - ProgressSizeX * .5f + ProgressSizeX * LogoProgress, ProgressCenterY - ProgressSizeY * .5f, 0.5f), LogoProgressColor);
                LogoProgressFill[2] = new GraphicsCanvas.SolidVertex(new Vector(ProgressCenterX - ProgressSizeX * .5f + ProgressSizeX * LogoProgress, ProgressCenterY + ProgressSizeY * .5f, 0.5f), LogoProgressColor);
                driver.Draw(new Color(255, 255, 255, 255), LogoProgressFill, LogoProgressFill.Length, QuadIndices, QuadIndices.Length);
            }
        }

        /// <summary>
        /// Clears to the scene background color with full alpha.
        /// </summary>
        public void Clear(Platform.Rendering.IRenderDriver driver, GraphicsManagerRenderArgs e)
        {
            driver.Clear(new Color(e.RenderScene.BackgroundColor, 255), 1f);
        }

        /// <summary>
        /// target null means the screen; a non-null target gets a transparent clear state and skips
        /// the loading fader and statistics. canvases are drawn only when renderCanvases is true,
        /// which Render passes only for the main view.
        /// </summary>
        public void ExecuteRenderCommands(GraphicsManagerRenderArgs e, Platform.Rendering.IRenderTarget target, bool renderCanvases = true)
        {
            #region read mipmaps level

            var renderConfig = new Platform.Rendering.RenderConfig
            {
                FilterMode = Platform.Rendering.FilterMode.Linear,
                GenerateMipmaps = Settings.Default.GenerateMipmaps,
                EarlyDepthPath = Settings.Default.EarlyDepthPath,
                EnableFog = Settings.Default.EnableFog,
                MipmapsLevel = Settings.Default.MipmapsLevel,
                BloomDownsample = Settings.Default.BloomDownsample,
                EarlyFragmentTestsShaderCode = Settings.Default.EarlyFragmentTestsShaderCode,
                PostEffectsScale = Settings.Default.PostEffectsScale,

                Refraction = Settings.Default.EnableRefraction,
                UseRgbTransfomrs = false,
                UseColorCorrection = false
            };

            if (e.RenderScene?.GraphicsManagerPackage != null)
            {
                renderConfig.UseRgbTransfomrs = e.RenderScene.GraphicsManagerPackage.UseRgbTransforms;
            }

            if (e.PostEffects != null)
            {
                // Refraction needs both the scene's post effects flag and the global setting.
                renderConfig.Refraction = e.PostEffects.EnableRefraction && Settings.Default.EnableRefraction;
                renderConfig.RefractionScale = e.PostEffects.RefractionScale;
                renderConfig.RefractionVelocityX = e.PostEffects.RefractionVelocityX;
                renderConfig.RefractionVelocityY = e.PostEffects.RefractionVelocityY;

                renderConfig.Vignetting = e.PostEffects.EnableVignetting;
                renderConfig.VignettingR0 = e.PostEffects.VignettingR0;
                renderConfig.VignettingR1 = e.PostEffects.VignettingR1;
                renderConfig.VignettingR2 = e.PostEffects.VignettingR2;
                // The first vignetting color has alpha 0 and the other two alpha 255.
                renderConfig.VignettingColor0 = new Color(e.PostEffects.VignettingColor0, 0);
                renderConfig.VignettingColor1 = new Color(e.PostEffects.VignettingColor1, 255);
                renderConfig.VignettingColor2 = new Color(e.PostEffects.VignettingColor2, 255);
                renderConfig.EllapsedTime = e.Time;

                renderConfig.UseColorCorrection = e.PostEffects.UseColorCorrection;
                renderConfig.ColorCorrectionRotation = e.PostEffects.ColorCorrectionRotation;
                renderConfig.ColorCorrectionScaleX = e.PostEffects.ColorCorrectionScaleX;
                renderConfig.ColorCorrectionScaleY = e.PostEffects.ColorCorrectionScaleY;
                renderConfig.ColorCorrectionOffsetY = e.PostEffects.ColorCorrectionOffsetY;
            }
            else
            {
                // Without post effects, refraction and vignetting are both forced off.
                renderConfig.Refraction = false;
                renderConfig.Vignetting = false;
            }

            PlatformFacade.RenderFactory.SetConfig(renderConfig);

            #endregion

            #region clear stage

            var driver = Driver;
            // Counting starts here, so the statistics value below covers this pass's draws up to
            // that point and not the canvases.
            driver.ResetDrawCallsCounter();

            var cameras = e.GetCamera(RenderQueues.MainRenderQueue);
            var postEffects = e.PostEffects;

            // Only a primary manager draws the light map, and only when there are light vertices
            // or the ambient color's packed value is not uint.MaxValue. If the light target
            // reports it is not created, this branch sets neither the output target nor a clear
            // state.
            if (IsPrimary)
            {
                if (_lightsVerticesCount > 0 || e.RenderScene.AmbientColor.Value != uint.MaxValue)
                {
                    if (_lightsTarget.Value.IsCreated)
                    {
                        // clear lights
                        driver.SetRenderTarget(_lightsTarget.Value);
                        // The light target is cleared to half the ambient color with alpha 0
                        // before the light geometry is blended over it.
                        driver.Clear(new Color(e.RenderScene.AmbientColor * .5f, 0x00), 1f);
                        driver.SetBlendMode(Platform.Rendering.BlendMode.Alpha);
                        driver.RenderConstants.SetProjection(cameras.Transform);
                        // The vertex count is also passed as the index count.
                        driver.Draw(new Color(255, 255, 255, 255), _lightsVertices, _lightsVerticesCount, _lightsIndexBuffer.Value, _lightsVerticesCount);

                        // An explicit target takes priority; otherwise OverridePrimaryRanderTarget
                        // is used, and if that is null too the default target is bound.
                        driver.SetRenderTarget(target ?? OverridePrimaryRanderTarget);

                        // The screen clears to the opaque background color; an offscreen target
                        // clears to transparent. The same rule repeats in the branches below.
                        if (target == null)
                        {
                            driver.SetClearState(new Color(e.RenderScene.BackgroundColor, 255), 1f);
                        }
                        else
                        {
                            driver.SetClearState(Color.Transparent, 1f);
                        }
                    }
                }
                else
                {
                    if (target == null)
                    {
                        driver.SetClearState(new Color(e.RenderScene.BackgroundColor, 255), 1f);
                    }
                    else
                    {
                        driver.SetClearState(Color.Transparent, 1f);
                    }
                }

            }
            else
            {
                if (target == null)
                {
                    driver.SetClearState(new Color(e.RenderScene.BackgroundColor, 255), 1f);
                }
                else
                {
                    driver.SetClearState(Color.Transparent, 1f);
                }
            }

            #endregion 

            #region draw items

            var bloom = false;

            PlatformFacade.Driver.RenderConstants.SetProjection(cameras.Transform);

            #region fog

            PlatformFacade.Driver.RenderConstants.SetFogColor(e.RenderScene.FogColor.R / 255f, e.RenderScene.FogColor.G / 255f, e.RenderScene.FogColor.B / 255f);
            // Density under 0.01 or disabled fog gives 0; otherwise the reciprocal is sent, so a
            // density of 4 becomes 0.25.
            if (e.RenderScene.FogDensity < 0.01f || !e.RenderScene.EnableFog)
            {
                PlatformFacade.Driver.RenderConstants.SetFogDensity(0);
            }
            else
            {
                PlatformFacade.Driver.RenderConstants.SetFogDensity(1f / e.RenderScene.FogDensity);
            }
            PlatformFacade.Driver.RenderConstants.SetFogStart(e.RenderScene.FogStart);
            PlatformFacade.Driver.RenderConstants.SetFogScale(e.RenderScene.FogScale);

            #endregion

            #region bloom

            // Settings override: when the override alpha is set, bloom uses the override threshold
            // and alpha regardless of the scene's post effects, and the tone map is left
            // untouched.
            if (Settings.Default.OverrideBloomAlpha > 0.001f && Settings.Default.UsePostProcess && IsPrimary)
            {
                bloom = true;
                PlatformFacade.Driver.RenderConstants.SetBloomRenderConstant("threshold", Settings.Default.OverrideBloomThreshold);
                PlatformFacade.Driver.RenderConstants.SetBloomRenderConstant("alpha", Settings.Default.OverrideBloomAlpha);
            }
            else
            {
                // Otherwise bloom needs post-processing enabled, a primary manager, post effects
                // present and PostProcessEnabled. Tone map id 0 is used when there is no tonemap
                // texture or it has no render texture.
                bloom = Settings.Default.UsePostProcess && IsPrimary;

                if (postEffects == null)
                {
                    bloom = false;
                }
                else
                {
                    bloom = bloom && postEffects.PostProcessEnabled;
                }

                if (bloom)
                {
                    if (postEffects.TonemapTexture == null)
                    {
                        PlatformFacade.RenderSystem.SetToneMap(0);
                    }
                    else
                    {
                        if (postEffects.TonemapTexture.RenderTexture == null)
                        {
                            PlatformFacade.RenderSystem.SetToneMap(0);
                        }
                        else
                        {
                            PlatformFacade.RenderSystem.SetToneMap(postEffects.TonemapTexture.RenderTexture.GetId());
                        }
                    }
                    PlatformFacade.Driver.RenderConstants.SetBloomRenderConstant("threshold", postEffects.BloomThreshold);
                    PlatformFacade.Driver.RenderConstants.SetBloomRenderConstant("alpha", postEffects.BloomAlpha);
                }
            }

            #endregion

            // On a non-primary manager this method does not call ApplyGeometryRendererCommands,
            // draw the fade, run components or run post-render.
            if (IsPrimary)
            {
                driver.RenderConstants.SetTime(e.Time);
                PlatformFacade.RenderSystem.ApplyGeometryRendererCommands(bloom);

                if (_displayFade)
                {
                    driver.RenderConstants.SetProjection(Matrix.Identity);
                    driver.SetBlendMode(Platform.Rendering.BlendMode.Alpha);
                    // The fade is drawn over the scene geometry with an identity projection,
                    // before components and post-render.
                    driver.Draw(new Color(255, 255, 255, 255), _fadeVertices, 4, _fadeIndices, _fadeIndices.Length);
                }

                _renderArgs.GraphicsManager = this;
                // Components run in list order, by default the logo image and then the logo
                // animation; disabled ones are skipped.
                foreach (var component in _graphicsManagerConponents)
                {
                    if (!component.Enabled)
                    {
                        continue;
                    }
                    component.Render(_renderArgs);
                }
                // Post-render receives the main camera's viewport size.
                _postRenderArgs.Width = cameras.ViewPortWidth;
                _postRenderArgs.Height = cameras.ViewPortHeight;

                if (target == null)
                {
                    LoadingFader.UpdateAndRender(driver);
                }

                ExecutePostRender();
            }

            if (Settings.Default.RenderStatistics && AllowRenderStatistics && target == null)
            {
                RenderStatistics(e);
            }

            var batchesCount = driver.GetDrawCallsCounterValue();

            Statistics.Instance.DrawCalls.AddValue(Statistics.Instance.EllapsedFromStart, batchesCount);
            #endregion

            #region render canvases

            if (renderCanvases)
            {
                // With no canvases of either kind, the method ends here.
                if (Canvases.Count == 0 && ViewPortCanvases.Count == 0)
                {
                    return;
                }

                driver.SetBlendMode(Platform.Rendering.BlendMode.Alpha);

                #region base canvases

                {
                    // Canvases whose RenderItem is null still reach the filter handlers, which
                    // receive null. ToArray runs the query once before drawing.
                    var items = from c in Canvases
                                where OnPreRenderFilterTest(c.RenderItem)
                                orderby c.Bounds.Min.z descending
                                select c;

                    var itemsToRender = items.ToArray();

                    for (var i = 0; i < itemsToRender.Length; i++)
                    {
                        itemsToRender[i].Render(cameras);
                    }
                }

                #endregion

                #region viewport canvases

                {
                    var items = from c in ViewPortCanvases
                                where OnPreRenderFilterTest(c.RenderItem)
                                orderby c.Bounds.Min.z descending
                                select c;

                    var itemsToRender = items.ToArray();

                    // The viewport camera copies the main camera's size and must be applied before
                    // it is used to draw.
                    var cameraViewPort = new CameraViewPort
                    {
                        ViewPortWidth = cameras.ViewPortWidth,
                        ViewPortHeight = cameras.ViewPortHeight
                    };

                    cameraViewPort.Apply();

                    for (var i = 0; i < itemsToRender.Length; i++)
                    {
                        itemsToRender[i].Render(cameraViewPort);
                    }
                }

                #endregion
            }


            #endregion
        }

        /// <summary>
        /// Listed as consecutive endpoint pairs forming the four sides of a border one unit outside
        /// the 30 to 330 plot square.
        /// </summary>
        private static readonly GraphicsCanvas.SolidVertex[] _statisticsRect = new GraphicsCanvas.SolidVertex[]
        {
            new GraphicsCanvas.SolidVertex(new Vector(StatisticsMin - 1, StatisticsMin - 1), Color.White),
            new GraphicsCanvas.SolidVertex(new Vector(StatisticsMin - 1, StatisticsMax + 1), Color.White),

            new GraphicsCanvas.SolidVertex(new Vector(StatisticsMin - 1, StatisticsMax + 1), Color.White),
            new GraphicsCanvas.SolidVertex(new Vector(StatisticsMax + 1, StatisticsMax + 1), Color.White),

            new GraphicsCanvas.SolidVertex(new Vector(StatisticsMax + 1, StatisticsMax + 1), Color.White),
            new GraphicsCanvas.SolidVertex(new Vector(StatisticsMax + 1, StatisticsMin - 1), Color.White),

            new GraphicsCanvas.SolidVertex(new Vector(StatisticsMax + 1, StatisticsMin - 1), Color.White),
            new GraphicsCanvas.SolidVertex(new Vector(StatisticsMin - 1, StatisticsMin - 1), Color.White)
        };

        /// <summary>
        /// Each data value of a track uses two entries, the start and end of one segment.
        /// </summary>
        private static readonly GraphicsCanvas.SolidVertex[] _statisticsVertices = new GraphicsCanvas.SolidVertex[128];

        public static IPostRender PostRender = null;

        /// <summary>
        /// Each track is drawn as line segments inside the plot square. Time maps to x = 30 + (t −
        /// minTime) / dt × 300 and value to y = 330 − (v − minValue) × 300 / dv. With times 0 to
        /// 1000 and values 10 to 20, a sample at 500 ms with value 15 lands at (180, 180). Tracks
        /// with no data or a zero time span are skipped.
        /// </summary>
        public void RenderStatistics(GraphicsManagerRenderArgs e)
        {
            var camera = e.GetCamera(RenderQueues.MainRenderQueue);
            var cameraViewPort = new CameraViewPort()
            {
                ViewPortWidth = 1024,
                ViewPortHeight = 1024
            };

            cameraViewPort.Apply();

            PlatformFacade.Driver.RenderConstants.SetProjection(cameraViewPort.Transform);
            PlatformFacade.Driver.SetBlendMode(RenriNex.Platform.Rendering.BlendMode.Alpha);

            foreach (var track in Statistics.Instance.Tracks)
            {
                if (track.Data.Count == 0)
                {
                    continue;
                }

                var n = 0;
                var dt = (float)(track.MaxTime.TotalMilliseconds - track.MinTime.TotalMilliseconds);
                if (MathF.Equal(dt, 0, 1e-8f))
                {
                    continue;
                }

                var dv = track.MaxValue - track.MinValue;

                // The first segment starts and ends at the first sample; after that each segment
                // joins the previous sample to the current one.
                var pt = track.Data.FirstOrDefault();
                foreach (var dataValue in track.Data)
                {
                    _statisticsVertices[n].Color = track.Color;
                    _statisticsVertices[n].Position = new Vector(StatisticsMin + (float)((pt.Time.TotalMilliseconds - track.MinTime.TotalMilliseconds) / dt) * StatisticsSize, StatisticsMax - (MathF.Equal(dt, 0, 1e-8f) ? .0f : ((pt.Value - track.MinValue) * StatisticsSize / dv)), 0f);
                    n++;
                    _statisticsVertices[n].Color = track.Color;
                    _statisticsVertices[n].Position = new Vector(StatisticsMin + (float)((dataValue.Time.TotalMilliseconds - track.MinTime.TotalMilliseconds) / dt) * StatisticsSize, StatisticsMax - (MathF.Equal(dt, 0, 1e-8f) ? .0f : ((dataValue.Value - track.MinValue) * StatisticsSize / dv)), 0f);
                    n++;
                    pt = dataValue;
                }

                PlatformFacade.Driver.DrawEdges(Color.White, _statisticsVertices, n);
            }

            PlatformFacade.Driver.DrawEdges(Color.White, _statisticsRect, _statisticsRect.Length);
        }

        private PostRenderArgs _postRenderArgs = new PostRenderArgs();

        /// <summary>
        /// Does nothing without a static PostRender hook; otherwise the projection is reset to
        /// identity before the hook runs.
        /// </summary>
        private void ExecutePostRender()
        {
            if (PostRender == null)
            {
                return;
            }

            PlatformFacade.Driver.RenderConstants.SetProjection(Matrix.Identity);
            PostRender.Execute(_postRenderArgs);
        }

        #endregion
        
        #region update and render

        /// <summary>
        /// The order is fixed: render-target containers and GUI updaters, then each enabled
        /// render-target camera, then the main view with cross promo and canvases.
        /// </summary>
        public void Render(GraphicsManagerRenderArgs e)
        {
            #region render targets
            BuildRenderTargets();
            if (RenderTargetsSource != null)
            {
                // Rebuilt every frame from the source's regular and, if present, extra targets.
                _renderTargets.Clear();
                _renderTargets.AddRange(RenderTargetsSource.RenderTargets);
                if (RenderTargetsSource.ExtraRenderTargets != null)
                {
                    _renderTargets.AddRange(RenderTargetsSource.ExtraRenderTargets);
                }

                var hasTargets = false;

                var driver = PlatformFacade.Driver;
                foreach (var renderTargetHolder in _renderTargets)
                {
                    // Disposed targets and disabled camera sources are skipped.
                    if (renderTargetHolder.RenderTarget.IsDisposed())
                    {
                        continue;
                    }

                    if (renderTargetHolder.CameraSource.Enabled)
                    {
                        hasTargets = true;
                        // Each pass gets fresh args that share the main view's post effects and
                        // scene, use the camera's viewport size truncated to int, have cross promo
                        // off, and apply the camera source's filter. Each pass also advances
                        // FrameId and overwrites RenderList and the static counters.
                        var rtRenderArgs = new GraphicsManagerRenderArgs();
                        rtRenderArgs.PostEffects = e.PostEffects;
                        rtRenderArgs.RenderScene = e.RenderScene;

                        var rtCameras = new GraphicsManagerRenderTargetCamera(renderTargetHolder.CameraSource);

                        // GLES2 require flip on final fragment shader, so we flipping here;
                        rtCameras.Camera.FlipY = true;
                        // The viewport fields take the camera size.
                        rtRenderArgs.ViewportHeight = (int)rtCameras.Camera.ViewPortHeight;
                        rtRenderArgs.ViewportWidth = (int)rtCameras.Camera.ViewPortWidth;
                        rtRenderArgs.RenderSceneCamera = rtCameras;
                        rtRenderArgs.AllowRenderCrossPromo = false;
                        driver.SetRenderTarget(renderTargetHolder.RenderTarget);
                        PrepareRender(rtRenderArgs, renderTargetHolder.CameraSource.Filter);
                        ExecuteRenderCommands(rtRenderArgs, renderTargetHolder.RenderTarget, false);
                    }
                }

                // The default target is rebound only if at least one target pass ran.
                if (hasTargets)
                {
                    driver.SetRenderTarget(null);
                }
            }
            #endregion

            e.AllowRenderCrossPromo = true;
            // The main view uses no filter and draws canvases.
            PrepareRender(e, null);
            ExecuteRenderCommands(e, null, true);
        }

        #endregion

        private List<RenderTargetHolder> _renderTargets = new List<RenderTargetHolder>();

        #region conponent rendering

        private Queue<Action> _renderActions = new Queue<Action>();
        private List<RenderConponent> _components = new List<RenderConponent>();
        private List<GraphicsManagerConponent> _graphicsManagerConponents = new List<GraphicsManagerConponent>
        {
            LogoRenderImage.Default,
            LogoRenderAnimation.Default
        };
        private GraphicsManagerConponent.RenderArgs _renderArgs = new GraphicsManagerConponent.RenderArgs();

        /// <summary>
        /// Adds the component only to _components, so ClearRender later removes it from the tree;
        /// insertion into the tree happens through InvalidateComponent.
        /// </summary>
        public TRenderConponent CreateRenderConmponent<TRenderConponent>() where TRenderConponent : RenderConponent, new()
        {
            var result = new TRenderConponent();
            _components.Add(result);

            return result;
        }

        /// <summary>
        /// Deleting and reinserting makes the tree place the component anew.
        /// </summary>
        public void InvalidateComponent(RenderConponent conponent)
        {
            GeometryTree.Delete(conponent);
            GeometryTree.Insert(conponent);
        }

        /// <summary>
        /// Drops the render-target source, empties the selection list, removes every created
        /// component from the tree and forgets it, then empties RenderList. Canvases, render-target
        /// containers and GUI updaters stay registered.
        /// </summary>
        private void ClearRenderAction()
        {
            RenderTargetsSource = null;
            _selectedItems.Clear();

            foreach (var component in _components)
            {
                GeometryTree.Delete(component);
            }

            _components.Clear();
            RenderList.Clear();
        }

        public void ClearRender()
        {
            ClearRenderAction();
        }

        #endregion
    }
}
