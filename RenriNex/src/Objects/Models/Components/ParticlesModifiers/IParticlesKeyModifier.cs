/*
 * Edits a particle modifier's keys: add one at a position, remove one, enumerate all of them, and
 * ReCompile.
 */
using System.Collections.Generic;

using RenriNex.Engine.Graphics.Particles;
using RenriNex.Core;

namespace RenriNex.Objects.Models.Components.ParticlesModifiers {
    public interface IParticlesKeyModifier {
        void ReCompile();
        IParticlesKey AddKey(float position);
        void RemoveKey(IParticlesKey key);        
        [BranoniaBrowsable(false)]        
        IEnumerable<IParticlesKey> KeysEnumeration { get; }
    }    
}
