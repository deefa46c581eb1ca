/*
 * Surface mesh pieces: the four straight sides, then four corner caps for the top and four for the
 * bottom.
 */
namespace RenriNex.Objects.Models.Entities.CustomObjects.Terrain
{
    public enum SurfaceMeshType
    {
        None,
        Top,
        Left,
        Right,
        Bottom,
        TopCapTopLeft,
        TopCapTopRight,
        TopCapBottomLeft,
        TopCapBottomRight,
        BottomCapTopLeft,
        BottomCapTopRight,
        BottomCapBottomLeft,
        BottomCapBottomRight,

        /// <summary>
        /// Equals 13, the number of entries above it including None, so it stays correct only while
        /// it is the last member.
        /// </summary>
        SurfaceMeshTypeCount
    }
}
