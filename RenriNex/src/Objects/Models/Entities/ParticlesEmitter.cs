/*
 * Wraps an Emitter as a scene render item; most editor properties read and write straight through
 * to the emitter's shape area or its From/To starter ranges. Load marks the object as loaded and
 * applies the Emit flag. Turning Emit on starts the emitter and registers this object for
 * per-frame updates; turning it off stops the emitter with a callback that unregisters it. Each
 * Update rebuilds the modifier and starter lists from the components, picks the shape or spline
 * area, copies color, count and image corners, and advances the emitter. Updated then fills the
 * write side of a double-buffered node, which ImmediateRender, GetBounds and ZOrder read.
 */
using System;
using System.Linq;
using RenriNex.Engine.Content;
using RenriNex.Core;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Engine.Graphics.Particles;
using RenriNex.Engine.Graphics.Particles.Areas;
using RenriNex.Engine.Graphics.RenderNodes;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.ParticlesModifiers;
using RenriNex.Objects.Models.Components.ParticlesStarters;
using RenriNex.Objects.Models.Resources;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Core.Patterns;

namespace RenriNex.Objects.Models.Entities
{
    [GenerateBooster]
    public class ParticlesEmitter : ImmediateRenderItem, IResourceImageContainer, ICanvasUpdater
    {
        #region private fields

        /// <summary>
        /// Name of a component that SpriteImage looks up to modify this item; storing it has no
        /// other effect.
        /// </summary>
        private string _spriteImage;
        private ResourceImage _image;
        /// <summary>
        /// Copied into the emitter only when emission is switched on, so later changes wait for the
        /// next start.
        /// </summary>
        private float _startTime = 0;
        /// <summary>
        /// When true, IsLazy is always false and Update applies transform changes at once instead
        /// of raising them.
        /// </summary>
        public bool ForceNoLazy;
        /// <summary>
        /// Set by Load; until then the Emit setter only stores the flag and does not start or stop
        /// the emitter.
        /// </summary>
        private bool _loaded;
        /// <summary>
        /// Copied into the emitter's Count on every Update, so a change takes effect on the next
        /// frame.
        /// </summary>
        private int _particlesCount = 100;
        /// <summary>
        /// Reset to null by each SyncronizeModifiers call, then set to the last modifier or starter
        /// component that implements ITextureOverrider.
        /// </summary>
        private ITextureOverrider _textureOverrider;
        private readonly Emitter _emitter = new Emitter();
        private readonly PolygonCollider _collider = new PolygonCollider();
        /// <summary>
        /// Updated fills the node returned by Write(), while rendering, bounds and ZOrder use
        /// Read(); DoubleBuffer decides how the two sides relate.
        /// </summary>
        readonly private  DoubleBuffer<SpritePareticlesNode> _renderNode = new DoubleBuffer<SpritePareticlesNode>();

        #endregion

        #region IGraphicsNode

        [BranoniaBrowsable(false)]
        public override bool IsLazy
        {
            get
            {
                // Lazy unless forced, when there is no actual scene or the frame ids differ by
                // more than 2; for example, FrameId 10 against scene frame 13 gives 3 (lazy), and
                // against 12 gives 2 (not lazy).
                return !ForceNoLazy &&
                       (ActualScene == null || MathF.Abs(FrameId - ActualScene.FrameId) > 2);
            }
        }

        #endregion

        #region ParticlesEmmiter

        [BranoniaCategory(PropertyCategory.ParticleEmitter), BranoniaDisplayName("GenerationSpeed"),
         BranoniaDescription("GenerationSpeed description"), BranoniaBrowsable(true)]
        public float GenerationSpeed
        {
            get { return _emitter.GenerationSpeed; }
            set { _emitter.GenerationSpeed = value; }
        }

        /// <summary>
        /// Backing flag for Emit; Restart sets it directly, without going through the setter.
        /// </summary>
        private bool _emmit;

        [BranoniaCategory(PropertyCategory.ParticleEmitter), BranoniaDescription("Duration description"),
         BranoniaDisplayName("Duration"), BranoniaBrowsable(true)]
        public float Duration
        {
            get { return _emitter.Duration; }
            set { _emitter.Duration = value; }
        }

