/*
 * Registers named read and write delegates for the Idle and Boom string members of
 * RangedAmmoAnimator. The constructor hands each name, with its getter and setter, to AddAccessor
 * on the ReflectionAccessors base. The getter returns the member typed as object, and the setter
 * casts the incoming object back to String.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Levels;
using RenriNex.Objects;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.VisualComponents;
using Branonia.System;
using Branonia.System.Collections;
using Branonia.System.Collections.Generic;
using Branonia.System.Linq;
using Branonia.System.Reactive.Subjects;
using Branonia.System.Threading;
using Platformer.Enemies.Specialism;
using Platformer.GUI;
using Platformer.Levels;
using Platformer.States;

namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerEnemiesSpecialismRangedAmmoAnimator : ReflectionAccessors
    {
        public AccessorsPlatformerEnemiesSpecialismRangedAmmoAnimator ()
        {
            AddAccessor ("Idle", GetIdle, SetIdle);
            AddAccessor ("Boom", GetBoom, SetBoom);
        }
        
        private object GetIdle(object instance)
        {
            return (instance as RangedAmmoAnimator).Idle;
        }
        
        /// <summary>
        /// An instance that is not a RangedAmmoAnimator becomes null under as, so the assignment
        /// throws NullReferenceException. A value that is not a string throws InvalidCastException,
        /// while null passes the cast and is stored.
        /// </summary>
        private void SetIdle(object instance, object value)
        {
            (instance as RangedAmmoAnimator).Idle = (String)value;
        }
        
        private object GetBoom(object instance)
        {
            return (instance as RangedAmmoAnimator).Boom;
        }
        
        private void SetBoom(object instance, object value)
        {
            (instance as RangedAmmoAnimator).Boom = (String)value;
        }
    }
}
