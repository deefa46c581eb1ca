/*
 * Builds the particle colour table from keyed colours. OnCompile sorts the keys by position,
 * scales each position by 255 to get an index into ColorMap, and linearly blends red, green and
 * blue between neighbouring keys. Each key holds one Color and exposes it both as 0–1 channel
 * floats and as a whole colour for editing.
 */
namespace RenriNex.Objects.Models.Components.ParticlesModifiers
{
   using System.Collections.Generic;
   using System.Linq;

   using RenriNex.Core;
   using RenriNex.Engine.Graphics.Particles.Modifiers;
   using RenriNex.Engine.Serialization.Attributes;
   using RenriNex.Mathematics;

   [GenerateBooster]
   public class ParticlesColorModifier : ParticlesModifier<ColorModifier>, IParticlesKeyModifier
   {
      [BranoniaBrowsable(false)]
      public Color[] Map
      {
         get
         {
            return this.ActualModifier.ColorMap;
         }
         set
         {
            this.ActualModifier.ColorMap = value;
         }
      }

      public List<ParticlesColorModifierKey> Keys = new List<ParticlesColorModifierKey>();

      /// <summary>
      /// Init resets the map before keys are written. With fewer than two keys, no entry is touched
      /// after Init.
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

         // Channels are read as 0–1 floats and scaled back to 0–255, so the blend runs in floats.
         // Only R, G and B are written, and each entry's alpha keeps its value from Init. Example:
         // red 1 at position 0 and red 0 at position 1 give start 0, end 255 and step 1/255, so
         // index 0 gets 255 and index 128 gets about 127.
         for (var i = 1; i < keys.Length; i++)
         {
            var start = (int)(ckey.Position * 255);
            var startR = ckey.ColorR * 255;
            var startG = ckey.ColorG * 255;
            var startB = ckey.ColorB * 255;

            ckey = keys[i];

            var end = (int)(ckey.Position * 255);
            var endR = ckey.ColorR * 255;
            var endG = ckey.ColorG * 255;
            var endB = ckey.ColorB * 255;

            var min = 0f;
            var step = 0f;

            // Keys that truncate to the same index leave step at 0, so that index takes the
            // earlier key's colour unless a later segment starts there.
            if (end != start)
            {
               step = (1f / (end - start));
            }

            for (var j = start; j <= end; j++)
            {
               this.ActualModifier.ColorMap[j].R = (byte)((startR * (1 - min)) + (endR * min));
               this.ActualModifier.ColorMap[j].G = (byte)((startG * (1 - min)) + (endG * min));
               this.ActualModifier.ColorMap[j].B = (byte)((startB * (1 - min)) + (endB * min));

               min += step;
            }
         }
      }

      public IParticlesKey AddKey(float position)
      {
         var key = new ParticlesColorModifierKey
                      {
                         Position = position
                      };

         this.Keys.Add(key);

         return key;
      }

      public void RemoveKey(IParticlesKey key)
      {
         this.Keys.Remove(key as ParticlesColorModifierKey);
      }

      [BranoniaBrowsable(false)]
      public IEnumerable<IParticlesKey> KeysEnumeration
      {
         get
         {
            // Snapshot copy, so the key list can change while the result is iterated.
            return this.Keys.Select(k => (IParticlesKey)k).ToArray();
         }
      }
   }

   [GenerateBooster]
   public class ParticlesColorModifierKey : IParticlesKey
   {
      public Color Color = Color.White;

      [BranoniaDisplayName("ColorR")]
      [BranoniaPropertyIgnore]
      [BranoniaCategory("Visual Color")]
      [BranoniaBrowsable(true)]
      [BranoniaDescription("ColorR description")]
      public float ColorR
      {
         get
         {
            return this.Color.R / 255f;
         }
         set
         {
            // Only the red byte changes: 1 gives 255, and 0.5 gives 127 by truncation.
            this.Color.R = (byte)(value * 255f);
         }
      }

      [BranoniaPropertyIgnore]
      [BranoniaBrowsable(true)]
      [BranoniaCategory("Visual Color")]
      [BranoniaDisplayName("ColorG")]
      [BranoniaDescription("ColorG description")]
      public float ColorG
      {
         get
         {
            return this.Color.G / 255f;
         }
         set
         {
            this.Color.G = (byte)(value * 255f);
         }
      }

      [BranoniaDescription("ColorB description")]
      [BranoniaBrowsable(true)]
      [BranoniaPropertyIgnore]
      [BranoniaCategory("Visual Color")]
      [BranoniaDisplayName("ColorB")]
      public float ColorB
      {
         get
         {
            return this.Color.B / 255f;
         }
         set
         {
            this.Color.B = (byte)(value * 255f);
         }
      }

      public float Position;

      [BranoniaBrowsable(false)]
      public Color KeyColor
      {
         get
         {
            return this.Color;
         }
      }

      [BranoniaBrowsable(true)]
      [BranoniaDescription("Visual Color")]
      [BranoniaDisplayName("Visual Color")]
      [BranoniaCategory("Visual Color")]
      [BranoniaPropertyIgnore]
      public Color Rgb
      {
         get
         {
            return this.Color;
         }
         set
         {
            // Replaces all channels at once, including alpha, which OnCompile never copies into
            // the map.
            this.Color = value;
         }
      }

      [BranoniaBrowsable(false)]
      [BranoniaPropertyIgnore]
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