        [BranoniaCategory(PropertyCategory.ParticleEmitter), BranoniaDescription("FixedTransform description"),
         BranoniaDisplayName("FixedTransform"), BranoniaBrowsable(true)]
        public bool FixedTransform { get; set; }

        /// <summary>
        /// AreaType, the normal types and SizeX/SizeY configure ShapeArea, which Update uses only
        /// while Path is null.
        /// </summary>
        [BranoniaCategory(PropertyCategory.ParticleEmitter), BranoniaDescription("AreaType description"),
         BranoniaDisplayName("AreaType"), BranoniaBrowsable(true)]
        public AreaType AreaType
        {
            get { return _emitter.ShapeArea.AreaType; }
            set { _emitter.ShapeArea.AreaType = value; }
        }

        [BranoniaCategory(PropertyCategory.ParticleEmitter), BranoniaBrowsable(true)]
        public NormalType VNormalType
        {
            get { return _emitter.ShapeArea.VNormalType; }
            set { _emitter.ShapeArea.VNormalType = value; }
        }

        [BranoniaCategory(PropertyCategory.ParticleEmitter), BranoniaBrowsable(true)]
        public NormalType ANormalType
        {
            get { return _emitter.ShapeArea.ANormalType; }
            set { _emitter.ShapeArea.ANormalType = value; }
        }

        /// <summary>
        /// Rx is used as a half extent: GetSelfBounds and CanvasRender span -Rx to Rx, so SizeX 50
        /// gives a region 100 units wide.
        /// </summary>
        [BranoniaCategory(PropertyCategory.ParticleEmitter), BranoniaDisplayName("SizeX"),
         BranoniaDescription("SizeX description"), BranoniaBrowsable(true)]
        public float SizeX
        {
            get { return _emitter.ShapeArea.Rx; }
            set { _emitter.ShapeArea.Rx = value; }
        }

        [BranoniaCategory(PropertyCategory.ParticleEmitter), BranoniaDisplayName("SizeY"),
         BranoniaDescription("SizeY description"), BranoniaBrowsable(true)]
        public float SizeY
        {
            get { return _emitter.ShapeArea.Ry; }
            set { _emitter.ShapeArea.Ry = value; }
        }

        /// <summary>
        /// When set, Update swaps the emitter area for a SplineArea built from the path's points
        /// and uses the path's transform instead of this item's.
        /// </summary>
        [BranoniaCategory(PropertyCategory.ParticleEmitter), BranoniaDescription("Path description"), BranoniaDisplayName("Path"),
         BranoniaBrowsable(true), BranoniaTypeEditor(TypeEditor.CustomObject), BranoniaTypeConverter(TypeConverter.CustomObject)]
        public Spline Path { get; set; }

        [BranoniaCategory(PropertyCategory.ParticleEmitter), BranoniaDescription("Emit description"),
         BranoniaDisplayName("Emit"), BranoniaBrowsable(true)]
        public bool Emit
        {
            get { return _emmit; }
            set
            {
                // Calls UpdateEmitValue only after Load and only when the value actually changes;
                // before Load, Load applies the stored value.
                if (_loaded && value != _emmit) UpdateEmitValue(value);
                _emmit = value;
            }
        }
        public void SetEmit(bool value)
        {
            Emit = value;
        }

        [BranoniaCategory(PropertyCategory.ParticleEmitter), BranoniaDescription("StartTimeOut description"),
         BranoniaDisplayName("StartTimeOut"), BranoniaBrowsable(true)]
        public float StartTimeOut { get; set; }

        [BranoniaCategory(PropertyCategory.ParticleEmitter_PTime), BranoniaDescription("StartTime description"),
         BranoniaDisplayName("StartTime"), BranoniaBrowsable(true)]
        public float StartTime
        {
            get { return _startTime; }
            set
            {
                _startTime = value;
            }
        }

