/*
 * Moves a bird by changing its absolute position directly, not through physics. DoUpdate feeds the
 * scene's last frame time to a subclass's Update and then raises the transform change.
 */
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using System;

namespace StandartBehaviors.Strongmen.Npc.Bird
{
    public abstract class BirdMovement
    {
        public BirdBehavior Behavior;

        public VisualObject Sender;

        public abstract void Update(float time);

        public void DoUpdate()
        {
            Update(Behavior.Scene.LastUpdateTime);
            // Position is assigned directly, so the transform change is raised by hand after each
            // step.
            Sender.RiseTransformChanged();
        }
    }

    public class SeagullMovement : BirdMovement
    {
        public override void Update(float time)
        {
            // Velocity is per 0.01 time units. With LinearVelocityX 3 and a frame time of 0.02,
            // the bird moves 6 on X.
            Sender.AbsolutePosition += new Vector(Behavior.LinearVelocityX * time / 0.01f,
                Behavior.LinearVelocityY * time / 0.01f);
        }
    }

    public class BatMovement : BirdMovement
    {
        private const float HalfPeriod = 300;

        private const float Amplitude = 200;

        private float _x;

        private float _y;

        /// <summary>
        /// Follows the curve y = -sin(|x| · π / 300) · 200 over the horizontal distance travelled.
        /// At x = 150, the offset is -200, and at x = 300 it is back to 0. Each frame moves by the
        /// difference from the previous offset, stored in _y. A near-zero horizontal step returns
        /// early, so the bird then moves on neither axis.
        /// </summary>
        public override void Update(float time)
        {
            float vx = Behavior.LinearVelocityX * time / 0.01f;
            float y0 = 0;
            if (MathF.Equal(vx, 0, 0.00000001f))
            {
                return;
            }
            _x += vx;
            float yNew = -(float)Math.Sin(MathF.Abs(_x) * Math.PI / HalfPeriod) * Amplitude;
            float dy = y0 + yNew - _y;
            _y = yNew;
            Sender.AbsolutePosition += new Vector(vx, dy);
        }
    }
}
