/*
 * Builds the bird's two animation states from the names in BirdOptions. BirdBehavior must assign
 * BirdOptions before constructing this controller, because the constructor reads those names.
 */
using RenriNex.Objects.Behaviors.States;

namespace StandartBehaviors.Strongmen.Npc.Bird
{
    public class BirdController : AnimationStateController<BirdBehavior>
    {
        public BirdController(BirdBehavior behavior)
            : base(behavior, false)
        {
            // Not looped, so BirdStateEat can see the end and schedule a replay.
            AddState(new BirdStateEat
            {
                AnimationName = behavior.BirdOptions.AnimationNameEat,
                AnimationCircled = false
            });
            // Fly loops its animation and gets its own sound source, built from the same
            // SoundSource setting the behavior uses, with looping off.
            AddState(new BirdStateFly
            {
                AnimationName = behavior.BirdOptions.AnimationNameFly,
                AnimationCircled = true,
                Sound = SoundSourceFactory.CreateSoundSource(Behavior.Options.InternalOptions.SoundSource),
                SoundLooped = false,
                SoundType = SoundType.Sound
            });
        }
    }
}
