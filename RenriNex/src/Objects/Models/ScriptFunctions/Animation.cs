/*
 * Script-callable commands that look up an object by name and one of its animation components by
 * name, then start, stop, seek or reverse that animation. Play hands skeleton, frame and transform
 * animations to their dedicated script facades with the original names. It drives any other
 * BasicAnimation type directly. The remaining commands act on the found component itself, whatever
 * its type.
 */
using RenriNex.Core;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Resources;
using RenriNex.Script;

namespace RenriNex.Objects.Models.ScriptFunctions
{
    public class Animation : ScriptExecutor
    {
        public Animation(ScriptFacade scriptFacade)
            : base(scriptFacade)
        {
        }

        [BranoniaBrowsable(true)]
        public ScriptCommandState Play(string objectName, string animationName, bool reversed, bool loop)
        {
            var visualObject = ScriptFacade.GetObject(objectName);
            var animation = ScriptFacade.FindComponent<BasicAnimation>(visualObject, animationName);
            // Each specialized type is delegated with the names rather than the found component,
            // so that facade repeats the lookup and applies its own playback logic.
            if (animation is SkeletonAnimation)
            {
                return ScriptFacade.SkeletalAnimation.Play(objectName, animationName, reversed, loop);
            }

            if (animation is FrameAnimation)
            {
                return ScriptFacade.SpriteAnimation.Play(objectName, animationName, reversed, loop);
            }

            if (animation is TransformAnimation)
            {
                return ScriptFacade.TransformAnimation.Play(objectName, animationName, reversed, loop);
            }

            // Fallback for other animation types: the loop and direction flags must be set before
            // StartAsync, since it takes no parameters.
            animation.Circled = loop;
            animation.Reversed = reversed;
            return animation.StartAsync();
        }

        [BranoniaBrowsable(true)]
        public void Stop(string objectName, string animationName)
        {
            var visualObject = ScriptFacade.GetObject(objectName);

            ScriptFacade.FindComponent<BasicAnimation>(visualObject, animationName).Stop();
        }

        [BranoniaBrowsable(true)]
        public void SetTime(string objectName, string animationName, float time)
        {
            var visualObject = ScriptFacade.GetObject(objectName);
            var animation = ScriptFacade.FindComponent<BasicAnimation>(visualObject, animationName);

            // Seeks straight to the given time through ApplyFrame, with no Play or StartAsync
            // call.
            animation.ApplyFrame(time, false);
        }

        [BranoniaBrowsable(true)]
        public void SetReversed(string objectName, string animationName, bool reversed)
        {
            var visualObject = ScriptFacade.GetObject(objectName);
            var animation = ScriptFacade.FindComponent<BasicAnimation>(visualObject, animationName);

            animation.Reversed = reversed;
            // A running animation also gets ReverseTime so the change takes effect during
            // playback; an idle one only keeps the flag for its next start.
            if (animation.Executing)
            {
                animation.ReverseTime();
            }
        }
    }
}