        /// <summary>
        /// Can be called directly, in which case _emmit is left as it was. Turning on copies both
        /// start times before Start so the emitter begins with the current settings.
        /// </summary>
        public void UpdateEmitValue(bool value)
        {
            if (value)
            {
                _emitter.StartTime = _startTime;
                _emitter.StartTimeOut = StartTimeOut;
                _emitter.Start();
                // With no Scene the emitter is still started, but no update registration is made.
                if (Scene != null)
                    Scene.AddUpdateObject(this);
            }
            else _emitter.Stop(() => Scene?.RemoveUpdateObject(this));
        }

        [BranoniaCategory(PropertyCategory.ParticleEmitter), BranoniaDescription("ParticlesCount description"),
         BranoniaDisplayName("ParticlesCount"), BranoniaBrowsable(true)]
        public int ParticlesCount
        {
            get { return _particlesCount; }
            set { _particlesCount = value; }
        }

        public override void LoadAssets(ContentBundle content)
        {
            // Loads the texture of Image; Updated looks the texture up again through the content
            // bundle each time it runs.
            content.LoadTexture(Scene, Image, true);
        }

        public override void UnloadAssets(ContentBundle content)
        {
            content.UnloadTexture(Image);
        }

        /// <summary>
        /// Restarts from scratch without copying StartTime or StartTimeOut, and registers with
        /// Scene without a null check, so Scene must be set.
        /// </summary>
        public void Restart()
        {
            _emitter.Terminate();
            _emitter.Start();
            _emmit = true;
            Scene.AddUpdateObject(this);
        }

        public override void Load()
        {
            // base.Load runs first, then _loaded is set before UpdateEmitValue so an item loaded
            // with Emit already true starts emitting.
            base.Load();
            _loaded = true;
            UpdateEmitValue(Emit);
        }

        public override void Reset(bool lite = false)
        {
            // The emitter is reset before the base reset.
            _emitter.Reset();
            base.Reset(lite);
        }

        /// <summary>
        /// Each Min/Max pair maps to the starter's From and To values, which give the lower and
        /// upper ends of the range for new particles.
        /// </summary>
        [BranoniaCategory(PropertyCategory.ParticleEmitter_PVelocity), BranoniaDescription("VelocityXMin description"),
         BranoniaDisplayName("VelocityXMin"), BranoniaBrowsable(true)]
        public float VelocityXMin
        {
            get { return _emitter.Starter.From.Velocity.x; }
            set { _emitter.Starter.From.Velocity.x = value; }
        }

        [BranoniaCategory(PropertyCategory.ParticleEmitter_PVelocity), BranoniaDescription("VelocityXMax description"),
         BranoniaDisplayName("VelocityXMax"), BranoniaBrowsable(true)]
        public float VelocityXMax
        {
            get { return _emitter.Starter.To.Velocity.x; }
            set { _emitter.Starter.To.Velocity.x = value; }
        }

        [BranoniaCategory(PropertyCategory.ParticleEmitter_PVelocity), BranoniaDescription("VelocityYMin description"),
         BranoniaDisplayName("VelocityYMin"), BranoniaBrowsable(true)]
        public float VelocityYMin
        {
            get { return _emitter.Starter.From.Velocity.y; }
            set { _emitter.Starter.From.Velocity.y = value; }
        }

        [BranoniaCategory(PropertyCategory.ParticleEmitter_PVelocity), BranoniaDescription("VelocityYMax description"),
         BranoniaDisplayName("VelocityYMax"), BranoniaBrowsable(true)]
        public float VelocityYMax
        {
            get { return _emitter.Starter.To.Velocity.y; }
            set { _emitter.Starter.To.Velocity.y = value; }
        }

        [BranoniaCategory(PropertyCategory.ParticleEmitter_PAngle), BranoniaDescription("AngleMin description"),
         BranoniaDisplayName("AngleMin"), BranoniaBrowsable(true)]
        public float AngleMin
        {
            get { return _emitter.Starter.From.Angle; }
            set { _emitter.Starter.From.Angle = value; }
        }

