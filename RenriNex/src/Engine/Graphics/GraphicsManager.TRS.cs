/*
 * Draws the loading screen. LogoRender draws a background quad in clip space and smooths each
 * reported progress value over eight frames. Once smoothing ends, it updates its awaiters so
 * callers of ReportProgress continue. Subclasses draw on top either a Spine animation scrubbed by
 * progress or a splash image with a progress bar. The static Instance falls back to the image
 * renderer when none has been set.
 */
using System;
using RenriNex.CrospromoView;
using RenriNex.Engine.Graphics.Batch;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Engine.Graphics.GeometryTree;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;
using RenriNex.Platform.Spine;
using RenriNex.Script.Asyncs;
using Color = RenriNex.Mathematics.Color;
namespace RenriNex.Engine.Graphics
{
    public abstract class GraphicsManagerConponent
    {
        public class RenderArgs
        {
            public GraphicsManager GraphicsManager;
        }

        public abstract void Render(RenderArgs e);

        public bool Enabled;
    }

    public abstract class LogoRender : GraphicsManagerConponent
    {
        public static void SetLogoRenderInstance(LogoRender instance)
        {
            _instance = instance;
        }

        public static LogoRender Instance
        {
            get
            {
                if (_instance == null)
                    return LogoRenderImage.Default;
                else
                    return _instance;
            }
        }

        static LogoRender _instance;

        protected void Load(Color bgColor, float screenWidth, float screenHeight)
        {
            _progress = 0;
            _prevProgress = 0;
            _newProgress = 0;

            // Corners at ±1 with an identity projection, so the quad covers the whole screen at
            // depth 0.5.
            _backgroundVertices = new GraphicsCanvas.SolidVertex[]
            {
                new GraphicsCanvas.SolidVertex(new Vector(-1, -1, 0.5f), bgColor),
                new GraphicsCanvas.SolidVertex(new Vector(1, -1, 0.5f), bgColor),
                new GraphicsCanvas.SolidVertex(new Vector(1, +1, 0.5f), bgColor),
                new GraphicsCanvas.SolidVertex(new Vector(-1, +1, 0.5f), bgColor)
            };
        }

        public virtual void InvalidateViewport(float screenWidth, float screenHeight)
        {
        }

        /// <summary>
        /// Restarts the eight-frame smoothing from the last target to value. The returned state
        /// belongs to the awaiter queue that Render updates once the count reaches zero. Disabled
        /// renderers return AwaiterState.Empty at once.
        /// </summary>
        public AwaiterState ReportProgress(float value)
        {
            if (!Enabled)
                return AwaiterState.Empty;

            _framesCount = _framesPerReport;
            _prevProgress = _newProgress;
            _newProgress  = value;
            return _awaiters.AwaitForNextUpdate();
        }

        GraphicsCanvas.SolidVertex[] _backgroundVertices;
        protected short[] _indices = new short[] { 0, 1, 2, 0, 2, 3 };
        float _progress = 0;
        float _prevProgress = 0;
        float _newProgress = 0;
        int _framesPerReport = 8;
        int _framesCount;

        AwaitersQueue _awaiters = new AwaitersQueue();

        public override void Render(RenderArgs e)
        {
            if(_framesCount > 0)
                if(_framesCount>0)
                    _framesCount--;
            
            // t falls from 1 to 0 as frames pass, moving progress from the old target to the new
            // one. Example: old 0.2, new 0.6, two frames in gives t = 0.75 and progress 0.3.
            var t = (float)_framesCount / (float)_framesPerReport;
            _progress = MathF.Lerp(_newProgress, _prevProgress, t); 
            // Awaiters are updated on every frame while the count stays at zero, not only right
            // after a report.
            if(_framesCount == 0)
                _awaiters.Update();

            var ds = PlatformFacade.Driver;
            ds.RenderConstants.SetProjection(Matrix.Identity);            

            // The background is drawn opaque first, and OnRender draws over it.
            ds.SetBlendMode(BlendMode.None);
            ds.Draw(Color.White, _backgroundVertices, _backgroundVertices.Length, _indices, _indices.Length); 

            OnRender(e);
        }

        protected abstract void OnRender(RenderArgs e);

        protected float GetProgress()
        {
            return _progress;
        }

    }


    public class LogoRenderAnimation : LogoRender
    {
        public static LogoRenderAnimation Default = new LogoRenderAnimation();

        
        ISpineSkeleton _skeleton;
        ISpineAnimationState _animationState;

        float _progressCahce;
        float _duration;
        const float BaseScale = 1.5f;

        public void Load(ISpineSkeletonData skeletonData, Color bgColor, float screenWidth, float screenHeight)
        {
            Load(bgColor, screenWidth, screenHeight);
            // The scale is 1.5 over screen size; clip space spans 2, so one skeleton unit covers
            // 0.75 screen units. z = 0.5 matches the background.
            var sx = BaseScale / screenWidth;
            var sy = BaseScale / screenHeight;  
            _skeleton = skeletonData.CreateSkeleton(Matrix.CreateScaling(sx, sy, 1) * Matrix.CreateTranslate(0, 0, 0.5f));

            var stateData = skeletonData.CreateStateData();
            _animationState = stateData.CreateState();
            _animationState.SetAnimation(skeletonData.GetSpineAnimation(0), false);
            // Scrubs the first animation once, without looping. Full progress lands 0.01 before
            // its end.
            _duration = skeletonData.GetSpineAnimation(0).Duration - 0.01f;

            _progressCahce = 0;
        }


