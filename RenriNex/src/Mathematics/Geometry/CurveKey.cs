using RenriNex.Core;

namespace RenriNex.Mathematics.Geometry
{
    /// <summary>
    /// Represents a point in a Curve.
    /// </summary>
    [GenerateBooster]
    public class CurveKey
    {
        #region Public Fields

        /// <summary>
        /// The position of the point in the owning Curve. It must be a value between 0 and 1,
        /// and must be greater than the Position of the previous point in the curve.
        /// </summary>
        public float Position;

        /// <summary>
        /// The value of the curve at this point in the Curve.
        /// </summary>
        public float Value;

        #endregion
    }
}
