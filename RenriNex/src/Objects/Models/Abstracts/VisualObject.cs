/*
 * Abstract base for scene objects that have a transform, color, visibility, interaction and
 * optional physics, arranged in a tree of children under a parent object or a layer. Change
 * notifications go through RiseChanged and RiseTransformChanged. In play mode these queue reusable
 * one-time action objects on the scene, so ApplyChanged or ApplyTransformChanged run later; in
 * other cases they run at once, and both then rebuild colliders for interactive objects.
 * Animations push containers into a buffer that ApplyAnimiation folds into a separate animation
 * transform, which GetFullTransform combines with Transform, anchors and the parent's matrix. Tags
 * are mirrored into the scene's tag dictionary once Load has run, and CreateCollider builds the
 * physics body and the sensor contact bookkeeping.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RenriNex.Core;
using RenriNex.Engine.Animations;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Engine.Graphics.GeometryTree;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Engine.RuntimeSerialization;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Components.Physics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Physics.Portable;
using RenriNex.Platform.Rendering;
using RenriNex.Script;
using Color = RenriNex.Mathematics.Color;
using IPath = RenriNex.Core.IPath;

#endregion

namespace RenriNex.Objects.Models.Abstracts
{
    /// <summary>
    /// Parent links are held in the public Parent field and in Layer. A top-level object has a
    /// Layer and no Parent, and SetParent clears Layer when a parent is set, so most lookups here
    /// try Parent first and then Layer.
    /// </summary>
    public abstract class VisualObject : BasicSceneObject, IObjectsList, ILayerEditorObject, IEventsContatiner,
        ISelfBounds, IInteractionArea, IPath, IRemovableObject
    {
        /// <summary>
        /// False until Load runs. While false, the Tags setter only stores the list and does not
        /// touch the scene's tag dictionary.
        /// </summary>
        private bool _initialized;


        /// <summary>
        /// Init runs before anything else, so Transform, Visible, Enabled and the lazy animations
        /// exist on every instance, including those created through this parameterless constructor.
        /// </summary>
        protected VisualObject()
        {
            Init();
        }

        /// <summary>
        /// Layer is assigned after Init. The Visible = true inside Init therefore runs
        /// ApplyVisibility with no Parent, and it returns at once.
        /// </summary>
        protected VisualObject(Layer layer, string name) : base(name)
        {
            Init();

            Layer = layer;
        }

        [BranoniaPropertyIgnore] public ulong RetransformIndex;

        [BranoniaPropertyIgnore] public ulong ChangeIndex;

        internal int TransformIndex;

        /// <summary>
        /// When true, ApplyChanged and ApplyTransformChanged skip DoUpdateCollider, even for
        /// interactive objects.
        /// </summary>
        [BranoniaPropertyIgnore] public bool SuspendColliding;
        /// <summary>
        /// When true, IsInteractive is false for this object and, through the parent chain, for all
        /// of its descendants.
        /// </summary>
        internal bool InteractionsLock;

        internal TransformAnimation ActualTransformAnimation;

        internal SoundComponent ActualSoundComponent;

        private bool _isDeleted;

        private bool _visible;

        private bool _renderOnChildsRender;

        protected BasicScene SceneReplace;

        /// <summary>
        /// Static switch shared by every instance. When true, GetFullTransform reuses the cached
        /// local matrix of any object whose Transform and animation transform are not marked
        /// updated.
        /// </summary>
        public static bool OptimizeTransfroms;

        protected Bounds cdo = new Bounds();

        protected abstract Collider GetCollider();
        protected abstract void UpdateCollider();
        public abstract Bounds GetSelfBounds();

        /// <summary>
        /// Builds the ancestor chain ordered from the outermost layer down to the direct parent;
        /// the object itself is not included. Parents are pushed nearest-first, then the topmost
        /// parent's layer and its parent layers, and Stack.ToArray yields the last pushed first.
        /// Example: direct parent C, C's parent B on layer L, L's parent L0 gives [L0, L, B, C].
        /// </summary>
        public ILayerEditorObject[] GetParentListPath()
        {
            var stack = new Stack<ILayerEditorObject>();
            var p = Parent;
            var layer = Layer;
            while (p != null)
            {
                layer = p.Layer;
                stack.Push(p);
                p = p.Parent;
            }

            while (layer != null)
            {
                stack.Push(layer);
                layer = layer.Parent;
            }
            return stack.ToArray();
        }

        /// <summary>
        /// Moves the object out of its parent object into the layer that the parent resolves to.
        /// Does nothing for objects that have no parent object.
        /// </summary>
        public void ExtractFromParent()
        {
            var parent = Parent;
            if (parent == null) return;
            parent.RemoveObject(this);
            parent.GetLayer().AddObject(this);
        }

        [BranoniaBrowsable(false)]
        public bool Expanded { get; set; }

        /// <summary>
        /// Bounds come from whichever interface the concrete type implements. Geometry tree items
        /// supply their own, canvas updaters use their canvas bounds, and a missing canvas or any
        /// other type gets a default Bounds.
        /// </summary>
        public Bounds GetBounds()
        {
            var treeItem = this as IGeometryTreeItem;
            if (treeItem != null) return treeItem.GetBounds();

            var canvasBounds = (this as ICanvasUpdater)?.Canvas?.Bounds;
            if (canvasBounds != null) return canvasBounds;

            return new Bounds();
        }

        /// <summary>
        /// A new Bounds is built from the object's own Min and Max and then tested against the
        /// corners of each child's full bounds, recursing through Childs. Child bounds that fail
        /// IsValid are skipped.
        /// </summary>
        public virtual Bounds GetFullBounds()
        {
            var bounds = new Bounds(GetBounds().Min, GetBounds().Max);
            foreach (var child in Childs)
            {
                var childBounds = child.GetFullBounds();
                if (childBounds.IsValid())
                {
                    bounds.Test(childBounds.Min);
                    bounds.Test(childBounds.Max);
                }
            }
            return bounds;
        }

        /// <summary>
        /// Same union as GetFullBounds, but a child whose IsVisible is false is skipped together
        /// with its whole subtree. The object's own bounds are always included, whatever its own
        /// visibility.
        /// </summary>
        public virtual Bounds GetVisibleBounds()
        {
            var bounds = new Bounds(GetBounds().Min, GetBounds().Max);
            foreach (var child in Childs)
            {
                if (!child.IsVisible) continue;
                var childBounds = child.GetVisibleBounds();
                if (childBounds.IsValid())
                {
                    bounds.Test(childBounds.Min);
                    bounds.Test(childBounds.Max);
                }
            }
            return bounds;
        }


        /// <summary>
        /// The anchor flags are read only by GetFullTransform, and only in play mode.
        /// AnchorSafeZone adds the scene's SafeZoneLeft to the X of a left-only anchored object and
        /// subtracts it for a right-only anchored one.
        /// </summary>
        [BranoniaDisplayName("SafeZone")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Layout: Anchor")]
        [BranoniaDescription("SafeZone description")]
        public bool AnchorSafeZone { get; set; }

        [BranoniaCategory("Layout: Anchor")]
        [BranoniaDescription("AnchorLeft description")]
        [BranoniaDisplayName("AnchorLeft")]
        [BranoniaBrowsable(true)]
        public bool AnchorLeft { get; set; }

        [BranoniaCategory("Layout: Anchor")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("AnchorTop")]
        [BranoniaDescription("AnchorTop description")]
        public bool AnchorTop { get; set; }

        [BranoniaDescription("AnchorRight description")]
        [BranoniaDisplayName("AnchorRight")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Layout: Anchor")]
        public bool AnchorRight { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Layout: Anchor")]
        [BranoniaDescription("AnchorBottom description")]
        [BranoniaDisplayName("AnchorBottom")]
        public bool AnchorBottom { get; set; }

        internal Collider GetColliderInternal()
        {
            return GetCollider();
        }

        [BranoniaDisplayName("Blend")]
        [BranoniaCategory("Visual properties")]
        [BranoniaDescription("Blend description")]
        [BranoniaBrowsable(true)]
        [BranoniaDefaultValue("RenriNex.Objects.Models.Abstracts.ObjectBlendMode.Alpha")]
        public ObjectBlendMode Blend { get; set; } = ObjectBlendMode.Alpha;


        /// <summary>
        /// When set, GetBlendMode returns Additive whatever Blend holds.
        /// </summary>
        [BranoniaDisplayName("AdditiveBlend")]
        [BranoniaDescription("AdditiveBlend description")]
        [BranoniaCategory("Visual properties")]
        [Obsolete]
        [BranoniaBrowsable(true)]
        public bool AdditiveBlend { get; set; }

        /// <summary>
        /// Blend is cast straight to BlendMode, so the two enums must keep matching underlying
        /// values.
        /// </summary>
        public BlendMode GetBlendMode()
        {
            if (AdditiveBlend) return BlendMode.Additive;
            return (BlendMode) Blend;
        }

        [BranoniaCategory("Optimization properties")]
        [BranoniaDisplayName("OptimizeTransform")]
        [BranoniaDescription("OptimizeTransform description")]
        [BranoniaBrowsable(true)]
        public bool OptimizeTransform { get; set; }

        /// <summary>
        /// Walks up the Parent chain from the direct parent and returns the nearest ancestor
        /// assignable to T. The object itself is never tested, and layers are not part of the walk.
        /// </summary>
        public T GetParent<T>() where T : class
        {
            if (Parent == null) return null;
            for (var parent = Parent; parent != null; parent = parent.Parent)
            {
                var val = parent as T;
                if (val != null) return val;
            }

            return null;
        }

        public override IEnumerable<Resource> GetResources()
        {
            List<Resource> resources = new List<Resource>();

            resources.AddRange(base.GetResources());

            return resources;
        }

        /// <summary>
        /// Resets components, base state, the five animations and script variables, then recurses
        /// into children. The animation transform is replaced, and both transforms are marked
        /// updated so that the next GetFullTransform rebuilds the cached local matrix even with
        /// OptimizeTransfroms on. Reading .Value creates each lazy animation, even one that was
        /// never used.
        /// </summary>
        public override void Reset(bool lite = false)
        {
            foreach (var cmp in Components)
            {
                cmp.Reset(lite);
            }

            base.Reset(lite);
            _animationTransform = new ObjectTransform();
            Transform.SetUpdated();
            _animationTransform.SetUpdated();

            _alphaAnimation.Value.Reset(lite);
            _translateAnimation.Value.Reset(lite);
            _rotateAnimation.Value.Reset(lite);
            _scaleAnimation.Value.Reset(lite);
            _colorAnimation.Value.Reset(lite);

            _alphaAnimation.Value.Stop();
            _translateAnimation.Value.Stop();
            _rotateAnimation.Value.Stop();
            _scaleAnimation.Value.Stop();
            _colorAnimation.Value.Stop();

            Variables.Clear();

            foreach (var child in Childs)
            {
                child.Reset(lite);
            }
        }

        /// <summary>
        /// The lite flag is not passed on to the base call, the animations or the children, so they
        /// run with their defaults. As in Reset, every lazy animation is created by the .Value
        /// access.
        /// </summary>
        public override void SaveLocalState(bool lite = false)
        {
            foreach (var cmp in Components)
            {
                cmp.SaveLocalState();
            }

            base.SaveLocalState();
            _alphaAnimation.Value.SaveLocalState();
            _translateAnimation.Value.SaveLocalState();
            _rotateAnimation.Value.SaveLocalState();
            _scaleAnimation.Value.SaveLocalState();
            _colorAnimation.Value.SaveLocalState();

            foreach (var child in Childs)
            {
                child.SaveLocalState();
            }
        }

        /// <summary>
        /// Builds the collider on demand. If the current one is null or empty and the object is
        /// interactive, DoUpdateCollider rebuilds it, along with its children's, before GetCollider
        /// is read again. Non-interactive objects get whatever GetCollider returns, which may be
        /// null or empty.
        /// </summary>
        [BranoniaBrowsable(false)]
        public Collider Collider
        {
            get
            {
                var collider = GetCollider();
                if (collider == null || collider.Empty)
                {
                    if (IsInteractive)
                        DoUpdateCollider();
                }

                return GetCollider();
            }
        }

        /// <summary>
        /// Rebuilds the colliders of interactive children depth-first before this object's own
        /// UpdateCollider. A subclass's UpdateCollider therefore runs after its children's
        /// colliders are current.
        /// </summary>
        public void DoUpdateCollider()
        {
            foreach (var child in Childs)
            {
                if (child.IsInteractive)
                    child.DoUpdateCollider();
            }
            UpdateCollider();
        }

        /// <summary>
        /// Skips the scene queue that RiseTransformChanged uses and applies the transform change
        /// synchronously; ChangeIndex is reset to zero first.
        /// </summary>
        public void ImmediateRiseTransformChanged()
        {
            ChangeIndex = 0;
            ApplyTransformChanged();
        }

        [BranoniaBrowsable(false)]
        public OneTimeActionApplyTransformChanged ActionApplyTransformChanged
        {
            get { return _applyTransformChanged; }
        }

        [BranoniaBrowsable(false)]
        public OneTimeActionApplyChanges ActionApplyChanges
        {
            get { return _applyChanges; }
        }

        /// <summary>
        /// Chooses when ApplyTransformChanged runs. On a splash scene in play mode, or with no
        /// scene, it runs at once. Otherwise the shared action is queued: as a normal one-time
        /// action in edit mode, or in play mode when FrameId is unset (&lt;= 0) or within one frame
        /// of the scene's; a larger lag goes to the lazy queue. Example: scene frame 10 and object
        /// frame 9 give 1 &lt; 2, so it is queued normally; frame 7 gives 3 and goes lazy.
        /// </summary>
        public void RiseTransformChanged()
        {
            // The action object is created once per instance and reused, so Sender is refreshed
            // before each queueing.
            _applyTransformChanged.Sender = this;

            var scene = Scene;

            if (Scene is SplashScene && Package.PlayMode)
            {
                ApplyTransformChanged();
            }

            else if (scene != null)
            {
                if (Package.PlayMode)
                {
                    if (MathF.Abs(Scene.FrameId - FrameId) < 2 || FrameId <= 0)
                    {
                        scene.AddOneTimeAction(_applyTransformChanged);
                    }
                    else
                    {
                        scene.AddOneTimeLazyAction(_applyTransformChanged);
                    }
                }
                else
                {
                    scene.AddOneTimeAction(_applyTransformChanged);
                }
            }
            else
            {
                ApplyTransformChanged();
            }
        }

        [BranoniaPropertyIgnore]
        [BranoniaBrowsable(false)]
        public int FrameId { get; set; }

        /// <summary>
        /// Removes pending ApplyChanged actions from both scene queues. Queued transform changes
        /// and animation actions stay in place.
        /// </summary>
        public void ClearChangeActions()
        {
            var scene = Scene;
            if (scene != null)
            {
                scene.RemoveOneTimeActions(_applyChanges);
                scene.RemoveOneTimeLazyActions(_applyChanges);
            }
        }

        /// <summary>
        /// Follows RiseTransformChanged with two differences. A splash scene applies at once in any
        /// mode, and outside play mode the change is applied at once rather than queued. Package is
        /// read with null checks, so a scene with no owner package also applies at once.
        /// </summary>
        public override void RiseChanged()
        {
            _applyChanges.Sender = this;

            var scene = Scene;

            if (Scene is SplashScene)
            {
                ApplyChanged();
            }

            else if (scene != null)
            {
                if (Package?.PlayMode ?? false)
                {
                    if (MathF.Abs(Scene.FrameId - FrameId) < 2 || FrameId <= 0)
                    {
                        scene.AddOneTimeAction(_applyChanges);
                    }
                    else
                    {
                        scene.AddOneTimeLazyAction(_applyChanges);
                    }
                }
                else
                {
                    ApplyChanged();
                }
            }
            else
            {
                ApplyChanged();
            }
        }

        /// <summary>
        /// Does the deferred work: raises the base change notification, then refreshes colliders of
        /// interactive objects unless SuspendColliding is set. It is reached from RiseChanged
        /// directly or from OneTimeActionApplyChanges when the scene runs its queue.
        /// </summary>
        public virtual void ApplyChanged()
        {
            base.RiseChanged();
            if (IsInteractive && !SuspendColliding)
            {
                DoUpdateCollider();
            }
        }

        /// <summary>
        /// Dispatches the transform-change event through the package delegate registered for the
        /// runtime type, then refreshes colliders the way ApplyChanged does. Package is
        /// dereferenced, so the object must belong to a scene that has an owner package.
        /// </summary>
        public virtual void ApplyTransformChanged()
        {
            Package.Delegate.GetDelegate(GetType()).RiseTransformChanged(Package, this);
            if (IsInteractive && !SuspendColliding)
            {
                DoUpdateCollider();
            }
        }

        /// <summary>
        /// True only when this object and every ancestor have UserInteractions set and none of them
        /// has InteractionsLock. Layers are not consulted.
        /// </summary>
        [BranoniaBrowsable(false)]
        public virtual bool IsInteractive
        {
            get
            {
                if (Parent == null)
                {
                    return UserInteractions && !InteractionsLock;
                }

                return Parent.IsInteractive && UserInteractions && !InteractionsLock;
            }
        }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Visual properties")]
        [BranoniaDescription("UserInteractions description")]
        [BranoniaDisplayName("UserInteractions")]
        public bool UserInteractions { get; set; }

        public void SetUserInteractions(bool value)
        {
            UserInteractions = value;
        }

        /// <summary>
        /// Sets UserInteractions on this object and every ancestor, which IsInteractive requires.
        /// InteractionsLock is not cleared on any of them.
        /// </summary>
        public void AllowUserInteractionsForParents()
        {
            UserInteractions = true;
            Parent?.AllowUserInteractionsForParents();
        }

        [BranoniaCategory("Visual properties")]
        [BranoniaDisplayName("ChildsVisibility")]
        [BranoniaDescription("ChildsVisibility description")]
        [BranoniaBrowsable(true)]
        public ChildsVisibility ChildsVisibility { get; set; }

        /// <summary>
        /// Depth-first, pre-order search over descendants only; the object's own name is not
        /// compared. With duplicate names, the match in the earliest subtree in child order is
        /// returned.
        /// </summary>
        public VisualObject FindObjectByName(string name)
        {
            foreach (var child in Childs)
            {
                if (child.Name == name)
                {
                    return child;
                }

                var res = child.FindObjectByName(name);
                if (res != null)
                    return res;
            }

            return null;
        }


        [BranoniaBrowsable(false)]
        public AlphaAnimation AlphaAnimation
        {
            get { return _alphaAnimation.Value; }
        }

        [BranoniaBrowsable(false)]
        public ColorAnimation ColorAnimation
        {
            get { return _colorAnimation.Value; }
        }

        [BranoniaBrowsable(false)]
        public PositionAnimation TranslateAnimation
        {
            get { return _translateAnimation.Value; }
        }

        /// <summary>
        /// Retargets the translate animation to (x, y), keeping the current PositionZ. The
        /// animation is started only if it is not already running; a running animation is not
        /// restarted, and its current state is returned instead.
        /// </summary>
        public ScriptCommandState AnimatePositionXY(float x, float y, Easing ease, float time)
        {
            TranslateAnimation.SetTranslate(new Vector(x, y, PositionZ), time,
                new EaseInterpolator(ease));
            if (!TranslateAnimation.Executing)
                return TranslateAnimation.StartAsync();

            return TranslateAnimation.GetState();
        }

        [BranoniaBrowsable(false)]
        public RotationAnimation RotateAnimation
        {
            get { return _rotateAnimation.Value; }
        }

        [BranoniaBrowsable(false)]
        public ScaleAnimation ScaleAnimation
        {
            get { return _scaleAnimation.Value; }
        }

        /// <summary>
        /// The object's own list of tag names. The scene's ObjectsTags dictionary holds the reverse
        /// mapping from tag to objects, and AddTags and RemoveTags keep the two in step.
        /// </summary>
        private List<string> _tags = new List<string>();

        /// <summary>
        /// Registers this object under each tag in the scene dictionary and creates a list for any
        /// new tag. Both the scene list and _tags are checked first, so a repeated tag is stored
        /// only once in each. Scene must not be null.
        /// </summary>
        public void AddTags(string[] tags)
        {
            var tagsDictionary = Scene.ObjectsTags;
            foreach (var tag in tags)
            {
                if (!tagsDictionary.ContainsKey(tag))
                {
                    tagsDictionary.Add(tag, new List<VisualObject>());
                }
                if (tagsDictionary[tag].IndexOf(this) == -1)
                    tagsDictionary[tag].Add(this);
                if (_tags.IndexOf(tag) == -1)
                    _tags.Add(tag);
            }
        }

        /// <summary>
        /// A null argument removes every tag the object has, using an array snapshot because _tags
        /// changes inside the loop. A tag is dropped from _tags only if the scene list held this
        /// object. Emptied tag lists stay in the dictionary.
        /// </summary>
        public void RemoveTags(string[] tags)
        {
            if (tags == null)
                tags = _tags.ToArray();
            var tagsDictionary = Scene.ObjectsTags;
            foreach (var tag in tags)
            {
                if (tagsDictionary.ContainsKey(tag))
                {
                    if (tagsDictionary[tag].IndexOf(this) != -1)
                    {
                        tagsDictionary[tag].Remove(this);
                        _tags.Remove(tag);
                    }
                }
            }
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("Tags")]
        [BranoniaDefaultValue("()=>new string[0]")]
        [BranoniaCategory("Global Information")]
        [BranoniaDescription("Tags description")]
        public string[] Tags
        {
            get { return _tags.ToArray(); }
            // Before Load, only the local list is replaced, and Load later registers it with the
            // scene. After Load, all current tags are unregistered, the list is replaced and the
            // new tags are registered. _tags already holds the new values when AddTags runs, so
            // its IndexOf check keeps them from being added twice. A null value throws from the
            // List constructor.
            set
            {
                if (_initialized) RemoveTags(null);
                _tags = new List<string>(value);

                if (!_initialized) return;
                AddTags(value);
            }
        }

        [BranoniaBrowsable(false)]
        public override DataPackage Package
        {
            get
            {
                if (Scene != null)
                    return Scene.OwnerPackage;
                return null;
            }
        }

        [BranoniaBrowsable(false)]
        public override BasicScene ActualScene
        {
            get
            {
                return Scene;
            }
        }

        /// <summary>
        /// Resolved on every read by walking Parent links up to the top-level object and then
        /// through its Layer. SceneReplace is used only for an object that has neither a parent nor
        /// a layer.
        /// </summary>
        [BranoniaBrowsable(false)]
        public virtual BasicScene Scene
        {
            get
            {
                if (Parent != null) return Parent.Scene;
                if (Layer != null) return Layer.Scene;
                return SceneReplace;
            }
        }

        public bool IsDeleted { get { return _isDeleted; } }
        public void MarkAsDeleted()
        {
            _isDeleted = true;
        }
        /// <summary>
        /// Container path with a trailing backslash, ready to append Name; empty for an object with
        /// no parent and no layer.
        /// </summary>
        [BranoniaBrowsable(false)]
        public string ParentPath
        {
            get
            {
                if (Parent != null) return Parent.Path + @"\";
                if (Layer != null) return Layer.Path + @"\";
                return "";
            }
        }

        /// <summary>
        /// Example: object "B" under parent "A" on a layer whose Path is "L" gives L\A\B.
        /// </summary>
        [BranoniaBrowsable(true)]
        public string Path
        {
            get
            {
                if (Parent != null) return Parent.Path + @"\" + Name;
                if (Layer != null) return Layer.Path + @"\" + Name;
                return Name;
            }
        }

        [BranoniaBrowsable(false)]
        public Layer Layer { get { return _layer; } set { _layer = value; } }

        /// <summary>
        /// Public field. SetParent also rewrites Transform.Position and clears Layer, while the
        /// ForeachVisualObject traversals assign this field directly to match Childs.
        /// </summary>
        public VisualObject Parent;

        /// <summary>
        /// Returns the object's own layer or, for a nested object whose Layer was cleared by
        /// SetParent, the nearest ancestor's layer. Returns null if no object in the chain has one.
        /// </summary>
        [BranoniaBrowsable(false)]
        public Layer GetLayer()
        {
            if (_layer == null)
            {
                if (Parent == null) return null;
                return Parent.GetLayer();
            }
            return _layer;
        }

        internal bool Static;
        internal BranoniaFixedJoint AnimationJoint;

        /// <summary>
        /// Copies only the color channels and leaves the current alpha unchanged.
        /// </summary>
        public void SetColorRgb(Color c)
        {
            _color.R = c.R;
            _color.G = c.G;
            _color.B = c.B;
        }

        /// <summary>
        /// Each channel is stored as a byte and shown as 0..1. The setter truncates: 0.5 becomes
        /// (byte)127.5 = 127, which reads back as 127/255 ≈ 0.498.
        /// </summary>
        [BranoniaDescription("ColorR description")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("ColorR")]
        [BranoniaPropertyIgnore]
        [BranoniaCategory("Visual Color")]
        public float ColorR
        {
            get { return _color.R/255f; }
            set { _color.R = (byte) (value*255); }
        }

        [BranoniaBrowsable(true)]
        [BranoniaPropertyIgnore]
        [BranoniaCategory("Visual Color")]
        [BranoniaDescription("Visual Color")]
        [BranoniaDisplayName("Visual Color")]
        public Color Rgb
        {
            get { return _color; }
            set { _color = value; }
        }

        [BranoniaBrowsable(true)]
        [BranoniaPropertyIgnore]
        [BranoniaDisplayName("ColorG")]
        [BranoniaDescription("ColorG description")]
        [BranoniaCategory("Visual Color")]
        public float ColorG
        {
            get { return _color.G/255f; }
            set { _color.G = (byte) (value*255); }
        }

        [BranoniaBrowsable(true)]
        [BranoniaDescription("ColorB description")]
        [BranoniaDisplayName("ColorB")]
        [BranoniaPropertyIgnore]
        [BranoniaCategory("Visual Color")]
        public float ColorB
        {
            get { return _color.B/255f; }
            set { _color.B = (byte) (value*255); }
        }

        [BranoniaDisplayName("ColorA")]
        [BranoniaPropertyIgnore]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("ColorA description")]
        [BranoniaCategory("Visual Color")]
        public float ColorA
        {
            get { return _color.A/255f; }
            set { _color.A = (byte) (value*255); }
        }

        /// <summary>
        /// The pivot, position, rotation and scale properties only forward to Transform and do not
        /// call RiseTransformChanged themselves.
        /// </summary>
        [BranoniaPropertyIgnore]
        [BranoniaCategory("Transform Pivot")]
        [BranoniaDescription("PivotX description")]
        [BranoniaDisplayName("PivotX")]
        [BranoniaBrowsable(true)]
        public float PivotX
        {
            get { return Transform.PivotX; }
            set { Transform.PivotX = value; }
        }

        [BranoniaDescription("PivotY description")]
        [BranoniaDisplayName("PivotY")]
        [BranoniaCategory("Transform Pivot")]
        [BranoniaBrowsable(true)]
        [BranoniaPropertyIgnore]
        public float PivotY
        {
            get { return Transform.PivotY; }
            set { Transform.PivotY = value; }
        }

        [BranoniaCategory("Transform Pivot")]
        [BranoniaBrowsable(true)]
        [BranoniaPropertyIgnore]
        [BranoniaDescription("PivotZ description")]
        [BranoniaDisplayName("PivotZ")]
        public float PivotZ
        {
            get { return Transform.PivotZ; }
            set { Transform.PivotZ = value; }
        }

        [BranoniaCategory("Transform Position")]
        [BranoniaBrowsable(true)]
        [BranoniaPropertyIgnore]
        [BranoniaDescription("PositionX description")]
        [BranoniaDisplayName("PositionX")]
        public float PositionX
        {
            get { return Transform.PositionX; }
            set { Transform.PositionX = value; }
        }

        [BranoniaPropertyIgnore]
        [BranoniaCategory("Transform Position")]
        [BranoniaDescription("PositionY description")]
        [BranoniaDisplayName("PositionY")]
        [BranoniaBrowsable(true)]
        public float PositionY
        {
            get { return Transform.PositionY; }
            set { Transform.PositionY = value; }
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("PositionZ")]
        [BranoniaDescription("PositionZ description")]
        [BranoniaCategory("Transform Position")]
        [BranoniaPropertyIgnore]
        public float PositionZ
        {
            get { return Transform.PositionZ; }
            set { Transform.PositionZ = value; }
        }

        /// <summary>
        /// Transforms the origin by the full matrix, giving the world-space Z of the object's local
        /// origin.
        /// </summary>
        public float GetFullZ()
        {
            var matrix = GetFullTransform(true);
            var v = Vector.Empty*matrix;
            return v.z;
        }

        /// <summary>
        /// Finds the world position of the local origin, replaces its Z, maps that point back
        /// through the inverse full matrix, and adds the resulting local Z to PositionZ as an
        /// offset.
        /// </summary>
        public void SetFullZ(float z)
        {
            var matrix = GetFullTransform(true);
            var v = Vector.Empty*matrix;
            v.z = z;
            v *= matrix.Inverse();
            PositionZ += v.z;
        }

        [BranoniaBrowsable(true)]
        [BranoniaPropertyIgnore]
        [BranoniaCategory("Transform Position")]
        [BranoniaDisplayName("Absolute position")]
        [BranoniaDescription("Absolute position description")]
        [BranoniaTypeConverter("Vector")]
        public Vector AbsolutePosition
        {
            // Reports the world position of the pivot. If any coordinate is NaN, Vector.Empty is
            // returned instead.
            get
            {
                var v = Transform.Pivot*GetFullTransform();

                if (float.IsNaN(v.x) || float.IsNaN(v.y) || float.IsNaN(v.z))
                {
                    v = Vector.Empty;
                }

                return v;
            }
            // Maps the world value into the parent's space with the inverse of the parent's full
            // matrix (identity for a top-level object) and writes it into Position. NaN results
            // are replaced by Vector.Empty.
            set
            {
                var matrix = Matrix.Identity;
                if (Parent != null)
                {
                    matrix = Parent.GetFullTransform();
                }
                var inv = matrix.Inverse();

                var newv = value*inv;

                if (float.IsNaN(newv.x) || float.IsNaN(newv.y) || float.IsNaN(newv.z))
                {
                    newv = Vector.Empty;
                }

                PositionX = newv.x;
                PositionY = newv.y;
                PositionZ = newv.z;
            }
        }


        [BranoniaDescription("Rotation description")]
        [BranoniaPropertyIgnore]
        [BranoniaCategory("Transform rotation")]
        [BranoniaDisplayName("Rotation")]
        [BranoniaBrowsable(true)]
        [BranoniaTypeConverter("Radians")]
        public float Rotation
        {
            get { return Transform.Rotation; }
            set { Transform.Rotation = value; }
        }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Transform rotation")]
        [BranoniaDisplayName("RotationY")]
        [BranoniaDescription("RotationY description")]
        [BranoniaTypeConverter("Radians")]
        public float RotationY
        {
            get { return Transform.RotationY; }
            set { Transform.RotationY = value; }
        }

        [BranoniaCategory("Transform rotation")]
        [BranoniaDisplayName("RotationX")]
        [BranoniaTypeConverter("Radians")]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("RotationX description")]
        public float RotationX
        {
            get { return Transform.RotationX; }
            set { Transform.RotationX = value; }
        }

        [BranoniaDescription("ScaleX description")]
        [BranoniaDisplayName("ScaleX")]
        [BranoniaBrowsable(true)]
        [BranoniaPropertyIgnore]
        [BranoniaCategory("Transform Scale")]
        public float ScaleX
        {
            get { return Transform.ScaleX; }
            set { Transform.ScaleX = value; }
        }

        [BranoniaCategory("Transform Scale")]
        [BranoniaPropertyIgnore]
        [BranoniaDescription("ScaleY description")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("ScaleY")]
        public float ScaleY
        {
            get { return Transform.ScaleY; }
            set { Transform.ScaleY = value; }
        }

        [BranoniaDescription("ScaleZ description")]
        [BranoniaPropertyIgnore]
        [BranoniaDisplayName("ScaleZ")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Transform Scale")]
        public float ScaleZ
        {
            get { return Transform.ScaleZ; }
            set { Transform.ScaleZ = value; }
        }

        /// <summary>
        /// Parent if there is one, otherwise Layer. IsLocked, IsVisible and Remove go through this
        /// rather than through Parent.
        /// </summary>
        [BranoniaBrowsable(false)]
        public IObjectsList ParentContainer
        {
            get
            {
                IObjectsList obl = Parent;
                return obl ?? Layer;
            }
        }

        [BranoniaBrowsable(false)]
        public Color Color
        {
            get { return _color; }
            set { _color = value; }
        }

        private Color _color = Color.White;

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("Visible")]
        [BranoniaDescription("Visible description")]
        [BranoniaCategory("Visual properties")]
        public bool Visible
        {
            get { return _visible; }
            // Every assignment, even of the same value, runs ApplyVisibility, which may hide
            // siblings.
            set
            {
                _visible = value;
                ApplyVisibility();
            }
        }

        [BranoniaBrowsable(false)]
        public bool GetRenderOnChildsRender()
        {
            return _renderOnChildsRender;
        }

        [BranoniaBrowsable(false)]
        public void SetRenderOnChildsRender(bool value)
        {
            _renderOnChildsRender = value;
        }

        /// <summary>
        /// Keeps sibling visibility exclusive. When the parent's ChildsVisibility is not All and
        /// this object becomes visible, every other child of the parent is set invisible. Hiding a
        /// sibling re-enters ApplyVisibility but stops at the !_visible check, so nothing cascades.
        /// An object not yet in Parent.Childs is skipped.
        /// </summary>
        private void ApplyVisibility()
        {
            if (Parent == null) return;
            if (Parent.ChildsVisibility == ChildsVisibility.All) return;

            if (!_visible) return;

            if (!Parent.Childs.Contains(this)) return;

            foreach (var child in Parent.Childs)
            {
                if (child != this)
                {
                    child.Visible = false;
                } //end if
            } //end foreach            
        }

        [BranoniaDisplayName("Locked")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Visual properties")]
        [BranoniaDescription("Locked description")]
        public bool Locked { get; set; }

        [BranoniaBrowsable(false)]
        public OneTimeActionUpdateFrame UpdateFramAction
        {
            get { return _updateFrameAction; }
        }

        /// <summary>
        /// These nested classes let the scene's one-time action queues call back into a
        /// VisualObject. Each instance belongs to one object, and Sender must be set before it is
        /// queued.
        /// </summary>
        public class OneTimeActionApplyTransformChanged : IOneTimeAction
        {
            public VisualObject Sender;

            public void Action()
            {
                Sender.ApplyTransformChanged();
            }
        }

        public class OneTimeActionApplyChanges : IOneTimeAction
        {
            public VisualObject Sender;

            public void Action()
            {
                Sender.ApplyChanged();
            }
        }


        public class OneTimeActionApplyAnimiation : IOneTimeAction
        {
            public VisualObject Sender;

            public void Action()
            {
                Sender.ApplyAnimiation();
            }
        }

        /// <summary>
        /// Calls UpdateFrame on a Prefab and needs Sender, Camera and Renderer all set before
        /// Action runs.
        /// </summary>
        public class OneTimeActionUpdateFrame : IOneTimeAction
        {
            public Prefab Sender;
            public CameraBase Camera;
            public IAbstractRenderer Renderer;

            public void Action()
            {
                Sender.UpdateFrame(Camera, Renderer);
            }
        }

        private readonly OneTimeActionApplyTransformChanged _applyTransformChanged = new OneTimeActionApplyTransformChanged();

        private readonly OneTimeActionApplyChanges _applyChanges = new OneTimeActionApplyChanges();
        private Layer _layer;

        /// <summary>
        /// Scratch transform that GetFullTransform reuses for each rebuild of the local matrix.
        /// </summary>
        private ObjectTransform _calcTransform = new ObjectTransform();
        /// <summary>
        /// Accumulated relative animation offsets from the last ApplyAnimiation; GetFullTransform
        /// combines it with Transform.
        /// </summary>
        private ObjectTransform _animationTransform = new ObjectTransform();
        private readonly List<AnimationContainer> _animationBuffer = new List<AnimationContainer>();
        private readonly OneTimeActionApplyAnimiation _applyAnimiation = new OneTimeActionApplyAnimiation();
        private OneTimeActionUpdateFrame _updateFrameAction = new OneTimeActionUpdateFrame();
        /// <summary>
        /// ApplyAnimiation clears this and then assigns it to _animationTransform, so after the
        /// first pass both fields refer to one instance, and each later pass starts by clearing the
        /// live offsets. Reset gives _animationTransform a separate instance again.
        /// </summary>
        private readonly ObjectTransform _newTransform = new ObjectTransform();
        /// <summary>
        /// Local matrix cached by the last rebuild in GetFullTransform. GetLocalTransform returns
        /// it as it is, so it is only as current as the last GetFullTransform call.
        /// </summary>
        private Matrix _localTransform = Matrix.Identity;

        internal Vector TerrainNormal = Vector.AxisY;
        /// <summary>
        /// Script variables keyed by name; Reset clears them.
        /// </summary>
        internal Dictionary<string, object> Variables = new Dictionary<string, object>();

        /// <summary>
        /// Drops buffered containers, clears the accumulated animation offset and removes a queued
        /// ApplyAnimiation. Scene must not be null.
        /// </summary>
        public void ClearAnimationBuffer()
        {
            _animationBuffer.Clear();
            _animationTransform.Clear();
            Scene.RemoveOneTimeActions(_applyAnimiation);
        }

        /// <summary>
        /// A container already in the buffer (by List.Contains) is not added again. Only containers
        /// with RiseEvents queue ApplyAnimiation; the others wait in the buffer until something
        /// else applies it.
        /// </summary>
        public void PushAnimation(AnimationContainer container)
        {
            if (_animationBuffer.Contains(container))
                return;
            _applyAnimiation.Sender = this;
            _animationBuffer.Add(container);
            if (container.RiseEvents)
                Scene.AddOneTimeAction(_applyAnimiation);
        }

        [BranoniaBrowsable(true)]
        [BranoniaDescription("StaticRendering description")]
        [BranoniaDisplayName("StaticRendering")]
        [BranoniaCategory("Optimization properties")]
        public bool StaticRendering { get; set; }

        /// <summary>
        /// Folds every buffered container, in order, into one pass. Absolute containers write
        /// origin plus offset straight into Transform, so a later one overrides an earlier one.
        /// Relative containers add their offsets into the accumulated transform. Z always comes
        /// from Transform.Position, and colors multiply starting from white. Example: relative
        /// position offsets (1,0) and (2,3) give an animation offset of (3,3). The buffer is empty
        /// afterwards.
        /// </summary>
        public void ApplyAnimiation()
        {
            if (_animationBuffer.Count == 0)
                return;
            var absolute = _newTransform;
            absolute.Clear();
            var color = Color.White;
            var changeColor = false;
            var rise = false;
            var joint = false;

            for (var i = 0; i < _animationBuffer.Count; i++)
            {
                if (_animationBuffer[i].Joint)
                {
                    joint = true;
                }
                if (_animationBuffer[i].RiseEvents)
                {
                    rise = true;
                }

                var origin = _animationBuffer[i].Origin;
                var offset = _animationBuffer[i].Offset;
                color *= _animationBuffer[i].Color;

                if (_animationBuffer[i].IsAbsolute)
                {
                    var p = origin.Position + offset.Position;
                    p.z = Transform.Position.z;
                    Transform.Position = p;
                    Transform.Scale = origin.Scale + offset.Scale;
                    Transform.Pivot = origin.Pivot + offset.Pivot;
                    Transform.Rotation = origin.Rotation + offset.Rotation;
                }
                else
                {
                    var p = absolute.Position + offset.Position;
                    p.z = Transform.Position.z;
                    absolute.Position = p;
                    absolute.Scale += offset.Scale;
                    absolute.Pivot += offset.Pivot;
                    absolute.Rotation += offset.Rotation;
                }
                if (_animationBuffer[i].ChangeColor)
                {
                    changeColor = true;
                }
            }
            _animationBuffer.Clear();
            _animationTransform = absolute;

            // If any container asked for a joint and the object has a physics body, the body
            // becomes dynamic, and a fixed joint, created once and kept in AnimationJoint, is
            // moved to the animated position.
            if (Body != null && joint)
            {
                Body.BodyType = BranoniaBodyType.Dynamic;
                if (AnimationJoint == null)
                {
                    AnimationJoint = Body.AddFixedJoint();
                }
                Vector v = Transform.Position + _animationTransform.Position;
                AnimationJoint.SetPosition(v);
            }

            // Color is written only if some container set ChangeColor. Events are raised only if
            // some container set RiseEvents: RiseChanged after a color change,
            // RiseTransformChanged otherwise.
            if (changeColor)
            {
                Color = color;
                if (rise)
                    RiseChanged();
            }
            else
            {
                if (rise)
                    RiseTransformChanged();
            }
        }

        [BranoniaBrowsable(false)]
        [BranoniaDefaultValue("()=>new RenriNex.Objects.Models.ObjectTransform()")]
        public ObjectTransform Transform { get; set; }

        /// <summary>
        /// The parent's value comes from GetFullColor, so the edit-mode dimming is applied at every
        /// level. Example: with a disabled parent in edit mode, the parent's alpha is quartered,
        /// and the child, also not IsEnabled, quarters the product again, giving about 1/16.
        /// </summary>
        private Color GetFullColorInternal()
        {
            if (Parent == null) return Color;
            return Color * Parent.GetFullColor();
        }

        /// <summary>
        /// Outside play mode, an object that is not IsEnabled (itself or through an ancestor) has
        /// its alpha byte divided by four with integer division: 255 becomes 63.
        /// </summary>
        public Color GetFullColor()
        {
            var c = GetFullColorInternal();
            if (Package != null && Package.PlayMode) return c;
            if (!IsEnabled)
                c.A /= 4;
            return c;
        }

        /// <summary>
        /// Product of Transform.Scale up the parent chain; animation offsets are not included.
        /// </summary>
        public Vector GetFullScale()
        {
            if (Parent == null) return Transform.Scale;
            return Transform.Scale*Parent.GetFullScale();
        }

        /// <summary>
        /// Sum of Transform.Rotation up the parent chain; animation rotation is not included.
        /// </summary>
        public float GetFullRotation()
        {
            if (Parent == null) return Transform.Rotation;
            return Transform.Rotation + Parent.GetFullRotation();
        }

        public virtual Matrix GetLocalTransform()
        {
            return _localTransform;
        }

        /// <summary>
        /// Composes local times parent recursively, so the result maps local coordinates to world
        /// space for the whole Parent chain; layers add nothing. With OptimizeTransfroms on and no
        /// pending changes, the cached local matrix is reused. Otherwise the local matrix is
        /// rebuilt from Transform plus the animation offsets and cached, and both transforms are
        /// marked not updated.
        /// </summary>
        public virtual Matrix GetFullTransform(bool useAnchors = true)
        {
            if (OptimizeTransfroms && !IsLocalTransformUpdated)
            {
                if (Parent == null)
                    return _localTransform;
                return _localTransform * Parent.GetFullTransform(useAnchors);
            }

            var newPosition = new Vector(Transform.Position.x, Transform.Position.y, Transform.Position.z);
            var play = false;
            if (Package != null) play = Package.PlayMode;

            // Anchors apply only in play mode, with a scene, when useAnchors is true. Left plus
            // right scales the X distance from the camera position by the width ratio. Left-only
            // shifts left by half the extra width, and right-only shifts right by it. Example:
            // original width 800 and current width 1000 give camMiddle 100, so a left-anchored
            // object at x=50 is placed at -50.
            if (HasAnchor() && useAnchors && ActualScene != null && play)
            {
                var camera = ActualScene.Camera;

                var viewPortWidth = camera.Width;
                var localViewPortWidth = camera.OriginViewPortWidth;
                var camMiddle = (viewPortWidth - localViewPortWidth)*0.5f;

                if (AnchorLeft && AnchorRight)
                {
                    newPosition.x = camera.PositionX + (newPosition.x - camera.PositionX)*viewPortWidth/localViewPortWidth;
                }
                else if (AnchorLeft)
                {
                    newPosition.x = newPosition.x - camMiddle;
                    if (AnchorSafeZone)
                        newPosition.x = newPosition.x + ActualScene.SafeZoneLeft;
                }
                else if (AnchorRight)
                {
                    newPosition.x = newPosition.x + camMiddle;
                    if (AnchorSafeZone)
                        newPosition.x = newPosition.x - ActualScene.SafeZoneLeft;
                }
            }
            // Any Z in the animation transform is forced to zero, so it never reaches the composed
            // position.
            if (!MathF.Equal(_animationTransform.PositionZ, 0, 0.00000001f)) _animationTransform.PositionZ = 0;

            _calcTransform.Pivot = Transform.Pivot + _animationTransform.Pivot;
            _calcTransform.Scale = Transform.Scale*_animationTransform.Scale;
            _calcTransform.Position = newPosition + _animationTransform.Position;
            _calcTransform.Rotation = Transform.Rotation + _animationTransform.Rotation;
            _calcTransform.RotationY = Transform.RotationY + _animationTransform.RotationY;
            _calcTransform.RotationX = Transform.RotationX + _animationTransform.RotationX;
            _calcTransform.SetExtraScaleX(Transform.ExtraScaleX);
            _calcTransform.SetExtraScaleY(Transform.ExtraScaleY);

            _localTransform = _calcTransform.ToMatrix();
            Matrix result;
            if (Parent == null)
            {
                result = _localTransform;
            }
            else
            {
                result = _localTransform*Parent.GetFullTransform(useAnchors);
            }
            // Clearing the updated flags here lets the OptimizeTransfroms shortcut reuse
            // _localTransform on later calls. Any change to Transform has to mark it updated again
            // to be seen.
            _animationTransform.SetUpdated(false);
            Transform.SetUpdated(false);
            return result;
        }

        [BranoniaBrowsable(false)]
        public bool IsLocalTransformUpdated
        {
            get { return Transform.IsUpdated || _animationTransform.IsUpdated; }
        }

        private bool HasAnchor()
        {
            return AnchorLeft || AnchorRight || AnchorTop || AnchorBottom;
        }

        /// <summary>
        /// Keeps the pivot in place in world space: its world position is expressed in the new
        /// parent's space and stored as Position before the link changes. Rotation and scale stay
        /// local values. A non-null parent clears Layer, while null keeps the current Layer. Childs
        /// is not modified here.
        /// </summary>
        public void SetParent(VisualObject parent)
        {
            var fp = GetFullTransform();
            if (parent != null)
                fp *= parent.GetFullTransform().Inverse();
            var p = Transform.Pivot*fp;
            Transform.Position = p;

            Parent = parent;
            if (Parent != null)
            {
                Layer = null;
            }
        }

        /// <summary>
        /// Raises the before-add events, reparents the value (which rewrites its position) and
        /// appends it, then raises the after-add events. The value is not removed from any earlier
        /// container here. Package must not be null.
        /// </summary>
        public void AddObject(VisualObject value)
        {
            Package.RiseEvents(this, value,
                Package.Delegate.VisualObject.Add, Package.Delegate.VisualObject.AddOrRemove);
            {
                value.SetParent(this);
                Childs.Add(value);
            }
            Package.RiseEvents(this, value,
                Package.Delegate.VisualObject.Added, Package.Delegate.VisualObject.AddedOrRemoved);
        }

        /// <summary>
        /// If position is not a child, IndexOf returns -1 and the value is inserted at index 0.
        /// </summary>
        public void InsertAfter(VisualObject position, VisualObject value)
        {
            Package.RiseEvents(this, value,
                Package.Delegate.VisualObject.Add, Package.Delegate.VisualObject.AddOrRemove);
            {
                value.SetParent(this);
                var index = Childs.IndexOf(position);
                Childs.Insert(index + 1, value);
            }

            Package.RiseEvents(this, value,
                Package.Delegate.VisualObject.Added, Package.Delegate.VisualObject.AddedOrRemoved);
        }

        /// <summary>
        /// A position that is not a child also inserts at the front, through the clamp to 0.
        /// </summary>
        public void InsertBefore(VisualObject position, VisualObject value)
        {
            Package.RiseEvents(this, value,
                Package.Delegate.VisualObject.Add, Package.Delegate.VisualObject.AddOrRemove);
            {
                var index = Childs.IndexOf(position);
                if (index < 0)
                    index = 0;
                value.SetParent(this);
                Childs.Insert(index, value);
            }

            Package.RiseEvents(this, value,
                Package.Delegate.VisualObject.Added, Package.Delegate.VisualObject.AddedOrRemoved);
        }

        /// <summary>
        /// Only removes the value from Childs between the remove events. Its Parent field and
        /// Transform stay as they were, and no update or physics cleanup happens here.
        /// </summary>
        public void RemoveObject(VisualObject value)
        {
            Package.RiseEvents(this, value,
                Package.Delegate.VisualObject.Remove, Package.Delegate.VisualObject.AddOrRemove);
            {
                Childs.Remove(value);
            }

            Package.RiseEvents(this, value,
                Package.Delegate.VisualObject.Removed, Package.Delegate.VisualObject.AddedOrRemoved);
        }

        public int IndexOf(VisualObject value)
        {
            return Childs.IndexOf(value);
        }

        /// <summary>
        /// In play mode nothing is locked. Otherwise an object is locked if it or any container
        /// above it is, and an object with no container is never locked, even with Locked set.
        /// </summary>
        [BranoniaBrowsable(false)]
        public bool IsLocked
        {
            get
            {
                if (ParentContainer == null) return false;
                if (Package != null && Package.PlayMode) return false;
                return Locked || ParentContainer.IsLocked;
            }
        }

        /// <summary>
        /// In play mode, an object whose own Enabled is false is invisible whatever Visible says; a
        /// disabled ancestor hides it through the ParentContainer recursion. An object with no
        /// container counts as visible even when Visible is false.
        /// </summary>
        [BranoniaBrowsable(false)]
        public bool IsVisible
        {
            get
            {
                if (Package != null && Package.PlayMode && !Enabled) return false;
                if (ParentContainer == null) return true;
                return Visible && ParentContainer.IsVisible;
            }
        }

        [BranoniaBrowsable(false)]
        public override bool IsEnabled
        {
            get
            {
                if (Parent != null)
                    return Enabled && Parent.IsEnabled;
                return Enabled;
            }
        }

        [BranoniaCategory("Visual properties")]
        [BranoniaDescription("Enabled description")]
        [BranoniaDisplayName("Enabled")]
        [BranoniaBrowsable(true)]
        public virtual bool Enabled { get; set; }

        private bool _highLighted;

        [BranoniaBrowsable(true)]
        [BranoniaDescription("HighLighted description")]
        [BranoniaDisplayName("HighLighted")]
        [BranoniaCategory("Visual properties")]
        public bool HighLighted
        {
            get { return _highLighted; }
            set
            {
                if (_highLighted != value)
                {
                    _highLighted = value;
                }
                _highLighted = value;
            }
        }

        [BranoniaDescription("HighLightColor description")]
        [BranoniaDisplayName("HighLightColor")]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Visual properties")]
        public Color HighLightColor { get; set; }

        /// <summary>
        /// Inherited down the parent chain: an object is highlighted if it or any ancestor is,
        /// unless the package has highlighting turned off.
        /// </summary>
        [BranoniaBrowsable(false)]
        public bool IsHighLighted
        {
            get
            {
                if (Package != null && !Package.EnableHighlighting)
                    return false;

                if (Parent != null)
                    return Parent.IsHighLighted || _highLighted;
                return _highLighted;
            }
        }

        public byte StencilMask { get; set; }

        /// <summary>
        /// Takes the mask of the nearest ancestor that implements IStencilMask, or 0 if there is
        /// none; the object's own type is not checked. The value is stored, so it has to be
        /// recomputed after reparenting.
        /// </summary>
        public void UpdateStencilMask()
        {
            StencilMask = 0;
            var p = this.GetParent<IStencilMask>();
            if (p != null)
            {
                StencilMask = p.Mask;
            }
        }

        /// <summary>
        /// Marks the object initialized and registers its stored tags with the scene; from then on
        /// the Tags setter updates the scene dictionary directly. A second call adds no duplicates
        /// because of AddTags' checks.
        /// </summary>
        public virtual void Load()
        {
            _initialized = true;
            AddTags(Tags);
        }

        /// <summary>
        /// Each animation is created on first .Value access, bound to this object, set to block
        /// interactions and set to update while invisible. Reset and SaveLocalState access all
        /// five.
        /// </summary>
        private void Init()
        {
            Transform = new ObjectTransform();
            Visible = true;
            Locked = false;
            Enabled = true;

            _alphaAnimation = new Lazy<AlphaAnimation>(() =>
                new AlphaAnimation {Object = this, BlockInteractions = true, UpdateInvisible = true});
            _colorAnimation = new Lazy<ColorAnimation>(() =>
                new ColorAnimation {Object = this, BlockInteractions = true, UpdateInvisible = true});
            _translateAnimation = new Lazy<PositionAnimation>(() =>
                new PositionAnimation {Object = this, BlockInteractions = true, UpdateInvisible = true});
            _rotateAnimation = new Lazy<RotationAnimation>(() =>
                new RotationAnimation {Object = this, BlockInteractions = true, UpdateInvisible = true});
            _scaleAnimation = new Lazy<ScaleAnimation>(() =>
                new ScaleAnimation {Object = this, BlockInteractions = true, UpdateInvisible = true});
        }

        #region Layout

        #endregion

        #region Animations

        private Lazy<AlphaAnimation> _alphaAnimation;
        private Lazy<ColorAnimation> _colorAnimation;
        private Lazy<PositionAnimation> _translateAnimation;

        private Lazy<RotationAnimation> _rotateAnimation;
        private Lazy<ScaleAnimation> _scaleAnimation;

        #endregion

        internal bool EnableControllers = true;

        #region ColliderAndPhysics

        private BranoniaBody _body;

        [BranoniaPropertyIgnore]
        internal BranoniaBody Body
        {
            get { return _body; }
            // Assigning null first removes the current body from the scene's physics world.
            // Assigning a new body over an existing one only replaces the field.
            set
            {
                if (value == null)
                {
                    RemoveBody();
                }
                _body = value;
            }
        }

        [BranoniaBrowsable(false)]
        public BranoniaBody PhisicalBody
        {
            get { return Body; }
        }

        public bool GetIgnorePhysixUpdate()
        {
            return _ignorePhysix;
        }

        public void SetIgnorePhysixUpdate(bool value)
        {
            _ignorePhysix = value;
        }

        private bool _ignorePhysix;


        [BranoniaCategory("Physics")]
        [BranoniaDescription("DynamicBody description")]
        [BranoniaDisplayName("DynamicBody")]
        [BranoniaBrowsable(true)]
        public bool DynamicBody { get; set; }

        [BranoniaCategory("Physics")]
        [BranoniaDescription("FixedRotation description")]
        [BranoniaDisplayName("FixedRotation")]
        [BranoniaBrowsable(true)]
        public bool FixedRotation { get; set; }

        /// <summary>
        /// Map from sensor name to container, built by CreateCollider; null until a Sensor
        /// component is found.
        /// </summary>
        internal Dictionary<string, SensorContainer> Sensors = null;


        internal List<BranoniaFixture> PhysicsFixtures;

        [BranoniaBrowsable(false)]
        public virtual bool DisplayChilds
        {
            get { return true; }
        }

        /// <summary>
        /// The velocity getters return 0, and the setters do nothing, when the object has no
        /// physics body.
        /// </summary>
        public float GetVelocityX()
        {
            if (Body == null) return 0;
            return Body.LinearVelocity.x;
        }

        public float GetVelocityY()
        {
            if (Body == null) return 0;
            return Body.LinearVelocity.y;
        }

        public void SetVelocityX(float x)
        {
            if (Body == null) return;
            Body.LinearVelocityX = x;
        }

        public void SetVelocityY(float y)
        {
            if (Body == null) return;
            Body.LinearVelocityY = y;
        }

        public void SetVelocity(Vector velocity)
        {
            if (Body == null) return;
            Body.LinearVelocity = velocity;
        }

        /// <summary>
        /// Works on the field directly, so the Body setter's null path is not re-entered. Scene
        /// must not be null while a body exists.
        /// </summary>
        public void RemoveBody()
        {
            if (_body != null)
            {
                Scene.GetWorld().RemoveBody(_body);
                _body = null;
            }
        }

        /// <summary>
        /// Creates a body at the local Transform position and rotation, dynamic or static according
        /// to DynamicBody, with this object passed as its owner. The inverse of the unscaled XY
        /// matrix is stored in TransformFixtures. Does nothing if a body already exists; Scene must
        /// not be null.
        /// </summary>
        public void CreateBody()
        {
            if (Body == null)
            {
                var pos = Transform.Position;
                Body = Scene.GetWorld().CreateBody(pos, Transform.Rotation,
                    DynamicBody ? BranoniaBodyType.Dynamic : BranoniaBodyType.Static, this);
                Body.FixedRotation = FixedRotation;

                Body.TransformFixtures = Transform.ToMatrixXYNonScale().Inverse();
            }
        }

        #endregion

        /// <summary>
        /// Adds or overwrites. GetVariable returns null both for a missing name and for a stored
        /// null.
        /// </summary>
        public void SetVariable(string name, object value)
        {
            if (!Variables.ContainsKey(name))
            {
                Variables.Add(name, value);
                return;
            }
            Variables[name] = value;
        }

        public object GetVariable(string name)
        {
            if (Variables.ContainsKey(name))
                return Variables[name];
            return null;
        }

        /// <summary>
        /// Unregisters v, each of its components and, recursively, its whole subtree from the
        /// scene's update list, stopping animations and sounds along the way. It works on v rather
        /// than this, so any object in the same scene can call it.
        /// </summary>
        public void RemoveUpdateObject(VisualObject v)
        {
            Scene.RemoveUpdateObject(v);
            foreach (var com in v.Components)
            {
                (com as BasicAnimation)?.Stop();
                (com as SoundComponent)?.Stop();
                Scene.RemoveUpdateObject(com);
            }
            foreach (var child in v.Childs)
                RemoveUpdateObject(child);
        }

        #region ModernSerializer

        /// <summary>
        /// Child order is the order that every traversal, search and insertion method here follows.
        /// </summary>
        [BranoniaDefaultValue("()=>new System.Collections.Generic.List<RenriNex.Objects.Models.Abstracts.VisualObject>()")]
        public List<VisualObject> Childs = new List<VisualObject>();

        #endregion

        #region Runtime

        /// <summary>
        /// Detaches from the container first, then unregisters the subtree. Scene has to resolve
        /// after the detach, which holds for a child because RemoveObject leaves its Parent field
        /// set.
        /// </summary>
        public void Remove()
        {
            ParentContainer?.RemoveObject(this);
            RemoveUpdateObject(this);
        }

        /// <summary>
        /// Parent and Layer are cleared around the serializer call so that no upward link is
        /// serialized. They are then restored on the original and copied to the clone, which is not
        /// added to any Childs list. ForeachVisualObject relinks each cloned child's Parent and
        /// instantiates behaviors for the whole subtree.
        /// </summary>
        public VisualObject FastClone(CloneArgs e)
        {
            var layer = Layer;
            var parent = Parent;
            Layer = null;
            Parent = null;

            var clone = StaticSerializer.Clone(this, e) as VisualObject;

            Layer = layer;
            Parent = parent;
            if (clone == null) return null;
            clone.Layer = Layer;
            clone.Parent = Parent;
            clone.ForeachVisualObject(InstanciateBehaviorsAction);
            return clone;
        }

        /// <summary>
        /// Same sequence as FastClone, using the runtime serializer.
        /// </summary>
        public VisualObject ModernClone(RuntimeSerializerConfig e)
        {
            var layer = Layer;
            var parent = Parent;
            Layer = null;
            Parent = null;

            var clone = RuntimeSerializer.Default.Clone(this, e) as VisualObject;

            Layer = layer;
            Parent = parent;
            if (clone == null) return null;
            clone.Layer = Layer;
            clone.Parent = Parent;
            clone.ForeachVisualObject(InstanciateBehaviorsAction);
            return clone;
        }

        private void InstanciateBehaviorsAction(VisualObject visual)
        {
            visual.InstanciateBehavior();
        }

        /// <summary>
        /// Same detach-and-restore pattern around base.Clone, and EntityVariable components on the
        /// copy are loaded. Unlike FastClone and ModernClone, behaviors are not instantiated here.
        /// </summary>
        public override BasicObject Clone()
        {
            var layer = Layer;
            var parent = Parent;
            Layer = null;
            Parent = null;

            var result = base.Clone() as VisualObject;

            if (result != null)
                foreach (var component in result.Components)
                {
                    var var = component as EntityVariable;
                    if (var != null) var.Load();
                }

            Layer = layer;
            Parent = parent;
            if (result == null) return null;
            result.Layer = Layer;
            result.Parent = Parent;
            return result;
        }

        /// <summary>
        /// Clones the object, gives the copy a generated name, and adds it to the same parent or,
        /// at top level, to the same layer. A clone of an object with neither is returned without
        /// being added anywhere.
        /// </summary>
        public VisualObject AddClone()
        {
            VisualObject parent = Parent;
            Layer lay = Layer;
            var cloneObject = Clone() as VisualObject;
            if (cloneObject == null) return null;
            cloneObject.Name = NameGenerator.GenerateName(cloneObject.GetType());

            if (parent != null)
                parent.AddObject(cloneObject);
            else if (lay != null)
                lay.AddObject(cloneObject);
            return cloneObject;
        }

        /// <summary>
        /// Pre-order: the action sees this object, then each child subtree (when DisplayChilds is
        /// true or HiddenChilds is requested), and only then this object's non-null components.
        /// </summary>
        public void Foreach(Action<BasicObject> action, ForeachMode mode = ForeachMode.None)
        {
            action(this);

            if (DisplayChilds || mode.HasFlag(ForeachMode.HiddenChilds))
            {
                foreach (var child in Childs)
                    child.Foreach(action, mode);
            }

            foreach (var cmp in Components)
                if (cmp != null)
                    action(cmp);
        }

        /// <summary>
        /// Same depth-first descendant search as FindObjectByName, comparing Id; the object itself
        /// is not checked.
        /// </summary>
        public VisualObject FindObjectById(string name)
        {
            foreach (var child in Childs)
            {
                if (child.Id == name)
                {
                    return child;
                }

                var res = child.FindObjectById(name);
                if (res != null)
                    return res;
            }

            return null;
        }


        /// <summary>
        /// Runs only when there is no body yet. Each Fixture or Sensor component calls CreateBody,
        /// which creates a body only once, and is then initialized. Sensors with the same Name
        /// share one SensorContainer, whose Sensor field ends up as the last one. Collision
        /// callbacks are attached only if a body was created.
        /// </summary>
        public virtual void CreateCollider()
        {
            if (Body == null)
            {
                Sensors = null;

                foreach (var com in Components)
                {
                    var fixture = com as Fixture;
                    if (fixture != null)
                    {
                        CreateBody();
                        fixture.Init();
                    }

                    var sensor = com as Sensor;
                    if (sensor != null)
                    {
                        CreateBody();
                        if (Sensors == null)
                            Sensors = new Dictionary<string, SensorContainer>();
                        SensorContainer sc;
                        if (!Sensors.ContainsKey(sensor.Name))
                        {
                            sc = new SensorContainer();
                            Sensors.Add(sensor.Name, sc);
                        }
                        else
                        {
                            sc = Sensors[sensor.Name];
                        }
                        sensor.Init(sc);
                        sc.Sensor = sensor;
                    }
                }

                if (Body != null)
                {
                    Body.OnCollision = OnCollision;
                    Body.OnSeparation = OnSeparation;
                }
            }
        }

        /// <summary>
        /// Ignores pairs where neither fixture is a sensor. For each side whose UserData is a
        /// SensorContainer, the other fixture is forgotten, and the container is deactivated only
        /// when its set becomes empty, so a sensor overlapping several fixtures stays active until
        /// the last one leaves. The sensor component is given the same dictionary.
        /// </summary>
        private void OnSeparation(BranoniaFixture fixtureA, BranoniaFixture fixtureB)
        {
            if (!fixtureA.IsSensor && !fixtureB.IsSensor)
                return;
            SensorContainer sensorA = null;
            SensorContainer sensorB = null;

            if (fixtureA.UserData != null)
            {
                sensorA = fixtureA.UserData as SensorContainer;
            }
            if (fixtureB.UserData != null)
            {
                sensorB = fixtureB.UserData as SensorContainer;
            }

            if (sensorA != null)
            {
                sensorA.Collided.Remove(fixtureB);
                if (sensorA.Collided.Count == 0)
                {
                    sensorA.DeActivated();
                }
                sensorA.Sensor.Collided = sensorA.Collided;
            }
            if (sensorB != null)
            {
                sensorB.Collided.Remove(fixtureA);
                if (sensorB.Collided.Count == 0)
                {
                    sensorB.DeActivated();
                }
                sensorB.Sensor.Collided = sensorB.Collided;
            }
        }

        /// <summary>
        /// Returns false only when both fixtures are sensors; pairs with no sensor return true at
        /// once. In mixed pairs, a sensor container is activated on its first contact, before the
        /// other fixture is recorded, and repeated contacts with the same fixture are stored once.
        /// </summary>
        private bool OnCollision(BranoniaFixture fixtureA, BranoniaFixture fixtureB, BranoniaContact contact)
        {
            if (fixtureA.IsSensor && fixtureB.IsSensor)
                return false;

            if (!fixtureA.IsSensor && !fixtureB.IsSensor)
                return true;


            contact.A = fixtureA;
            contact.B = fixtureB;

            SensorContainer sensorA = null;
            SensorContainer sensorB = null;

            if (fixtureA.UserData != null)
            {
                sensorA = fixtureA.UserData as SensorContainer;
            }
            if (fixtureB.UserData != null)
            {
                sensorB = fixtureB.UserData as SensorContainer;
            }

            if (sensorA != null)
            {
                if (sensorA.Collided.Count == 0)
                {
                    sensorA.Activated(contact);
                }

                if (!sensorA.Collided.ContainsKey(fixtureB))
                {
                    sensorA.Collided.Add(fixtureB, contact);
                }
                sensorA.Sensor.Collided = sensorA.Collided;
            }
            if (sensorB != null)
            {
                if (sensorB.Collided.Count == 0)
                {
                    sensorB.Activated(contact);
                }
                if (!sensorB.Collided.ContainsKey(fixtureA))
                {
                    sensorB.Collided.Add(fixtureA, contact);
                }
                sensorB.Sensor.Collided = sensorB.Collided;
            }

            return true;
        }

        /// <summary>
        /// Reads Collider, so interactive objects may have their colliders rebuilt as a side
        /// effect.
        /// </summary>
        public bool ColliderIsEmpty()
        {
            var c = Collider;
            if (c == null) return true;
            if (c.Empty) return true;
            return false;
        }

        /// <summary>
        /// An empty collider counts as containing every point, while a null one contains none.
        /// Reading Collider may rebuild colliders of interactive objects.
        /// </summary>
        public bool Contains(Vector position)
        {
            var c = Collider;
            if (c == null) return false;
            if (c.Empty) return true;
            return c.Include(position);
        }

        /// <summary>
        /// Visits in sequence, awaiting each action before going deeper. Each child's Parent is set
        /// to this object on the way, so the traversal also makes Parent links match Childs.
        /// </summary>
        public async Task ForeachVisualObjectAsync(Func<VisualObject, Task> action)
        {
            await action(this);
            foreach (var child in Childs)
            {
                child.Parent = this;
                await child.ForeachVisualObjectAsync(action);
            }
        }

        public void ForeachVisualObject(Action<VisualObject> action)
        {
            action(this);
            foreach (var child in Childs)
            {
                child.Parent = this;
                child.ForeachVisualObject(action);
            }
        }

        /// <summary>
        /// Helper for GetBehaviors: collects the object's BehaviorInstance when it is a T.
        /// </summary>
        private static void FiltBehaviors<T>(VisualObject sender, List<T> result) where T : class
        {
            var val = sender.BehaviorInstance as T;
            if (val == null) return;
            result.Add(val);
        }


        /// <summary>
        /// Helper for GetChilds: collects the object itself when it is a T.
        /// </summary>
        private static void FiltObjects<T>(VisualObject sender, List<T> result) where T : class
        {
            var val = sender as T;
            if (val == null) return;
            result.Add(val);
        }

        /// <summary>
        /// Nearest ancestor whose BehaviorInstance is a T. The object's own behavior is not
        /// checked.
        /// </summary>
        public T GetParentBehavior<T>() where T : class
        {
            for (var parent = Parent; parent != null; parent = parent.Parent)
            {
                var val = parent.BehaviorInstance as T;
                if (val != null) return val;
            }

            return null;
        }

        /// <summary>
        /// Includes this object's own behavior first, then those of all descendants in pre-order.
        /// </summary>
        public T[] GetBehaviors<T>() where T : class
        {
            var list = new List<T>();
            ForeachVisualObject<List<T>>(FiltBehaviors, list);
            return list.ToArray();
        }

        /// <summary>
        /// The object itself is tested first, so it leads the result when it is a T, followed by
        /// matching descendants in pre-order.
        /// </summary>
        public T[] GetChilds<T>() where T : class
        {
            var list = new List<T>();
            ForeachVisualObject<List<T>>(FiltObjects, list);
            return list.ToArray();
        }

        public void ForeachVisualObject<T>(Action<VisualObject, T> action, T e)
        {
            action(this, e);
            foreach (var child in Childs)
            {
                child.Parent = this;

                child.ForeachVisualObject(action, e);
            }
        }

        #endregion

        #region Transformation

        #endregion

        #region Helper methods

        public void SetVisible(bool value)
        {
            Visible = value;
        }

        #endregion

        #region Cloning

        protected virtual void OnApplyClone()
        {
        }

        /// <summary>
        /// Runs the OnApplyClone hook on this object before its children, recursively.
        /// </summary>
        public void ApplyClone()
        {
            OnApplyClone();
            foreach (var child in Childs)
            {
                child.ApplyClone();
            }
        }

        #endregion

        #region Limitation

        /// <summary>
        /// Base hooks return the position unchanged; subclasses can override them.
        /// </summary>
        public virtual Vector LimitPosition(Vector position)
        {
            return position;
        }

        public virtual Vector LimitAbsolutePosition(Vector position)
        {
            return position;
        }

        #endregion


        /// <summary>
        /// Unlike the AbsolutePosition setter alone, this applies the transform change
        /// synchronously through ImmediateRiseTransformChanged.
        /// </summary>
        public void SetAbsolutePosition(Vector value)
        {
            AbsolutePosition = value;
            ImmediateRiseTransformChanged();
        }

        public virtual void EditorPostLoad()
        {
        }
    }
}