        [BranoniaCategory(PropertyCategory.ParticleEmitter_PAngle), BranoniaDescription("AngleMax description"),
         BranoniaDisplayName("AngleMax"), BranoniaBrowsable(true)]
        public float AngleMax
        {
            get { return _emitter.Starter.To.Angle; }
            set { _emitter.Starter.To.Angle = value; }
        }

        /// <summary>
        /// Edited through the Radians converter; the stored value goes to the starter unchanged.
        /// </summary>
        [BranoniaCategory(PropertyCategory.ParticleEmitter_PAngleVelocity),
         BranoniaDescription("AngleVelocityMin description"),
         BranoniaDisplayName("AngleVelocityMin"), BranoniaBrowsable(true), BranoniaTypeConverter(TypeConverter.Radians)]
        public float AngleVelocityMin
        {
            get { return _emitter.Starter.From.AngleVelocity; }
            set { _emitter.Starter.From.AngleVelocity = value; }
        }

        [BranoniaCategory(PropertyCategory.ParticleEmitter_PAngleVelocity),
         BranoniaDescription("AngleVelocityMax description"),
         BranoniaDisplayName("AngleVelocityMax"), BranoniaBrowsable(true), BranoniaTypeConverter(TypeConverter.Radians)]
        public float AngleVelocityMax
        {
            get { return _emitter.Starter.To.AngleVelocity; }
            set { _emitter.Starter.To.AngleVelocity = value; }
        }

        /// <summary>
        /// Only the x component of Size is written and read, so one scalar sets the size range.
        /// </summary>
        [BranoniaCategory(PropertyCategory.ParticleEmitter_PSize), BranoniaDescription("SizeMin description"),
         BranoniaDisplayName("SizeMin"), BranoniaBrowsable(true)]
        public float SizeMin
        {
            get { return _emitter.Starter.From.Size.x; }
            set { _emitter.Starter.From.Size.x = value; }
        }

        [BranoniaCategory(PropertyCategory.ParticleEmitter_PSize), BranoniaDescription("SizeMax description"),
         BranoniaDisplayName("SizeMax"), BranoniaBrowsable(true)]
        public float SizeMax
        {
            get { return _emitter.Starter.To.Size.x; }
            set { _emitter.Starter.To.Size.x = value; }
        }

        [BranoniaCategory(PropertyCategory.ParticleEmitter_PTime), BranoniaDescription("LifeTimeMin description"),
         BranoniaDisplayName("LifeTimeMin"), BranoniaBrowsable(true)]
        public float LifeTimeMin
        {
            get { return _emitter.Starter.From.LifeTime; }
            set { _emitter.Starter.From.LifeTime = value; }
        }

        [BranoniaCategory(PropertyCategory.ParticleEmitter_PTime), BranoniaDescription("LifeTimeMax description"),
         BranoniaDisplayName("LifeTimeMax"), BranoniaBrowsable(true)]
        public float LifeTimeMax
        {
            get { return _emitter.Starter.To.LifeTime; }
            set { _emitter.Starter.To.LifeTime = value; }
        }

        [BranoniaCategory(PropertyCategory.ParticleEmitter_PAccel), BranoniaDescription("AccelerationXMin description"),
         BranoniaDisplayName("AccelerationXMin"), BranoniaBrowsable(true)]
        public float AccelerationXMin
        {
            get { return _emitter.Starter.From.Acceleration.x; }
            set { _emitter.Starter.From.Acceleration.x = value; }
        }

        [BranoniaCategory(PropertyCategory.ParticleEmitter_PAccel), BranoniaDescription("AccelerationXMax description"),
         BranoniaDisplayName("AccelerationXMax"), BranoniaBrowsable(true)]
        public float AccelerationXMax
        {
            get { return _emitter.Starter.To.Acceleration.x; }
            set { _emitter.Starter.To.Acceleration.x = value; }
        }

        [BranoniaCategory(PropertyCategory.ParticleEmitter_PAccel), BranoniaDescription("AccelerationYMin description"),
         BranoniaDisplayName("AccelerationYMin"), BranoniaBrowsable(true)]
        public float AccelerationYMin
        {
            get { return _emitter.Starter.From.Acceleration.y; }
            set { _emitter.Starter.From.Acceleration.y = value; }
        }

