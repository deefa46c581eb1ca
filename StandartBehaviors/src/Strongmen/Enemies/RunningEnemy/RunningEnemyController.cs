/*
 * Builds the running enemy's four animation states (idle, get-ready, run and defeat) from the
 * behavior's animation names and sound sources. It registers each by type, so the behavior can
 * switch with SetState.
 */
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;
using StandartBehaviors.Strongmen.Enemies.RunningEnemy;

namespace StandartBehaviors.Strongmen.Enemies.RunningEnemy
{
    public class RunningEnemyController : AnimationStateController<RunningEnemyBehavior>
    {
        public RunningEnemyController(RunningEnemyBehavior behavior)
            : base(behavior, true)
        {
            // Registers the second get-ready sound; the GetReady state later passes the same
            // options object to PlayVoice.
            SoundController.AddSound(SoundSourceFactory.CreateSoundSource(Behavior.Options.InternalOptions.SoundSourceGetReady1), SoundType.Sound);

            RunningEnemyStateIdle idleState = new RunningEnemyStateIdle();
            idleState.AnimationName = Behavior.EnemyOptions.AnimationNameIdle;
            AddState<RunningEnemyStateIdle>(idleState);

            RunningEnemyStateGetReady getReadyState = new RunningEnemyStateGetReady();
            getReadyState.AnimationName = Behavior.EnemyOptions.AnimationNameGetRady;
            getReadyState.Sound = SoundSourceFactory.CreateSoundSource(Behavior.Options.InternalOptions.SoundSourceGetReady);
            // Must not loop: the behavior leaves GetReady for Run only when this animation stops
            // executing.
            getReadyState.AnimationCircled = false;
            getReadyState.SoundLooped = false;
            getReadyState.SoundType = SoundType.Voice;
            AddState<RunningEnemyStateGetReady>(getReadyState);

            RunningEnemyStateRun runState = new RunningEnemyStateRun();
            runState.AnimationName = Behavior.EnemyOptions.AnimationNameRun;
            runState.Sound = SoundSourceFactory.CreateSoundSource(Behavior.Options.InternalOptions.SoundSourceRun);
            // Run sound loops for as long as the state lasts.
            runState.SoundLooped = true;
            runState.SoundType = SoundType.Sound;
            AddState<RunningEnemyStateRun>(runState);


            RunningEnemyStateDefeat defeatState = new RunningEnemyStateDefeat();
            defeatState.AnimationName = Behavior.EnemyOptions.AnimationNameDefeat;
            defeatState.Sound = SoundSourceFactory.CreateSoundSource(Behavior.Options.InternalOptions.SoundSourceDefeat);
            defeatState.SoundType = SoundType.Sound;
            // Defeat animation plays once; its duration also sets the fade length in the defeat
            // state.
            defeatState.AnimationCircled = false;
            AddState<RunningEnemyStateDefeat>(defeatState);
        }
    }
}
