/*
 * A particle key: a color marked as not browsable, and a settable position.
 */
using RenriNex.Mathematics;
using RenriNex.Core;

namespace RenriNex.Objects.Models.Components.ParticlesModifiers {
    public interface IParticlesKey {
        [BranoniaBrowsable(false)]
        Color KeyColor { get; }        
        float KeyPosition { get; set; }
    }
}