        /// <summary>
        /// Relies on _skeleton, so it must be called after Load.
        /// </summary>
        public override void InvalidateViewport(float screenWidth, float screenHeight)
        {
            var sx = BaseScale / screenWidth;
            var sy = BaseScale / screenHeight;
            _skeleton.SetTransform(Matrix.CreateScaling(sx, sy, 1) * Matrix.CreateTranslate(0, 0, 0.5f)); 
        }

        protected override void OnRender(RenderArgs e)
        {
            var progress = GetProgress();
            // Advances by the progress gained times the duration, so progress going from 0.25 to
            // 0.5 with a duration of 2 steps 0.5. Drops in progress are ignored and leave the
            // cache unchanged.
            var delta = progress - _progressCahce;
            if (delta > 0.00001f)
            {
                _animationState.Update(delta * _duration);
                _progressCahce = progress;
            }

            _animationState.Apply(_skeleton);
            _skeleton.UpdateWorldTransform();          
            _skeleton.RenderWithoutBatcher();
        }
    }

    public class LogoRenderImage : LogoRender
    {
        public static LogoRenderImage Default = new LogoRenderImage();

        ITextureImage SplashImage;
        RenderVertex[] _splashVertices;

        Color _logoProgressColor = new Color(255, 255, 0, 255);
        float _logoProgressPadding = 0.05f;
        float _logoProgressSize = 0.05f;

        
        GraphicsCanvas.SolidVertex[] _logoProgressFill;        

        float _w;
        float _h;




        public bool IsLoaded
        {
            get
            {
                return SplashImage != null;
            }
        }

        public void Load(ITextureImage splashImage, Color bgColor, float screenWidth, float screenHeight)
        {
            Load(bgColor, screenWidth, screenHeight);

            // The bar colour is the bitwise complement of the background value, with alpha forced
            // to 255.
            var logoColor = new Color(~bgColor.Value);
            _logoProgressColor = new Color(logoColor, 255);

            SplashImage = splashImage;
            // Half-extents are image size over screen size. Since clip space spans 2, the image
            // shows at its native size; a 256 image on a 1024 screen gives w = 0.25. Texture v is
            // flipped so v = 0 is at the top.
            var w = (float)SplashImage.Width / screenWidth;
            var h = (float)SplashImage.Height / screenHeight;

            _w = w;
            _h = h;

            _splashVertices = new RenderVertex[]
            {
                new RenderVertex(-w, -h, 0.5f, Color.White.Value, 0, 1),
                new RenderVertex(+w, -h, 0.5f, Color.White.Value, 1, 1),
                new RenderVertex(+w, +h, 0.5f, Color.White.Value, 1, 0),
                new RenderVertex(-w, +h, 0.5f, Color.White.Value, 0, 0)
            };
               
            // The bar sits below the image, with 0.05 clip units of padding and 0.05 of height. It
            // spans the full image width until OnRender narrows it.
            _logoProgressFill = new GraphicsCanvas.SolidVertex[]
            {
                new GraphicsCanvas.SolidVertex(new Vector(-w, -h - _logoProgressPadding - _logoProgressSize, 0.5f), _logoProgressColor),
                new GraphicsCanvas.SolidVertex(new Vector(+w, -h - _logoProgressPadding - _logoProgressSize, 0.5f), _logoProgressColor),
                new GraphicsCanvas.SolidVertex(new Vector(+w, -h - _logoProgressPadding, 0.5f), _logoProgressColor),
                new GraphicsCanvas.SolidVertex(new Vector(-w, -h - _logoProgressPadding, 0.5f), _logoProgressColor)
            };

        }

        protected override void OnRender(RenderArgs e)
        {
            if (SplashImage == null)
                return;
 
            var ds = PlatformFacade.Driver;            
            ds.RenderConstants.SetTexture(SplashImage);                                             
            ds.SetBlendMode(BlendMode.Alpha);
            ds.Draw(RenderEffects.Texture, _splashVertices, _splashVertices.Length, _indices, _indices.Length); 

            //build render geometry
            float progress = GetProgress();
            // Vertices 1 and 2 form the right edge, moved to -w + 2w * progress; progress 0.5 puts
            // it at x = 0. Below 0.01 the bar is not drawn.
            if(progress > 0.01f)
            {
                _logoProgressFill[1] = new GraphicsCanvas.SolidVertex(new Vector(-_w + (_w * 2 * progress), -_h - _logoProgressPadding - _logoProgressSize, 0.5f), _logoProgressColor);
                _logoProgressFill[2] = new GraphicsCanvas.SolidVertex(new Vector(-_w + (_w * 2 * progress), -_h - _logoProgressPadding, 0.5f), _logoProgressColor);

                ds.Draw(new Color(255, 255, 255, 255), _logoProgressFill, _logoProgressFill.Length, _indices, _indices.Length);
            }    
        }
    }

    public class AwaitersQueue
    {
        private AwaitersController _controller = new AwaitersController();

        /// <summary>
        /// Schedules an empty action with the controller. The returned state only marks the
        /// controller's next Update.
        /// </summary>
        public AwaiterState AwaitForNextUpdate(string tag = null)
        {
            return _controller.ExecuteInUpdateAsync(AwaitersController.EmptyAction, tag);
        }

        public void Update()
        {
            _controller.Update();
        }
    }   
}
