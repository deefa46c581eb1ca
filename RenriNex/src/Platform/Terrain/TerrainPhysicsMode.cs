/*
 * Enumerates the physics modes passed to ITerrainStripeBuilder.SetPhysics.
 */
namespace RenriNex.Platform.Terrain
{
    public enum TerrainPhysicsMode
    {
        Top,
        TopBottom,
        All,
        Left
    }
}
