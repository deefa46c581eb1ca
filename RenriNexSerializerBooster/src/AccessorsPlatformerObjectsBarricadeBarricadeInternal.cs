/*
 * Gives the reflection-accessor layer named get and set access to two members of
 * Platformer.Objects.Barricade.BarricadeInternal. Each method uses an as cast on the instance, and
 * each setter uses a typed cast on the value.
 */
using RenriNex.Engine.StaticReflection.Core;
using RenriNex.Engine.MyMath.Vector2F;
using RenriNex.Engine.MyMath.Vector3F;

namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerObjectsBarricadeBarricadeInternal : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{



        // constructors


        public AccessorsPlatformerObjectsBarricadeBarricadeInternal()
        {
		    AddAccessor("Animator", GetAnimator, SetAnimator);
		    AddAccessor("Particles", GetParticles, SetParticles);

        }


		
        // accessors


        private object GetAnimator(object instance) { return (instance as global::Platformer.Objects.Barricade.BarricadeInternal).Animator; }
        private void SetAnimator(object instance, object value) { (instance as global::Platformer.Objects.Barricade.BarricadeInternal).Animator = (global::RenriNex.Objects.Models.Abstracts.VisualObject)value; }
        private object GetParticles(object instance) { return (instance as global::Platformer.Objects.Barricade.BarricadeInternal).Particles; }
        /// <summary>
        /// Particles accepts null or a Dummy instance. If the instance argument is not a
        /// BarricadeInternal, the as cast yields null and the member access throws
        /// NullReferenceException.
        /// </summary>
        private void SetParticles(object instance, object value) { (instance as global::Platformer.Objects.Barricade.BarricadeInternal).Particles = (global::RenriNex.Objects.Models.Entities.Dummy)value; }



	}
}
