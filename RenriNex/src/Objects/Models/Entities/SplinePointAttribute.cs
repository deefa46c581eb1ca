/*
 * Settings for one spline point, each defaulting to 1. Tension multiplies the spline's Tension,
 * while WidthL and WidthR scale half the spline Width on the left and right sides of the point.
 */
using RenriNex.Core;
using RenriNex.Objects.Models.Entities;

namespace RenriNex.Objects.Models.Entities
{
    [GenerateBooster]
    public class SplinePointAttribute : ITension
    {
        [BranoniaDefaultValue("1.0f")]
        public float Tension
        {
            get;
            set;
        } = 1f;

        [BranoniaDefaultValue("1.0f")]
        public float WidthL
        {
            get;
            set;
        } = 1f;

        [BranoniaDefaultValue("1.0f")]
        public float WidthR
        {
            get;
            set;
        } = 1f;
    }
}
