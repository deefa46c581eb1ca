/*
 * Lets the reflection-accessor layer read and write five members of
 * Platformer.Objects.Barrel.BarrelInternal by name. The constructor hands each name, with its
 * getter and setter methods, to AddAccessor. Each method casts the untyped instance with as and
 * then reads or assigns the member. Setters also cast the incoming value to the member's declared
 * type.
 */
using RenriNex.Engine.StaticReflection.Core;
using RenriNex.Engine.MyMath.Vector2F;
using RenriNex.Engine.MyMath.Vector3F;

namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerObjectsBarrelBarrelInternal : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{



        // constructors


        public AccessorsPlatformerObjectsBarrelBarrelInternal()
        {
		    // Each name string is spelled the same as the member its methods reach. The compiler
		    // does not check that match, so renaming a member needs both edits.
		    AddAccessor("Animator", GetAnimator, SetAnimator);
		    AddAccessor("Particles", GetParticles, SetParticles);
		    AddAccessor("FixtureTopBound", GetFixtureTopBound, SetFixtureTopBound);
		    AddAccessor("FixtureBottomBound", GetFixtureBottomBound, SetFixtureBottomBound);
		    AddAccessor("FixtureR", GetFixtureR, SetFixtureR);

        }


		
        // accessors


        private object GetAnimator(object instance) { return (instance as global::Platformer.Objects.Barrel.BarrelInternal).Animator; }
        /// <summary>
        /// A null value stores null. Any other object that is not a VisualObject or a derived type
        /// throws InvalidCastException before the assignment.
        /// </summary>
        private void SetAnimator(object instance, object value) { (instance as global::Platformer.Objects.Barrel.BarrelInternal).Animator = (global::RenriNex.Objects.Models.Abstracts.VisualObject)value; }
        private object GetParticles(object instance) { return (instance as global::Platformer.Objects.Barrel.BarrelInternal).Particles; }
        private void SetParticles(object instance, object value) { (instance as global::Platformer.Objects.Barrel.BarrelInternal).Particles = (global::RenriNex.Objects.Models.Entities.Dummy)value; }
        private object GetFixtureTopBound(object instance) { return (instance as global::Platformer.Objects.Barrel.BarrelInternal).FixtureTopBound; }
        /// <summary>
        /// (float)value is an unboxing conversion, so it accepts only a boxed float. A boxed double
        /// 2.0 or a boxed int 2 throws InvalidCastException, and null throws
        /// NullReferenceException.
        /// </summary>
        private void SetFixtureTopBound(object instance, object value) { (instance as global::Platformer.Objects.Barrel.BarrelInternal).FixtureTopBound = (float)value; }
        private object GetFixtureBottomBound(object instance) { return (instance as global::Platformer.Objects.Barrel.BarrelInternal).FixtureBottomBound; }
        private void SetFixtureBottomBound(object instance, object value) { (instance as global::Platformer.Objects.Barrel.BarrelInternal).FixtureBottomBound = (float)value; }
        private object GetFixtureR(object instance) { return (instance as global::Platformer.Objects.Barrel.BarrelInternal).FixtureR; }
        private void SetFixtureR(object instance, object value) { (instance as global::Platformer.Objects.Barrel.BarrelInternal).FixtureR = (float)value; }



	}
}