        [BranoniaCategory(PropertyCategory.ParticleEmitter_PAccel), BranoniaDescription("AccelerationYMax description"),
         BranoniaDisplayName("AccelerationYMax"), BranoniaBrowsable(true)]
        public float AccelerationYMax
        {
            get { return _emitter.Starter.To.Acceleration.y; }
            set { _emitter.Starter.To.Acceleration.y = value; }
        }
        /// <summary>
        /// Returns the field itself, so callers change the same emitter that this item drives.
        /// </summary>
        public Emitter GetEmitter()
        {
            return _emitter;
        }
        #endregion

        #region GraphicsRect

        /// <summary>
        /// Called from every Update. The modifier list is cleared and rebuilt, while the starter
        /// list is not cleared, so starters are only ever added and a duplicate is skipped by the
        /// Contains check.
        /// </summary>
        public void SyncronizeModifiers()
        {
            _emitter.Modifiers.Clear();
            _textureOverrider = null;
            foreach (ObjectComponent obj in Components)
            {
                var modifier = obj as ParticlesModifier;
                var starter = obj as ParticlesStarter;
                // A component that is both a modifier and a starter is handled only as a modifier.
                if (modifier != null)
                {
                    // Compiled before Modifier is read, on every pass, so edits to the component
                    // reach the emitter.
                    modifier.Compile();
                    var textOver = modifier as ITextureOverrider;
                    if (textOver != null) _textureOverrider = textOver;
                    if (!_emitter.Modifiers.Contains(modifier.Modifier))
                        _emitter.Modifiers.Add(modifier.Modifier);
                }
                else if (starter != null)
                {
                    starter.Compile();
                    var textOver = starter as ITextureOverrider;
                    if (textOver != null) _textureOverrider = textOver;
                    if (!_emitter.Starters.Contains(starter.Starter))
                        _emitter.Starters.Add(starter.Starter);
                }
            }
        }

        public override void Update(float time)
        {
            // An invisible item returns before syncing or advancing, so the IsStoped check below
            // is not reached either.
            if (!IsVisible) return;
            SyncronizeModifiers();
            if (Path == null) _emitter.Area = _emitter.ShapeArea;
            else
            {
                // Reuses the current area if it is already a SplineArea, otherwise creates one and
                // assigns it to the emitter.
                var spArea = _emitter.Area as SplineArea ?? (SplineArea)(_emitter.Area = new SplineArea());
                // Spline points are created on first use when the path has none yet.
                if (Path.SplinePoints == null)
                    Path.CreateSplinePoints();
                spArea.SetSpline(Path.SplinePoints);
            }
            _emitter.Color = Color;
            _emitter.Count = ParticlesCount;
            // Highlight is passed to the emitter as 1 or 0.
            var highvalue = IsHighLighted ? 1.0f : 0.0f;
            // Without an overrider, or when its Images is null, this item's image corners go into
            // the first emitter image slot; otherwise the overrider's image set replaces the
            // emitter's images.
            if (_textureOverrider == null || _textureOverrider.Images==null)
            {
                _emitter.Images[0].ImageLeftBottom = ImageLeftBottom;
                _emitter.Images[0].ImageLeftTop = ImageLeftTop;
                _emitter.Images[0].ImageRightTop = ImageRightTop;
                _emitter.Images[0].ImageRightBottom = ImageRightBottom;
            }
            else _emitter.Images = _textureOverrider.Images;

            // With FixedTransform the emitter simulates in identity space, and Updated later moves
            // every vertex by the full transform; otherwise the emitter receives this item's
            // transform, or the path's when Path is set.
            if (FixedTransform)
            {
                _emitter.Update(time, highvalue, Matrix.Identity);
            }
            else
            {
                Matrix mat;
                if (Path == null) _emitter.Update(time, highvalue, mat = GetFullTransform(true));
                else _emitter.Update(time, highvalue, mat = Path.GetFullTransform(true));
            }
            if (ForceNoLazy) ApplyTransformChanged();
            else RiseTransformChanged();
            // Once the emitter reports it has stopped, the item takes itself off the update list.
            if (_emitter.IsStoped)
                RemoveUpdateObject(this);
        }

