/*
 * Base for visual controls that hand batched geometry to the renderer. A derived class passes
 * vertices and a texture through SetSpriteBatch, or through its smaller setters. These store
 * converted vertices in the first batch item, cache the scene's render queue, and rebuild the
 * bounds `om` from every vertex position. The z-order is taken from the minimum z of those bounds.
 * GetFullBounds merges these local bounds into the base class's bounds, and Effect chooses the
 * highlight, fog or basic effect from current state. Derived classes must supply GetBounds,
 * SwapBuffers and UpdateRender.
 */
using System.Linq;
using RenriNex.Core;
using RenriNex.Engine.Content;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.GeometryTree;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;
using RenriNex.Platform.Rendering.Effects;



namespace RenriNex.Objects.Models.Abstracts

{
    public abstract class RenderUpdater : VisualControl, IRenderUpdater

    {

        #region Fields (7) 



        /// <summary>
        /// Starts with one item so the index-0 setters work before SetSpriteBatchItems or Batch
        /// replaces the array; an empty replacement array would make those setters throw.
        /// </summary>
        protected BatchItem[] _batchItems = {new BatchItem()};

        protected int _rendeQueue;



        protected float _zOrder;

        private bool _isInFrustum;

        /// <summary>
        /// Holds -1 until a value is assigned through GeometryNodeId.
        /// </summary>
        private int _geometryNodeId = -1;

        #endregion Fields 







        #region Constructors (2) 



        protected RenderUpdater()

        {

        }



        protected RenderUpdater(Layer layer, string name)

            : base(layer, name)

        {

        }

        #endregion Constructors 



        #region Properties (17) 



        [BranoniaBrowsable(false)]

        public Matrix[] Tranfsorms { get; set; }



        [BranoniaBrowsable(false)]

        public Matrix[] RendererTranfsorms { get; set; }



        [BranoniaBrowsable(false)]

        public int RendeQueue

        {

            // Reads Scene.RenderQueue on every call; it does not return the _rendeQueue value that
            // UpdateRenderQueue caches from ActualScene.
            get { return (int)Scene.RenderQueue; }

        }



        [BranoniaBrowsable(false)]

        public virtual bool TransformWithCPU

        {

            get { return false; }

        }



        public int FrameId { get; set; }



        [BranoniaBrowsable(false)]

        public IBatchItem[] BatchItems

        {

            get { return _batchItems; }

        }



        [BranoniaBrowsable(false)]

        public virtual IEffect Effect

        {

            get

            {

                // Highlight is checked first, so a highlighted object in a fogged scene gets the
                // highlight effect, not fog.
                if (HighLighted) return PlatformFacade.Effects.Highlight;

                if (Scene.EnableFog) return PlatformFacade.Effects.Fog;

                return PlatformFacade.Effects.Basic;

            }

        }



        [BranoniaBrowsable(false)]

        public bool Updated { get; set; }



        [BranoniaBrowsable(false)]

        public int StaticRenderingIndex { get; set; }



        [BranoniaBrowsable(false)]

        public float ZOrder

        {

            get { return _zOrder; }

            set { _zOrder = value; }

        }



        [BranoniaPropertyIgnore]

        [BranoniaBrowsable(false)]

        public int GeometryNodeId

        {

            get { return _geometryNodeId; }

            set { _geometryNodeId = value; }

        }

        #endregion Properties 



        #region Methods (14) 



        public override Bounds GetFullBounds()

        {

            Bounds bounds = base.GetFullBounds();

            Bounds localBounds = GetBounds();



            // Invalid local bounds are skipped, so they never stretch the merged box.
            if (localBounds.IsValid())

            {

                bounds.Test(localBounds.Min);

                bounds.Test(localBounds.Max);

            }



            return bounds;

        }



        public bool GetVisiblity()

        {

            return IsVisible;

        }


        public abstract Bounds GetBounds();



        public virtual void Render(Renderer renderer) { }



        public abstract void SwapBuffers();



        protected void SetSpriteBatchedVertices(SpriteBatchedVertex[] value)

        {

            // This overload leaves the item's RenderCount as it was.
            _batchItems[0].Vertices = value.ToRenderVertices();

        }



        protected void SetSpriteBatchedVertices(SpriteBatchedVertex[] value, int count)

        {

            _batchItems[0].Vertices = value.ToRenderVertices();

            _batchItems[0].RenderCount = count;

        }



        protected void SetSpriteBatchItems(BatchItem[] value)

        {

            _batchItems = value;

        }



        protected void SetBounds()

        {

            // Resets the box, then grows it by every vertex of every batch item, so it covers all
            // items and not only the first.
            om.Clear();

            for (int i = 0; i < _batchItems.Length; i++)

            {

                for (int j = 0; j < _batchItems[i].Vertices.Length; j++)

                {

                    om.Test(_batchItems[i].Vertices[j].Position);

                }

            }



            // The z-order becomes the lowest z among all the vertices just tested.
            _zOrder = om.Min.z;

        }



        protected void SetBounds(Bounds bounds)

        {

            om = bounds;

            _zOrder = om.Min.z;

        }



        protected void SetBounds(Vector center, float r)

        {

            om.Min = center - r;

            om.Max = center + r;



            // Whatever the radius did to the z components, both are forced to center.z, which
            // leaves a box that is flat in z.
            om.Min.z = om.Max.z = center.z;



            _zOrder = om.Min.z;

        }



        protected void SetSpriteBatchedTexture(Texture texture)

        {

            _batchItems[0].Texture = texture;

        }



        protected void UpdateRenderQueue()

        {

            _rendeQueue = (int)ActualScene.RenderQueue;

        }



        protected void SetSpriteBatch(SpriteBatchedVertex[] value, Texture texture)

        {

            // Order matters: SetBounds runs last so it measures the vertices stored just above,
            // not the previous geometry.
            SetSpriteBatchedVertices(value);

            SetSpriteBatchedTexture(texture);

            UpdateRenderQueue();

            SetBounds();

        }



        protected void SetSpriteBatch(SpriteBatchedVertex[] value, int count, Texture texture)

        {

            SetSpriteBatchedVertices(value, count);

            SetSpriteBatchedTexture(texture);

            UpdateRenderQueue();

            SetBounds();

        }

        public abstract void UpdateRender(ContentBundle renderEngine);


        [BranoniaPropertyIgnore]

        [BranoniaBrowsable(false)]

        public BatchItem[] Batch

        {

            // Returns the same array as BatchItems; the setter replaces it just as
            // SetSpriteBatchItems does.
            get { return _batchItems; }

            set { _batchItems = value; }

        }
        #endregion Methods 



    }

}
