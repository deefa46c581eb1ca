/*
 * Drives a skeleton character from its physics body: gestures set its velocity, and each update
 * flips the sprite to face its direction of travel and picks one of four looping animations. Load
 * must run before Update or Gesture, because both use the animations and the ground sensor that
 * Load looks up. Whichever animation is playing is kept in _actual, so that switching only stops
 * and starts clips when the choice really changes.
 */
using System;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Components.Physics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects;

namespace StandartBehaviors
{
    public class CharacterBehavior : Behavior<Skeleton>, IUpdateBehavior, ILoadBehavior, IGesturesBehavior
    {
        private SkeletonAnimation _walk;
        private SkeletonAnimation _idle;
        private SkeletonAnimation _flyDown;
        private SkeletonAnimation _flyUp;
        private SkeletonAnimation _actual;

        private Sensor _ground;

        private float _startScale;

        public CharacterBehavior()
        {
        }
        /// <summary>
        /// Requires components named walk, idle, fly_down and fly_up to exist, because Circled is
        /// set on each result without a null check.
        /// </summary>
        public void Load(LoadArgs e)
        {
            _walk = Sender.FindComponent<SkeletonAnimation>("walk");
            _walk.Circled = true;

            _idle = Sender.FindComponent<SkeletonAnimation>("idle");
            _idle.Circled = true;

            _flyDown = Sender.FindComponent<SkeletonAnimation>("fly_down");
            _flyDown.Circled = true;

            _flyUp = Sender.FindComponent<SkeletonAnimation>("fly_up");
            _flyUp.Circled = true;
            
            _ground = Sender.FindComponent<Sensor>("ShumadanSensorGround");

            _actual = _idle;
            // Stores the magnitude of the scale so facing can be set by sign alone; a sprite
            // authored with ScaleX -2 still flips between -2 and 2.
            _startScale = MathF.Abs(Sender.ScaleX);
        }

        public void StartAnimation(SkeletonAnimation animation)
        {
            // Returning early here stops the looping clip from being restarted at time 0 on every
            // frame while the same state holds.
            if (animation == _actual)
            {
                return;
            }



            if (_actual != null)
            {
                _actual.Stop();
            }
            _actual = animation;
            if (_actual != null)
            {
                _actual.Start(0f);
            }

        }

        public void Update(RenriNex.Objects.Models.Scenes.UpdateArgs e)
        {
            // Speeds of 0.1 or less count as standing still, so small physics drift neither flips
            // the sprite nor plays walk.
            bool isMoving = MathF.Abs(Sender.PhisicalBody.LinearVelocityX) > 0.1f;
            if (isMoving)
            {
                if(Sender.PhisicalBody.LinearVelocityX<0)
                {
                    Sender.ScaleX = -_startScale;
                }
                else
                {
                    Sender.ScaleX = _startScale;
                }

            }



            // While in the air, only a downward speed faster than 5 plays fly_down; a vertical
            // speed of -3, for example, still shows fly_up.
            if (!_ground.IsActive)
            {
                if (Sender.PhisicalBody.LinearVelocityY < -5)
                {
                    StartAnimation(_flyDown);
                }
                else
                {
                    StartAnimation(_flyUp);
                }
            }
            else if (isMoving)
            {
                StartAnimation(_walk);
            }
            else
            {
                StartAnimation(_idle);
            }
        }

        /// <summary>
        /// Horizontal speed is overwritten on every gesture event, so an event carrying neither
        /// move gesture stops the character.
        /// </summary>
        public void Gesture(GestureArgs e)
        {
            if (e.Contains(RenriNex.Objects.Gestures.MoveRight))
            {
                Sender.PhisicalBody.LinearVelocityX = 1;
            }
            else if (e.Contains(RenriNex.Objects.Gestures.MoveLeft))
            {
                Sender.PhisicalBody.LinearVelocityX = -1;
            }
            else
            {
                Sender.PhisicalBody.LinearVelocityX = 0;
            }


            // A jump is applied only while the ground sensor is active, so a Single gesture in
            // mid-air is ignored.
            if (e.Contains(RenriNex.Objects.Gestures.Single) && _ground.IsActive)
            {
                Sender.PhisicalBody.LinearVelocityY = 4;
            }
        }
    }
}
