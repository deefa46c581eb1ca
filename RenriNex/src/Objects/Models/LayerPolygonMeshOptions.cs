/*
 * Holds the options a Layer uses when its LayerType is PolygonsMesh. GetResources reports the
 * single Image, which may be null; Layer.GetResources drops null entries.
 */
#region Using Directives

using System.Collections.Generic;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Resources;
using RenriNex.Core;
using System.Collections;

#endregion

namespace RenriNex.Objects.Models
{
    [GenerateBooster]
    public class LayerPolygonMeshOptions : ILayerOptions
    {
        [BranoniaUrl]
        [BranoniaLink]
        public ResourceImage Image { get; set; }

        public int SplinesDetail { get; set; }

        public IEnumerable<Resource> GetResources()
        {
            return new Resource[] { Image };
        }
    }
}
