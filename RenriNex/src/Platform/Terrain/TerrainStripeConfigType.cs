/*
 * Enumerates stripe sides starting at one, so zero matches no member.
 */
namespace RenriNex.Platform.Terrain
{
    public enum TerrainStripeConfigType
    {
        Left = 1,
        Right = 2,
        Top = 3,		
        Bottom = 4
    }
}
