/*
 * Gives the reflection-accessor layer named get and set access to three members of
 * Platformer.Objects.Static.HintBehaviorShared. The InternalOptions getter and setter are defined
 * in this class and typed as HintBehaviorInternal.
 */
using RenriNex.Engine.StaticReflection.Core;
using RenriNex.Engine.MyMath.Vector2F;
using RenriNex.Engine.MyMath.Vector3F;

namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerObjectsStaticHintBehaviorShared : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{



        // constructors


        public AccessorsPlatformerObjectsStaticHintBehaviorShared()
        {
		    AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
		    AddAccessor("ArrowRotation", GetArrowRotation, SetArrowRotation);
		    AddAccessor("Style", GetStyle, SetStyle);

        }


		
        // accessors


        private object GetInternalOptions(object instance) { return (instance as global::Platformer.Objects.Static.HintBehaviorShared).InternalOptions; }
        /// <summary>
        /// Accepts null or a HintBehaviorInternal or derived object. Anything else throws
        /// InvalidCastException.
        /// </summary>
        private void SetInternalOptions(object instance, object value) { (instance as global::Platformer.Objects.Static.HintBehaviorShared).InternalOptions = (global::Platformer.Objects.Static.HintBehaviorInternal)value; }
        private object GetArrowRotation(object instance) { return (instance as global::Platformer.Objects.Static.HintBehaviorShared).ArrowRotation; }
        /// <summary>
        /// ArrowRotation follows the float unboxing rule: the value must be a boxed float, not a
        /// boxed double or int.
        /// </summary>
        private void SetArrowRotation(object instance, object value) { (instance as global::Platformer.Objects.Static.HintBehaviorShared).ArrowRotation = (float)value; }
        private object GetStyle(object instance) { return (instance as global::Platformer.Objects.Static.HintBehaviorShared).Style; }
        /// <summary>
        /// Style unboxes to the HintStyle enum. A boxed HintStyle value is accepted, and null
        /// throws NullReferenceException.
        /// </summary>
        private void SetStyle(object instance, object value) { (instance as global::Platformer.Objects.Static.HintBehaviorShared).Style = (global::Platformer.Objects.Static.HintStyle)value; }



	}
}
