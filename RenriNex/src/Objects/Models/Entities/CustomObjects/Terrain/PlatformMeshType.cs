/*
 * Platform mesh pieces: a repeating tile and the left and right end caps.
 */
namespace RenriNex.Objects.Models.Entities.CustomObjects.Terrain
{
    public enum PlatformMeshType
    {
        None,
        Tile,
        CapLeft,
        CapRight,

        /// <summary>
        /// Equals 4, the number of entries above it including None, so keep it last when adding
        /// members.
        /// </summary>
        PlatformMeshTypeCount
    }
}
