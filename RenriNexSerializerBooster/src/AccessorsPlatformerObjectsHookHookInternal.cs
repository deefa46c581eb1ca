/*
 * Gives the reflection-accessor layer named get and set access to seven members of
 * Platformer.Objects.Hook.HookInternal. The constructor registers each name with a getter and a
 * setter through AddAccessor. Getters return the member as object, which boxes the five float
 * members. Setters cast the incoming object back to the member type before assigning.
 */
using RenriNex.Engine.StaticReflection.Core;
using RenriNex.Engine.MyMath.Vector2F;
using RenriNex.Engine.MyMath.Vector3F;

namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerObjectsHookHookInternal : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{



        // constructors


        public AccessorsPlatformerObjectsHookHookInternal()
        {
		    // JointX and JointY are registered separately, so a caller that changes both makes two
		    // independent set calls.
		    AddAccessor("JointX", GetJointX, SetJointX);
		    AddAccessor("JointY", GetJointY, SetJointY);
		    AddAccessor("FixtureTopBound", GetFixtureTopBound, SetFixtureTopBound);
		    AddAccessor("FixtureBottomBound", GetFixtureBottomBound, SetFixtureBottomBound);
		    AddAccessor("FixtureR", GetFixtureR, SetFixtureR);
		    AddAccessor("TutorialId", GetTutorialId, SetTutorialId);
		    AddAccessor("TutorialPosition", GetTutorialPosition, SetTutorialPosition);

        }


		
        // accessors


        private object GetJointX(object instance) { return (instance as global::Platformer.Objects.Hook.HookInternal).JointX; }
        /// <summary>
        /// Worked case: SetJointX(h, 3f) assigns 3. SetJointX(h, 3.0) passes a boxed double and
        /// throws InvalidCastException, because unboxing needs the exact type.
        /// </summary>
        private void SetJointX(object instance, object value) { (instance as global::Platformer.Objects.Hook.HookInternal).JointX = (float)value; }
        /// <summary>
        /// Each read allocates a new boxed float. Two reads of an unchanged value therefore differ
        /// under reference equality but match under Equals.
        /// </summary>
        private object GetJointY(object instance) { return (instance as global::Platformer.Objects.Hook.HookInternal).JointY; }
        private void SetJointY(object instance, object value) { (instance as global::Platformer.Objects.Hook.HookInternal).JointY = (float)value; }
        private object GetFixtureTopBound(object instance) { return (instance as global::Platformer.Objects.Hook.HookInternal).FixtureTopBound; }
        private void SetFixtureTopBound(object instance, object value) { (instance as global::Platformer.Objects.Hook.HookInternal).FixtureTopBound = (float)value; }
        private object GetFixtureBottomBound(object instance) { return (instance as global::Platformer.Objects.Hook.HookInternal).FixtureBottomBound; }
        private void SetFixtureBottomBound(object instance, object value) { (instance as global::Platformer.Objects.Hook.HookInternal).FixtureBottomBound = (float)value; }
        private object GetFixtureR(object instance) { return (instance as global::Platformer.Objects.Hook.HookInternal).FixtureR; }
        private void SetFixtureR(object instance, object value) { (instance as global::Platformer.Objects.Hook.HookInternal).FixtureR = (float)value; }
        private object GetTutorialId(object instance) { return (instance as global::Platformer.Objects.Hook.HookInternal).TutorialId; }
        /// <summary>
        /// TutorialId takes any string or null. A non-string value throws InvalidCastException.
        /// </summary>
        private void SetTutorialId(object instance, object value) { (instance as global::Platformer.Objects.Hook.HookInternal).TutorialId = (string)value; }
        private object GetTutorialPosition(object instance) { return (instance as global::Platformer.Objects.Hook.HookInternal).TutorialPosition; }
        /// <summary>
        /// TutorialPosition has the same VisualObject type as Animator in the barrel and barricade
        /// accessors, so the same reference-cast rules apply: null or a derived object is accepted.
        /// </summary>
        private void SetTutorialPosition(object instance, object value) { (instance as global::Platformer.Objects.Hook.HookInternal).TutorialPosition = (global::RenriNex.Objects.Models.Abstracts.VisualObject)value; }



	}
}