        #endregion

        #region IImageContainer

        [BranoniaBrowsable(false), BranoniaUrl]
        public ResourceImage Image
        {
            get { return _image; }
            // A null image is stored without calling ApplyFrame.
            set
            {
                _image = value;
                if (_image == null) return;
                _image.ApplyFrame(this);
            }
        }

        [BranoniaCategory(PropertyCategory.Resources), BranoniaDescription("SpriteImage description"),
         BranoniaDisplayName("SpriteImage"), BranoniaBrowsable(true), BranoniaTypeConverter(TypeConverter.SpriteImage)]
        public string SpriteImage
        {
            get { return _spriteImage; }
            set
            {
                _spriteImage = value;
                // Looks for a component whose Name equals the new value; only a match that
                // implements ISpriteModifier is applied to this item, so a null or unmatched name
                // just stores the string.
                var modifier = Components.FirstOrDefault(c => c.Name == _spriteImage) as ISpriteModifier;
                if (modifier!=null) modifier.Modify(this);
            }
        }
        [BranoniaBrowsable(false)]
        public Vector LeftTop { get; set; }
        [BranoniaBrowsable(false)]
        public Vector RightTop { get; set; }
        [BranoniaBrowsable(false)]
        public Vector LeftBottom { get; set; }
        [BranoniaBrowsable(false)]
        public Vector RightBottom { get; set; }
        /// <summary>
        /// The Image* corners are copied into the emitter's first image in Update when no texture
        /// overrider supplies images.
        /// </summary>
        [BranoniaBrowsable(false)]
        public Vector ImageLeftTop { get; set; }
        [BranoniaBrowsable(false)]
        public Vector ImageRightTop { get; set; }
        [BranoniaBrowsable(false)]
        public Vector ImageLeftBottom { get; set; }
        [BranoniaBrowsable(false)]
        public Vector ImageRightBottom { get; set; }
        #endregion

        #region Geometry

        protected override Collider GetCollider()
        {
            return _collider;
        }

        /// <summary>
        /// Left empty, so the collider keeps the state it had when constructed.
        /// </summary>
        protected override void UpdateCollider()
        {
        }

        public override Bounds GetSelfBounds()
        {
            // Returns empty bounds until the emitter has render data.
            var bounds = new Bounds();
            var emitter = GetEmitter();
            if (emitter.RenderData == null)
                return bounds;
            var mat = GetFullTransform(true);
            var leftTop = Matrix.TransformOrtho(new Vector(-emitter.ShapeArea.Rx, -emitter.ShapeArea.Ry), mat);
            var rightBot = Matrix.TransformOrtho(new Vector(emitter.ShapeArea.Rx, emitter.ShapeArea.Ry), mat);
            // Builds a square around the shape rectangle; with Rx 3, Ry 4 and an identity
            // transform the corners are (-3,-4) and (3,4), the center is 0 and the radius is half
            // of length (6,8) = 5, so x and y span -5 to 5.
            var center = (leftTop + rightBot) * .5f;
            var rad = (rightBot - leftTop).GetLength() * .5f;

            bounds.Min = center - rad;
            bounds.Max = center + rad;
            // Depth is flattened to the center's z.
            bounds.Min.z = (bounds.Max.z = center.z);
            return bounds;
        }

        #endregion

        #region CanvasUpdater

        [BranoniaBrowsable(false)]
        [BranoniaPropertyIgnore]
        public Canvas Canvas { get; set; }

        public void CanvasRender()
        {
            var emitter = GetEmitter();
            // Draws the shape area rectangle from (-Rx,-Ry), 2Rx wide and 2Ry high, under the full
            // transform; Canvas must be set before this call.
            Canvas.DrawPolyline(GetFullColor(),
                GetFullTransform(true)
                    .TransformVectors(Bounds.CreateVertices(-emitter.ShapeArea.Rx, -emitter.ShapeArea.Ry,
                        emitter.ShapeArea.Rx*2, emitter.ShapeArea.Ry*2, 0)), true);
        }

