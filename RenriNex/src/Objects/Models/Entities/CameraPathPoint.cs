namespace RenriNex.Objects.Models.Entities;

using RenriNex.Core;
using RenriNex.Mathematics;

/// <summary>
/// One point on a camera path. Tension shapes the curve through the point, alongside the view angle
/// and distance.
/// </summary>
[GenerateBooster]
public class CameraPathPoint : ITension
{
    public Vector Position { get; set; }

    /// <summary>
    /// Default tension is the midpoint value 0.5.
    /// </summary>
    [BranoniaDefaultValue("0.5f")]
    public float Tension { get; set; } = 0.5f;

    /// <summary>
    /// Field view angle
    /// </summary>
    [BranoniaDefaultValue("90.0f")]
    public float Fov { get; set; } = 90.0f;

    /// <summary>
    /// Distance from camera to look point
    /// </summary>
    [BranoniaDefaultValue("384.0f")]
    public float CameraDistance { get; set; } = 384.0f;
}
