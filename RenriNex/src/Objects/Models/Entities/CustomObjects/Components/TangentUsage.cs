namespace RenriNex.Objects.Models.Entities.CustomObjects.Components
{
    /// <summary>
    /// Describes an using of tangent
    /// </summary>
    public enum TangentUsage : byte
    {
        /// <summary>
        /// Previous tangent
        /// </summary>
        PrevTangent,

        /// <summary>
        /// Next tangent
        /// </summary>
        NextTangent,
    }
}
