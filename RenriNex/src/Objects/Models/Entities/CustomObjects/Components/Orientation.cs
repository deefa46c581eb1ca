namespace RenriNex.Objects.Models.Entities.CustomObjects.Components
{
    /// <summary>
    /// Enum Orientation
    /// </summary>
    public enum Orientation : byte
    {
        /// <summary>
        /// The horizontal
        /// </summary>
        Horizontal,

        /// <summary>
        /// The rotate90
        /// </summary>
        Rotate90,

        /// <summary>
        /// The rotate180
        /// </summary>
        Rotate180,

        /// <summary>
        /// The rotate270
        /// </summary>
        Rotate270,

        /// <summary>
        /// The tangent
        /// </summary>
        Tangent,

        /// <summary>
        /// The previous tangent
        /// </summary>
        PrevTangent,

        /// <summary>
        /// The next tangent
        /// </summary>
        NextTangent,

        /// <summary>
        /// The previous tangent90
        /// </summary>
        PrevTangent90,

        /// <summary>
        /// The next tangent90
        /// </summary>
        NextTangent90,

        /// <summary>
        /// The previous tangent180
        /// </summary>
        PrevTangent180,

        /// <summary>
        /// The next tangent180
        /// </summary>
        NextTangent180, 

        /// <summary>
        /// The previous tangent270
        /// </summary>
        PrevTangent270,

        /// <summary>
        /// The next tangent270
        /// </summary>
        NextTangent270
    }
}