        #endregion


        #region IImmediateRenderer

        public override void ImmediateRender(CameraBase camera, IAbstractRenderer batchRenderer)
        {
            var node = _renderNode.Read();
            var sprite = node.RenderSprite;
            sprite.IsHighlighed = IsHighLighted;
            sprite.HighlightColor = HighLightColor;
            // Highlight and blend mode are set on the sprite at render time, so they track the
            // current item state, not the state at the last Updated.
            sprite.BlendMode = AdditiveBlend ? BlendMode.Additive : BlendMode.Alpha;
            // A null texture in the node falls back to the platform empty texture.
            batchRenderer.RenderSprite(node.RenderSprite, node.Texture == null
                ? PlatformFacade.EmptyTexture
                : node.Texture.RenderTexture);
        }

        public override Bounds GetBounds()
        {
            return _renderNode.Read().Bounds;
        }

        [BranoniaBrowsable(false)]
        public override float ZOrder { get { return _renderNode.Read().Bounds.Min.z; } }

        /// <summary>
        /// The texture comes from the overrider's OverrideTexture when one exists, otherwise from
        /// Image, and is null when neither is available.
        /// </summary>
        public override void Updated(UpdatedArgs e)
        {
            var emitter = GetEmitter();
            var node = _renderNode.Write();
            if (_textureOverrider != null) node.Texture = e.Content.LoadTexture(Scene, _textureOverrider.OverrideTexture(), true);
            else node.Texture = Image == null ? null : e.Content.LoadTexture(Scene, Image, true);
            // In fixed mode the emitter's data is in local space, so all eight corners of its box
            // are transformed and tested into freshly cleared bounds, and every vertex is copied
            // into a new transformed array.
            if (FixedTransform)
            {
                var mat = GetFullTransform(true);
                node.Bounds.Clear();
                node.Bounds.Test(new Vector(emitter.Bounds.Min.x, emitter.Bounds.Min.y, emitter.Bounds.Max.z) * mat);
                node.Bounds.Test(new Vector(emitter.Bounds.Min.x, emitter.Bounds.Max.y, emitter.Bounds.Max.z) * mat);
                node.Bounds.Test(new Vector(emitter.Bounds.Max.x, emitter.Bounds.Max.y, emitter.Bounds.Max.z) * mat);
                node.Bounds.Test(new Vector(emitter.Bounds.Max.x, emitter.Bounds.Min.y, emitter.Bounds.Max.z) * mat);

                node.Bounds.Test(new Vector(emitter.Bounds.Min.x, emitter.Bounds.Min.y, emitter.Bounds.Min.z) * mat);
                node.Bounds.Test(new Vector(emitter.Bounds.Min.x, emitter.Bounds.Max.y, emitter.Bounds.Min.z) * mat);
                node.Bounds.Test(new Vector(emitter.Bounds.Max.x, emitter.Bounds.Max.y, emitter.Bounds.Min.z) * mat);
                node.Bounds.Test(new Vector(emitter.Bounds.Max.x, emitter.Bounds.Min.y, emitter.Bounds.Min.z) * mat);
                node.RenderSprite.Points = emitter.RenderData.Select(v=>new RenderVertex(v.Position * mat,v.Color,v.TextureCoords)).ToArray();
                node.RenderSprite.Count = emitter.RenderCount;
            }
            else
            {
                // Otherwise the emitter already works in world space, so its bounds are copied and
                // the sprite takes the emitter's RenderData as it is.
                node.Bounds.Min = emitter.Bounds.Min;
                node.Bounds.Max = emitter.Bounds.Max;
                node.RenderSprite.Points = emitter.RenderData;
                node.RenderSprite.Count = emitter.RenderCount;
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Terminates the emitter only; _emmit and the update registration are left unchanged.
        /// </summary>
        public void Terminate()
        {
            _emitter.Terminate();
        }
        #endregion
    }
}
