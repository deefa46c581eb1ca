using RenriNex.Core;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Engine.Graphics.GeometryTree;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Scripting;

namespace RenriNex.Objects.Models.Abstracts
{
    /// <summary>
    /// A control drawn directly by the graphics manager (not batched): the geometry tree asks it
    /// for bounds and Z order, calls UpdateFrame and then ImmediateRender each frame it is seen.
    /// </summary>
    public abstract class ImmediateRenderItem : RenderUpdater, IImmediateRenderItem, IUpdated, IRenderListItem, IBatchGroup
    {
        private CompoundCollider _compoundCollider = new CompoundCollider();
        private readonly SwapAction _swapAction = new SwapAction();

        protected ImmediateRenderItem()
        {
        }

        protected ImmediateRenderItem(Layer layer, string name)
            : base(layer, name)
        {
        }

        /// <summary>
        /// The default collider: subclasses fill its sub colliders in UpdateCollider.
        /// </summary>
        [BranoniaPropertyIgnore]
        [BranoniaBrowsable(false)]
        protected CompoundCollider CompoundCollider
        {
            get { return _compoundCollider; }
        }

        protected override Collider GetCollider()
        {
            return _compoundCollider;
        }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Visual properties")]
        [BranoniaDisplayName("IgnoreLighting")]
        [BranoniaDescription("IgnoreLighting description")]
        public bool IgnoreLighting { get; set; }

        [BranoniaBrowsable(false)]
        public virtual bool CanBeSelected
        {
            get { return IsVisibleForPicker; }
        }

        /// <summary>
        /// Subclasses report the depth of what they draw.
        /// </summary>
        [BranoniaBrowsable(false)]
        public new virtual float ZOrder
        {
            get { return base.ZOrder; }
            set { base.ZOrder = value; }
        }

        /// <summary>
        /// Rebuilds what the item draws from its current state; called by the renderers manager
        /// whenever the object changed.
        /// </summary>
        public new virtual void Updated(UpdatedArgs e)
        {
        }

        public virtual void ImmediateRender(CameraBase camera, IAbstractRenderer batchRenderer)
        {
        }

        /// <summary>
        /// A drawn item schedules the frame update of the nearest prefab whose behaviour wants it,
        /// once per scene pass.
        /// </summary>
        public virtual void UpdateFrame(CameraBase camera, IAbstractRenderer batchRenderer)
        {
            var scene = ActualScene;
            if (scene == null)
                return;
            var parent = Parent;
            while (parent != null)
            {
                var prefab = parent as Prefab;
                if (prefab != null && prefab.BehaviorInstance is IUpdateFrameBehavior)
                {
                    var action = prefab.UpdateFramAction;
                    action.Sender = prefab;
                    action.Camera = camera;
                    action.Renderer = batchRenderer;
                    scene.AddOneTimeAction(action);
                    return;
                }
                parent = parent.Parent;
            }
        }

        public override void SwapBuffers()
        {
        }

        /// <summary>
        /// Schedules SwapBuffers for the scene's next pass; without a scene the swap happens now.
        /// </summary>
        protected void SetupSwapAction()
        {
            var scene = ActualScene;
            if (scene == null)
            {
                SwapBuffers();
                return;
            }
            _swapAction.Item = this;
            scene.AddOneTimeAction(_swapAction);
        }

        public override void UpdateRender(ContentBundle renderEngine)
        {
            Updated(new UpdatedArgs {Content = renderEngine});
        }
    }
}
