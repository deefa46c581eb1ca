/*
 * Internal interface, having no access modifier, for setting an animation's time to a float.
 */
namespace RenriNex.Objects.Models.Components.Animations {
    interface IAnimationSetTime {
        void AnimationSetTime(float time);
    }
}
