/*
 * Supplies the inputs for a shadow: PhisicalWorld, a Mesh2D ShadowMesh, the caster position, an
 * offset, a size, a weight, a centre offset, a ReverseDirection flag and a Time value.
 */
using System;

using RenriNex.Physics.Portable;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Entities;
using RenriNex.Mathematics;

namespace RenriNex.Objects.Behaviors.Helpers {
    public interface IShadowCaster {
        BranoniaWorld PhisicalWorld {get;}
        Mesh2D ShadowMesh { get; }
        Vector CasterPosition { get; } 
        float ShadowOffset { get; } 
        Boolean ReverseDirection { get; }
        float Time { get; }
        float ShadowSize { get; } 
        float ShadowWeight { get; }
        float CenterOffset { get; }
    }
}
