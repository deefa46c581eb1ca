/*
 * Fades an enemy out through its alpha animation, using an interpolator that delays the start of
 * the fade.
 */
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Physics.Portable;

namespace StandartBehaviors.Strongmen.Enemies
{
    internal class FadeEnemyInterpolator : AnimationInterpolator
    {
        public static FadeEnemyInterpolator Default = new FadeEnemyInterpolator();

        public override float Interpolate(float value)
        {
            // Returns 0 for the first quarter of progress, then maps 0.25–1 linearly onto 0–1. For
            // example, 0.625 gives 0.375 / 0.75 = 0.5.
            if (value < 0.25f)
            {
                return 0;
            }
            return (value - 0.25f) / 0.75f;
        }
    }

    public class EnemyAnimationHelper
    {
        public static void FadeEnemy(VisualObject obj, float duration)
        {
            // A fade that is already running is left alone, so calling this every frame does not
            // restart it.
            if (obj.AlphaAnimation.Executing)
            {
                return;
            }
            obj.AlphaAnimation.SetInterpolator(FadeEnemyInterpolator.Default);
            obj.AlphaAnimation.SetAlpha(0, duration);
            obj.AlphaAnimation.Start(0);
        }
    }
}
