/*
 * Builds a lookup table of particle alpha from keys placed by the user. OnCompile sorts the keys
 * by position, maps each 0–1 position onto an AlphaMap index by multiplying by 255, and fills each
 * span between neighbouring keys by linear blending. Keys are added and removed through the
 * IParticlesKeyModifier members.
 */
namespace RenriNex.Objects.Models.Components.ParticlesModifiers
{
   using System.Collections.Generic;
   using System.Linq;

   using RenriNex.Core;
   using RenriNex.Engine.Graphics.Particles.Modifiers;
   using RenriNex.Engine.Serialization.Attributes;

   [GenerateBooster]
   public class ParticlesAlphaModifier : ParticlesModifier<AlphaModifier>, IParticlesKeyModifier
   {
      [BranoniaBrowsable(false)]
      public byte[] Map
      {
         get
         {
            return this.ActualModifier.AlphaMap;
         }
         set
         {
            this.ActualModifier.AlphaMap = value;
         }
      }

      public List<ParticlesAlphaModifierKey> Keys = new List<ParticlesAlphaModifierKey>();

      /// <summary>
      /// Init runs first so the map is reset before keys are written. With no keys the map stays as
      /// Init leaves it, and a single key writes nothing because the segment loop needs two keys.
      /// </summary>
      protected override void OnCompile()
      {
         this.ActualModifier.Init();

         if (this.Keys.Count == 0)
         {
            return;
         }

         var keys = (from k in this.Keys
                     orderby k.Position
                     select k).ToArray();

         var ckey = keys[0];

         // Each pass blends from the previous key to this one, and the shared boundary index is
         // written twice so the later segment wins. Example: keys (0, alpha 0) and (0.5, alpha
         // 200) give start 0, end 127 and step 1/127, so index 0 gets 0 and index 127 gets close
         // to 200.
         for (var i = 1; i < keys.Length; i++)
         {
            var start = (int)(ckey.Position * 255);
            var startValue = ckey.Alpha;

            ckey = keys[i];

            var end = (int)(ckey.Position * 255);
            var endValue = ckey.Alpha;

            var min = 0f;
            float step = 0;

            // Keys that truncate to the same index leave step at 0, so that index is written once
            // with the earlier key's alpha.
            if (end != start)
            {
               step = (1f / (end - start));
            }

            for (var j = start; j <= end; j++)
            {
               this.ActualModifier.AlphaMap[j] = (byte)((startValue * (1 - min)) + (endValue * min));

               min += step;
            }
         }
      }

      public IParticlesKey AddKey(float position)
      {
         var key = new ParticlesAlphaModifierKey
                      {
                         Position = position
                      };

         this.Keys.Add(key);

         return key;
      }

      public void RemoveKey(IParticlesKey key)
      {
         this.Keys.Remove(key as ParticlesAlphaModifierKey);
      }

      [BranoniaBrowsable(false)]
      public IEnumerable<IParticlesKey> KeysEnumeration
      {
         get
         {
            // Returns a copied array, so keys can be added or removed while the result is
            // iterated.
            return this.Keys.Select(k => (IParticlesKey)k).ToArray();
         }
      }
   }

   [GenerateBooster]
   public class ParticlesAlphaModifierKey : IParticlesKey
   {
      [BranoniaPropertyIgnore]
      [BranoniaCategory("Visual Color")]
      [BranoniaDisplayName("ColorA")]
      [BranoniaDescription("ColorA description")]
      [BranoniaBrowsable(true)]
      public float A
      {
         get
         {
            return this.Alpha / 255f;
         }
         set
         {
            // Maps 0–1 onto 0–255 by truncation, e.g. 0.5 gives 127, which reads back as about
            // 0.498.
            this.Alpha = (byte)(value * 255f);
         }
      }

      public byte Alpha = 255;
      public float Position;

      [BranoniaBrowsable(false)]
      public Mathematics.Color KeyColor
      {
         get
         {
            return new Mathematics.Color(this.Alpha, this.Alpha, this.Alpha, this.Alpha);
         }
      }

      [BranoniaPropertyIgnore]
      [BranoniaBrowsable(false)]
      public float KeyPosition
      {
         get
         {
            return this.Position;
         }
         set
         {
            this.Position = value;
         }
      }
   }
}
