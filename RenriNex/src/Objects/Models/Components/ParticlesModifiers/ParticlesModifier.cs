/*
 * Base types for particle modifier components on a particle emitter. The generic class lazily
 * creates one engine modifier of type T and reuses it. Subclasses fill that modifier in OnCompile,
 * which runs once through Compile or again on demand through ReCompile.
 */
namespace RenriNex.Objects.Models.Components.ParticlesModifiers
{
   using RenriNex.Core;
   using RenriNex.Engine.Graphics.Particles;
   using RenriNex.Objects.Models.Entities;

   public abstract class ParticlesModifier : ObjectComponent<ParticlesEmitter>
   {
      private bool _compiled;

      [BranoniaBrowsable(false)]
      public abstract Modifier Modifier { get; }

      protected abstract void OnCompile();

      public void ReCompile()
      {
         this.OnCompile();
      }

      public void Compile()
      {
         if (!this._compiled)
         {
            this.OnCompile();
         }

         // Set after OnCompile, so if OnCompile throws the flag stays false and the next Compile
         // tries again.
         this._compiled = true;
      }
   }

   public abstract class ParticlesModifier<T> : ParticlesModifier
      where T : Modifier, new()
   {
      private T CreateModifier()
      {
         return new T();
      }

      private T _modifier;

      [BranoniaBrowsable(false)]
      public T ActualModifier
      {
         get
         {
            return this._modifier ?? (this._modifier = this.CreateModifier());
         }
      }

      [BranoniaBrowsable(false)]
      public override Modifier Modifier
      {
         get
         {
            return this.ActualModifier;
         }
      }

      public override System.Type[] GetSupportedClasses()
      {
         return new[] { typeof(ParticlesEmitter) };
      }
   }
}
