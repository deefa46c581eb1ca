/*
 * Plain data for terrain: a list of named layers, each with a fill that holds one image resource.
 */
using System.Collections.Generic;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Terrain
{
    public class TerrainData
    {
        public List<TerrainDataLayer> Layers = new List<TerrainDataLayer>();
    }

    public class TerrainDataLayer
    {
        public string Name;
        public TerrainDataFill Fill = new TerrainDataFill();
    }

    public class TerrainDataFill
    {
        public ResourceImage Image;
    }
}
