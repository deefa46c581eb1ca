/*
 * Base classes for particle emitter components that configure an engine Starter. The generic
 * variant creates its starter lazily. Compile pushes the component's settings into the starter,
 * rebuilding each time outside play mode but only once in play mode.
 */
using System;
using RenriNex.Core;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.Particles;
using RenriNex.Objects.Models.Entities;

namespace RenriNex.Objects.Models.Components.ParticlesStarters
{
    public abstract class ParticlesStarter : ObjectComponent<ParticlesEmitter>
    {
        bool _compiled;
        [BranoniaBrowsable(false)]
        public abstract Starter Starter { get; }
        protected abstract void OnCompile();
        public void ReCompile()
        {
            OnCompile();
        }
        /// <summary>
        /// Package?.PlayMode == false holds only when a package exists and is not in play mode. In
        /// that case settings are recompiled on every call. A null Package or play mode compiles
        /// once.
        /// </summary>
        public void Compile()
        {
            if (Package?.PlayMode == false)
            {
                OnCompile();
                return;
            }
            if(!_compiled)
                OnCompile();
            _compiled = true;
        }
        
    }
    
    
    public abstract class ParticlesStarter<T> : ParticlesStarter where T : Starter, new()
    {
        T _modifier;
        T CreateStarter()
        {
            return new T();
        }

        [BranoniaBrowsable(false)]
        public T ActualStarter => _modifier ?? ( _modifier = CreateStarter());

        [BranoniaBrowsable(false)]
        public override Starter Starter => ActualStarter;
        public override Type[] GetSupportedClasses()
        {
            return new[] { typeof(ParticlesEmitter) };
        }
    }
   


    
}
