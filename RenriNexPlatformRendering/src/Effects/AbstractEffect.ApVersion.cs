/*
 * Keeps a table from parameter container type to a factory for a typed applier, so an effect over
 * one of these three types can skip the generic per-property mapping path; any other type gets
 * null.
 */
using System;
using System.Collections.Generic;

namespace RenriNex.Platform.Rendering.Effects
{
    public static class ApplyersStorage
    {
        private static readonly Dictionary<Type, Func<object>> Constructors = new Dictionary<Type, Func<object>>
        {
            {typeof(SpritesEffectParameters), () => new SpritesEffectApplyer()},
            {typeof(SpritesFontEffectParameters), () => new SpritesFontEffectApplyer()},
            {typeof(SpritesEffectSkeletonParameters), () => new SkeletonEffectApplyer()}
        };

        public static EffectParamsApplyer<T> CreateApplyer<T>()
        {
            if (!Constructors.ContainsKey(typeof(T)))
            {
                return null;
            }
            // The cast also yields null if a registered applier does not match T, which callers
            // treat the same as no applier.
            return Constructors[typeof(T)]() as EffectParamsApplyer<T>;
        }
    }
}
