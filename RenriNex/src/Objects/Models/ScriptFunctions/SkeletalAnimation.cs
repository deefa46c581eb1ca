/*
 * Controls skeleton animations from scripts. Play makes one animation component the skeleton's
 * current one after stopping the previous animation and the idle loop, and restarts idle when the
 * new one finishes. Pause, Resume and Stop act on whichever animation is current. Unknown or
 * wrongly typed skeletons and unknown animation names throw ScriptException from the facade
 * lookups.
 */
using System;
using RenriNex.Core;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Script;

namespace RenriNex.Objects.Models.ScriptFunctions
{
        public class SkeletalAnimation : ScriptExecutor
        {
                [BranoniaBrowsable(true)]
                public SkeletalAnimation(ScriptFacade scriptFacade) : base(scriptFacade)
                {
                }

                [BranoniaBrowsable(true)]
                public ScriptCommandState Play(string objectName, string animationName, bool reversed, bool loop)
                {
                        var skeleton = ScriptFacade.GetObject<Skeleton>(objectName);
                        var animation = ScriptFacade.FindComponent<SkeletonAnimation>(skeleton, animationName);

                        // Loop and reverse flags are set before starting, so the run uses them.
                        animation.Circled = loop;
                        animation.Reversed = reversed;

                        // The previous animation and the idle loop are stopped first, so only the
                        // new animation drives the skeleton.
                        if (skeleton.ActualSkeletalAnimation != null)
                        {
                                skeleton.ActualSkeletalAnimation.Stop();
                        }

                        skeleton.StopIdle();
                        var result = animation.StartAsync();

                        // Recorded as current so that Pause, Resume and Stop reach it.
                        skeleton.ActualSkeletalAnimation = animation;

                        // When the returned state raises its Callback, StartIdle brings the idle
                        // animation back. The same state is returned so scripts can wait on it.
                        result.Callback += u =>
                                                                        {
                                                                                skeleton.StartIdle();
                                                                        };

                        return result;
                }

                [BranoniaBrowsable(true)]
                public void Pause(string objectName)
                {
                        var skeleton = ScriptFacade.GetObject<Skeleton>(objectName);
                        // With no current animation the call does nothing rather than throwing;
                        // Resume and Stop follow the same rule.
                        if (skeleton.ActualSkeletalAnimation == null)
                        {
                                return;
                        }
                        skeleton.ActualSkeletalAnimation.Pause();
                }


                [BranoniaBrowsable(true)]
                public void Resume(string objectName)
                {
                        var skeleton = ScriptFacade.GetObject<Skeleton>(objectName);
                        if (skeleton.ActualSkeletalAnimation == null)
                        {
                                return;
                        }
                        skeleton.ActualSkeletalAnimation.Resume();
                }

                [BranoniaBrowsable(true)]
                public void Stop(string objectName)
                {
                        var skeleton = ScriptFacade.GetObject<Skeleton>(objectName);
                        if (skeleton.ActualSkeletalAnimation == null)
                        {
                                return;
                        }
                        // ActualSkeletalAnimation is not cleared, so the stopped animation stays
                        // current.
                        skeleton.ActualSkeletalAnimation.Stop();
                }

                [BranoniaBrowsable(true)]
                public void SetTime(string objectName, string animationName, float time)
                {
                        var skeleton = ScriptFacade.GetObject<Skeleton>(objectName);
                        var animation = ScriptFacade.FindComponent<SkeletonAnimation>(skeleton, animationName);
                        // Applies the frame at the given time to the named animation directly,
                        // whether or not it is the current one.
                        animation.ApplyFrame(time);
                }

                [BranoniaBrowsable(true)]
                public void SetIdleAnimation(string objectName, string animationName)
                {
                        var skeleton = ScriptFacade.GetObject<Skeleton>(objectName);
                        // A null or empty name clears the idle animation without any component
                        // lookup.
                        if (String.IsNullOrEmpty(animationName))
                        {
                                skeleton.IdleAnimation = String.Empty;
                                return;
                        }
                        var animation = ScriptFacade.FindComponent<SkeletonAnimation>(skeleton, animationName);

                        // The lookup throws for an unknown name, so only names of existing
                        // components are stored.
                        skeleton.IdleAnimation = animation.Name;
                }
        }
}
