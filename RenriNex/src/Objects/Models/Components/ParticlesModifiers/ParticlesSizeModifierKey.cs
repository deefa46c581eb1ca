/*
 * A size key for ParticlesSizeModifier: a position that the modifier scales by 255 to choose table
 * entries, and a size that defaults to 1.
 */
using System;
using RenriNex.Core;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Components.ParticlesModifiers
{
    [GenerateBooster]
    public class ParticlesSizeModifierKey : IParticlesKey
    {
        public float Position;

        public float SizeValue=1f;

        [BranoniaPropertyIgnore]
        [BranoniaCategory("Visual properties")]
        [BranoniaDisplayName("Size")]
        [BranoniaDescription("Size description")]
        [BranoniaBrowsable(true)]
        public float Size
        {
            get{
                return SizeValue;
            }
            set{
                SizeValue = value;
            }
        }

        [BranoniaBrowsable(false)]
        public Color KeyColor
        {
            get
            {          
                // A grey shade for showing the key: size 1 gives 128, a size of 2 or more clamps
                // to 255, and a negative size gives 0. All four channels, alpha included, share
                // the value.
                var v=(byte)MathF.Clamp(SizeValue*128, 0, 255);
                return new Color(v, v, v, v);
            }
        }

        [BranoniaPropertyIgnore]
        [BranoniaBrowsable(false)]
        public float KeyPosition
        {
            get
            {
                return Position;
            }
            set
            {
                Position = value;
            }
        }
    }
}
