/*
 * Declares the values a shadow caster exposes for reading: its physics world, shadow mesh and
 * position, plus offset, size, weight, centre offset, direction flag and time.
 */
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Physics.Portable;

namespace StandartBehaviors.Strongmen.Common.Helpers
{
    public interface IShadowCaster
    {
        BranoniaWorld PhisicalWorld { get; }
        Mesh2D ShadowMesh { get; }
        Vector CasterPosition { get; }
        float ShadowOffset { get; }
        bool ReverseDirection { get; }
        float Time { get; }

        float ShadowSize { get; }
        float ShadowWeight { get; }
        float CenterOffset { get; }
    }
}
