/*
 * Lets script-graph Animation functions be called by name. The constructor ties the handler to the
 * Animation type and registers every function name with a wrapper delegate. A caller passes the
 * target instance and a positional argument array. Each wrapper converts the instance with as,
 * casts or unboxes the arguments in a fixed order, and forwards the call. It then returns the
 * call's result, or null when the function returns nothing.
 */
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.ScriptGraphFunctions;

namespace RenriNex.SerializerBooster
{
	public class BoosterRenriNexObjectsModelsScriptGraphFunctionsAnimation : BoosterType
	{
	    public BoosterRenriNexObjectsModelsScriptGraphFunctionsAnimation()
        {
            SetType(typeof(Animation));
            RegisterMethod("SetTimeScale", SetTimeScale);
            RegisterMethod("Play", Play);
            RegisterMethod("PlayFromTime", PlayFromTime);
            RegisterMethod("PlayParallel", PlayParallel);
            RegisterMethod("StopParallel", StopParallel);
            RegisterMethod("Stop", Stop);
            RegisterMethod("Pause", Pause);
            RegisterMethod("Resume", Resume);
            RegisterMethod("SetTime", SetTime);
            RegisterMethod("GetTimeLength", GetTimeLength);
            RegisterMethod("SetReversed", SetReversed);
            RegisterMethod("SetIdleAnimation", SetIdleAnimation);
            RegisterMethod("SetFrame", SetFrame);
        }

        /// <summary>
        /// If instance is not an Animation, as gives null and the call throws
        /// NullReferenceException. p[1] must be a boxed float, because unboxing a boxed int such as
        /// 1 to float throws InvalidCastException.
        /// </summary>
        private object SetTimeScale(object instance, object[] p)
        {
            (instance as Animation).SetTimeScale((BasicAnimation)p[0], (float)p[1]);
            return null;
        }

        private object Play(object instance, object[] p)
        {
            return (instance as Animation).Play((BasicAnimation)p[0], (bool)p[1], (bool)p[2]);
        }

        private object PlayFromTime(object instance, object[] p)
        {
            // PlayFromTime reads four arguments: the animation, a float, then two bools in the
            // same order as Play's.
            return (instance as Animation).PlayFromTime((BasicAnimation)p[0], (float)p[1], (bool)p[2], (bool)p[3]);
        }

        /// <summary>
        /// PlayParallel and StopParallel take a Skeleton and a string instead of a BasicAnimation,
        /// so callers must build a different argument array for them.
        /// </summary>
        private object PlayParallel(object instance, object[] p)
        {
            (instance as Animation).PlayParallel((Skeleton)p[0], (string)p[1]);
            return null;
        }

        private object StopParallel(object instance, object[] p)
        {
            (instance as Animation).StopParallel((Skeleton)p[0], (string)p[1]);
            return null;
        }

        private object Stop(object instance, object[] p)
        {
            return (instance as Animation).Stop((BasicAnimation)p[0], (bool)p[1]);
        }

        private object Pause(object instance, object[] p)
        {
            (instance as Animation).Pause((BasicAnimation)p[0]);
            return null;
        }

        private object Resume(object instance, object[] p)
        {
            (instance as Animation).Resume((BasicAnimation)p[0]);
            return null;
        }

        private object SetTime(object instance, object[] p)
        {
            (instance as Animation).SetTime((BasicAnimation)p[0], (float)p[1]);
            return null;
        }

        private object GetTimeLength(object instance, object[] p)
        {
            return (instance as Animation).GetTimeLength((BasicAnimation)p[0]);
        }

        private object SetReversed(object instance, object[] p)
        {
            (instance as Animation).SetReversed((BasicAnimation)p[0], (bool)p[1]);
            return null;
        }

        /// <summary>
        /// SetIdleAnimation needs a Skeleton at p[0] and a SkeletonAnimation at p[1]; an object of
        /// an unrelated type in either slot throws InvalidCastException.
        /// </summary>
        private object SetIdleAnimation(object instance, object[] p)
        {
            (instance as Animation).SetIdleAnimation((Skeleton)p[0], (SkeletonAnimation)p[1]);
            return null;
        }

        /// <summary>
        /// p[1] must be a boxed int exactly; a boxed float frame value fails to unbox.
        /// </summary>
        private object SetFrame(object instance, object[] p)
        {
            (instance as Animation).SetFrame((BasicAnimation)p[0], (int)p[1]);
            return null;
        }
    }
}
