/*
 * Assembles the player's animation state machine and holds the transitions that several states
 * share. The constructor registers sound sources and one state per animation, then starts in the
 * run state. States call back into SetRunState, SetAttackState and SetDamageState, so the choice
 * between ground and air variants, and between the two ground attacks, is made in one place. Apart
 * from the inherited current state, the only mutable state kept here is the attack alternation
 * counter.
 */
using RenriNex.Objects.Behaviors.States;

namespace StandartBehaviors.Strongmen.Player
{
    public class PlayerController : AnimationStateController<PlayerArcadeBehavior>
    {
        public PlayerController(PlayerArcadeBehavior behavior)
            : base(behavior, true)
        {
            SoundController.AddSound(SoundSourceFactory.CreateSoundSource(Behavior.InternalOptions.SoundSourceStartLevel));
            SoundController.AddSound(SoundSourceFactory.CreateSoundSource(Behavior.InternalOptions.SoundSourceFinishLevel));
            SoundController.AddSound(SoundSourceFactory.CreateSoundSource(Behavior.InternalOptions.SoundSourcePickup));
            SoundController.AddSound(SoundSourceFactory.CreateSoundSource(Behavior.InternalOptions.SoundSourceAfterHit));
            SoundController.AddSound(SoundSourceFactory.CreateSoundSource(Behavior.InternalOptions.SoundSourceThreat));
            SoundController.AddSound(SoundSourceFactory.CreateSoundSource(Behavior.InternalOptions.SoundSourceJump));
            // These last four sources are registered with SoundType.Sound given explicitly, while
            // the six above use AddSound's default type.
            SoundController.AddSound(SoundSourceFactory.CreateSoundSource(Behavior.InternalOptions.SoundSourceLanding), SoundType.Sound);
            SoundController.AddSound(SoundSourceFactory.CreateSoundSource(Behavior.InternalOptions.SoundSourceStep), SoundType.Sound);
            SoundController.AddSound(SoundSourceFactory.CreateSoundSource(Behavior.InternalOptions.SoundSourceLandingPlatform), SoundType.Sound);
            SoundController.AddSound(SoundSourceFactory.CreateSoundSource(Behavior.InternalOptions.SoundSourceStepPlatform), SoundType.Sound);

            AddState(new PlayerStateFlyDown() { AnimationName = behavior.SkeletonOptions.AnimationNameFlyDown });
            AddState(new PlayerStateFlyUp() { AnimationName = behavior.SkeletonOptions.AnimationNameFlyUp });
            AddState(new PlayerStateIdle() { AnimationName = behavior.SkeletonOptions.AnimationNameIdle });
            AddState(new PlayerStateRun() { AnimationName = behavior.SkeletonOptions.AnimationNameRun });
            // The walk state is registered only when a walk animation name is configured, so a
            // controller may have no PlayerStateWalk at all.
            if (behavior.SkeletonOptions.AnimationNameWalk != null)
            {
                AddState(new PlayerStateWalk() { AnimationName = behavior.SkeletonOptions.AnimationNameWalk });
            }
            // The obstacle state reuses the idle animation name while inheriting the run logic.
            AddState(new PlayerStateRunObstacle() { AnimationName = behavior.SkeletonOptions.AnimationNameIdle });//special state settings

            // These are one-shot states: AnimationCircled is false so the animation does not loop,
            // and each gets its own non-looping sound created from the options. PlayerStateAttack
            // plays the animation configured as AnimationNameAttackAlternative, and
            // PlayerStateAttackAlternative plays the one configured as AnimationNameAttack.
            AddState(new PlayerStateAttack()
            {
                AnimationName = behavior.SkeletonOptions.AnimationNameAttackAlternative,
                AnimationCircled = false,
                Sound = SoundSourceFactory.CreateSoundSource(Behavior.InternalOptions.SoundSourceAttack),
                SoundLooped = false,
                SoundType = SoundType.Sound
            });
            AddState(new PlayerStateAttackAlternative()
            {
                AnimationName = behavior.SkeletonOptions.AnimationNameAttack,
                AnimationCircled = false,
                Sound = SoundSourceFactory.CreateSoundSource(Behavior.InternalOptions.SoundSourceAttack),
                SoundLooped = false,
                SoundType = SoundType.Sound
            });
            AddState(new PlayerStateFlyAttack()
            {
                AnimationName = behavior.SkeletonOptions.AnimationNameAttackFly,
                AnimationCircled = false,
                Sound = SoundSourceFactory.CreateSoundSource(Behavior.InternalOptions.SoundSourceAttack),
                SoundLooped = false,
                SoundType = SoundType.Sound
            });
            AddState(new PlayerStateDamage()
            {
                AnimationName = behavior.SkeletonOptions.AnimationNameDamage,
                AnimationCircled = false,
                Sound = SoundSourceFactory.CreateSoundSource(Behavior.InternalOptions.SoundSourceDamage),
                SoundLooped = false,
                SoundType = SoundType.Sound
            });
            AddState(new PlayerStateDefeat()
            {
                AnimationName = behavior.SkeletonOptions.AnimationNameDefeat,
                AnimationCircled = false,
                Sound = SoundSourceFactory.CreateSoundSource(Behavior.InternalOptions.SoundSourceDefeat),
                SoundLooped = false,
                SoundType = SoundType.Sound
            });
            AddState(new PlayerStateFlyDamage()
            {
                AnimationName = behavior.SkeletonOptions.AnimationNameFlyDamage,
                AnimationCircled = false,
                Sound = SoundSourceFactory.CreateSoundSource(Behavior.InternalOptions.SoundSourceDamage),
                SoundLooped = false,
                SoundType = SoundType.Sound
            });
            AddState(new PlayerStateFlyAttackAltarnative()
            {
                AnimationName = behavior.SkeletonOptions.AnimationNameFlyAttackAltarnative,
                AnimationCircled = false,
                Sound = SoundSourceFactory.CreateSoundSource(Behavior.InternalOptions.SoundSourceAttack),
                SoundLooped = false,
                SoundType = SoundType.Sound
            });

            // Called after every AddState, so the controller starts in the run state with its
            // animation at time zero.
            SetRunState();
        }  

