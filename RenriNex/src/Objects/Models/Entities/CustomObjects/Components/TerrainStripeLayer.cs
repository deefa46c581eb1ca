/*
 * Base for components attached to a TerrainStripe that hold an image resource and a render
 * priority. A change to either property calls RiseChanged on the Source, if one is set, so the
 * owner is told. An update or removal of the held image does the same. GetResources refreshes the
 * image reference against the package before reporting it. Derived classes draw themselves in
 * Render.
 */
using System;
using System.Collections.Generic;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.GeometryTree;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Resources;
using RenriNex.Platform;
using RenriNex.Platform.Rendering;
using RenriNex.Core;



namespace RenriNex.Objects.Models.Entities.CustomObjects.Components
{
    public abstract class TerrainStripeLayer : ObjectComponent<TerrainStripe>
    {
        #region Fields (2) 

        private ResourceImage _image;

        private int _renderPriority;

        #endregion Fields 





        #region Properties (2) 



        [BranoniaCategory("TerrainStripeLayer")]
        [BranoniaDisplayName("RenderPriority")]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("RenderPriority description")]
        public int RenderPriority
        {
            get { return _renderPriority; }
            set
            {
                _renderPriority = value;
                // While no Source is set, the setter only stores the value and notifies no one.
                if (Source != null)
                {
                    Source.RiseChanged();
                }
            }
        }

        [BranoniaCategory("Resources")]
        [BranoniaDisplayName("Image")]
        [BranoniaBrowsable(true)]
        [BranoniaDescription("Image description")]
        public ResourceImage Image
        {
            get { return _image; }
            set
            {
                _image = value;
                if (Source != null)
                {
                    Source.RiseChanged();
                }
            }
        }

        #endregion Properties 



        public override IEnumerable<Resource> GetResources()
        {
            // _image is passed by ref so Renew can replace the field; Image is read afterwards, so
            // the array holds whatever Renew left there.
            Resource.Renew(ref _image, Package);
            return new[] { Image };
        }

        public override Type[] GetSupportedClasses()
        {
            return new[] { typeof(TerrainStripe) };
        }

        public override void OnUpdateResource(Resource resource)
        {
            // Resources other than the held image are ignored.
            if (resource != Image)
            {
                return;
            }
            if (Source != null)
            {
                Source.RiseChanged();
            }
        }



        public override void OnRemoveResource(Resource resource)
        {
            if (resource != Image)
            {
                return;
            }
            // Going through the property setter already calls RiseChanged when Source is set, so
            // the call below makes a second notification.
            Image = null;

            if (Source != null)
            {
                Source.RiseChanged();
            }
        }

        public abstract void Render(Renderer renderer);
    }
}
