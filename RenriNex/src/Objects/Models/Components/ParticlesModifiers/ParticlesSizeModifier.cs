/*
 * Builds a particle size table from keys placed by the user. Each key gives a size at a position,
 * and OnCompile fills SizeMap by linear interpolation between neighbouring keys after scaling
 * positions by 255. Keys are added and removed through the IParticlesKey interface.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using RenriNex.Core;
using RenriNex.Engine.Graphics.Particles;
using RenriNex.Engine.Graphics.Particles.Modifiers;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Engine.Serialization.Providers;
using RenriNex.Mathematics;

namespace RenriNex.Objects.Models.Components.ParticlesModifiers
{
    [GenerateBooster]
    public class ParticlesSizeModifier : ParticlesModifier<SizeModifier>, IParticlesKeyModifier
    {
        public List<ParticlesSizeModifierKey> Keys = new List<ParticlesSizeModifierKey>();

        [BranoniaBrowsable(false)]
        public float[] Map
        {
            get
            {
                return ActualModifier.SizeMap;
            }
            set
            {
                ActualModifier.SizeMap = value;
            }
        }
        /// <summary>
        /// For example, keys at 0 (size 1) and 0.5 (size 3) give pstart 0 and pfinish 127
        /// (truncated from 127.5) and step 1/127, so entries 0..127 run from 1 to 3. Entries
        /// outside the first and last key keep what Init put there. Keys at the same index get step
        /// 0 and write the first key's size.
        /// </summary>
        protected override void OnCompile()
        {
            ActualModifier.Init();
            if (Keys.Count == 0) return;
            var k = Keys.OrderBy(k1 => k1.Position).ToArray();
            var s1 = k[0];
            for (int i = 1; i < k.Length; i++)
            {
                var pstart = (int)(s1.Position * 255);
                var sstart = s1.Size;
                var s2 = k[i];
                var pfinish = (int)(s2.Position * 255);
                var sfinish = s2.Size;
                var r = 0f;
                var rstep = 0f;
                if (pfinish != pstart) rstep = 1.0f / (pfinish - pstart);
                for (int j = pstart; j <= pfinish; j++)
                {
                    ActualModifier.SizeMap[j] = sstart * (1 - r) + sfinish * r;
                    r += rstep;
                }
                s1 = s2;
            }
        }
        /// <summary>
        /// Appended unsorted, because OnCompile sorts a copy; the new key starts at size 1.
        /// </summary>
        public IParticlesKey AddKey(float position)
        {
            var key = new ParticlesSizeModifierKey();
            key.Position = position;
            Keys.Add(key);
            return key;
        }
        public void RemoveKey(IParticlesKey key)
        {
            Keys.Remove(key as ParticlesSizeModifierKey);
        }
        [BranoniaBrowsable(false)]
        public IEnumerable<IParticlesKey> KeysEnumeration { get { return Keys.Select(k => k as IParticlesKey).ToArray(); } }
    }
}
