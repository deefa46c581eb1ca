/*
 * Tests render list items against a pick position for selection. One static instance is shared:
 * GetDefault replaces its renderers on every call, and PrepareFilter then stores the camera and
 * gives the geometry select renderer a matrix narrowed to the position. FiltRenderListItem must
 * come after both calls. An item passes when it renders into the narrowed frustum or carries a
 * non-empty interaction collider.
 */
using RenriNex.Engine.Graphics.Batch;
using RenriNex.Engine.Graphics.Batcher;
using RenriNex.Engine.Graphics.GeometryTree;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.Engine.Graphics
{
    public class SelectionFilter
    {
        private CameraBase _camera;
        private IAbstractRenderer _selectRenderer;
        private GeometrySelectRenderer _geometrySelectRenderer;
        
        private static SelectionFilter Default = new SelectionFilter();

        public static SelectionFilter GetDefault(IAbstractRenderer selectRenderer,
            GeometrySelectRenderer geometrySelectRenderer)
        {
            Default.Init(selectRenderer, geometrySelectRenderer);
            return Default;
        }

        private void Init(IAbstractRenderer selectRenderer,GeometrySelectRenderer geometrySelectRenderer)
        {
            _selectRenderer = selectRenderer;
            _geometrySelectRenderer = geometrySelectRenderer;
        }

        public void PrepareFilter(CameraBase camera, Vector position)
        {
            _camera = camera;
            Matrix selectMatrix = Picker.CreateBoundsTransform(_camera.ViewPortWidth, _camera.ViewPortHeight, position);
            _geometrySelectRenderer.ApplyMatrix(selectMatrix, _camera.Transform);
        }

        public bool FiltRenderListItem(IRenderListItem item)
        {
            // Only immediate render items that allow selection can pass; all others return false.
            var rItem = item as IImmediateRenderItem;
            if(rItem == null)
                return false;

            if(!rItem.CanBeSelected)
                return false;

            var iArea = item as IInteractionArea;
            if (iArea != null)
            {
                // Items with a non-empty collider pass without any render test, whatever the pick
                // position.
                if (!iArea.ColliderIsEmpty())
                {
                    return true;
                }
            }

            // Items with their own selection rendering draw into the geometry select renderer; all
            // others fall back to normal immediate rendering into the select renderer.
            var sItem = item as ISelectRenderItem;
            if (sItem != null)
            {
                // Clearing first keeps the previous item's output out of this test.
                _selectRenderer.Clear();
                sItem.SelectRender(_camera, _geometrySelectRenderer);
                if (_geometrySelectRenderer.IsInFrustum)
                {

                    return true;
                }

            }
            else
            {
                _selectRenderer.Clear();
                rItem.ImmediateRender(_camera, _selectRenderer);
                if (_geometrySelectRenderer.IsInFrustum)
                {
                    return true;
                }
            }    
            return false;
        }
    }
}
