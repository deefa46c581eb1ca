/*
 * Creates one effect per parameter class T through the platform effects factory on first access to
 * Instance, and shares it afterwards.
 */
using System;
using RenriNex.Platform.Rendering.Effects;

namespace RenriNex.Platform
{
    public class Effect<T> where T : class
    {
        private static readonly Lazy<IAbstractEffect<T>> _instance = new Lazy<IAbstractEffect<T>>(() =>
        {            
            return PlatformFacade.EffectsFactory.CreateEffect<T>();
        });
        
		public static IAbstractEffect<T> Instance { get { return _instance.Value; } }
    }
}
