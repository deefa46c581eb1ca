/*
 * Owns a native terrain factory created in the constructor and released by Dispose. Each
 * CreateStripeBuilder call wraps a new native stripe builder.
 */
using RenriNex.Platform.Terrain;

namespace RenriNex.Platform.Rendering.OpenGL.Terrain
{
    public class TerrainFactory : ITerrainFactory
    {
        private llge.TerrainFactory _factory;

        public TerrainFactory()
        {
            _factory = llge.llge.CreateTerrainFactory();
        }

        public ITerrainStripeBuilder CreateStripeBuilder()
        {
            return new TerrainStripeBuilder(_factory.CreateStripeBuilder());
        }

        public void Dispose()
        {
            _factory.Dispose();
        }
    }
}