        public float Time;

        public void SetRunState()
        {
            SetState<PlayerStateRun>(0f);
        }

        /// <summary>
        /// Index of the next ground attack; the modulo after each call keeps it at 0 or 1.
        /// </summary>
        int _attackIndex = 0;
        /// <summary>
        /// Alternates ground attacks. The first call plays PlayerStateAttack and sets the index to
        /// 1; the second plays PlayerStateAttackAlternative and wraps 1+1=2 to 0, so the third call
        /// repeats the first.
        /// </summary>
        public void SetAttackState()
        {
            switch (_attackIndex)
            { 
                case 0:
                    SetState<PlayerStateAttack>(0f);
                    break;
                case 1:
                    SetState<PlayerStateAttackAlternative>(0f);
                    break;
            }


            _attackIndex++;
            _attackIndex %= 2;
        }

        /// <summary>
        /// Picks ground or air damage. Ground damage applies when the current state is not a
        /// PlayerStateBasicFly, or when the player is falling and closer to the ground than
        /// LandingDamageDistance. For example, with vertical velocity -3, distance 0.5 and
        /// threshold 1, a flying player still gets PlayerStateDamage. Otherwise, including while
        /// rising, PlayerStateFlyDamage is used.
        /// </summary>
        public void SetDamageState()
        {
            if (! (CurrentState is PlayerStateBasicFly) 
                || ((Behavior.LinearVelocityY < 0) && (Behavior.DistanceToGround < Behavior.InternalOptions.LandingDamageDistance)))
            {
                SetState<PlayerStateDamage>(0f);
            }
            else
            {
                SetState<PlayerStateFlyDamage>(0f);
            }
        }

    }
}
