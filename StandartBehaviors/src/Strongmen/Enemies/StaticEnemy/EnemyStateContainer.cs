/*
 * Builds the static enemy's state controller, along with its defeat, knife-throw, idle and
 * prepare-for-battle states. The controller registers one state per skeleton animation, and gives
 * the transitional states a one-shot sound. The states then switch among themselves with
 * Controller.SetState from their CheckStateChange checks. Idle leaves when the ranged sensor is
 * active: it goes to the throw if a knife is available, and to preparation if not. Throw and
 * preparation both go to ready-for-battle once their animation stops. The throw frees the knife
 * from its joint and launches it, and defeat sinks and fades the skeleton.
 */
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Components.Physics;
using RenriNex.Physics.Portable;
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors;
namespace StandartBehaviors.Strongmen.Enemies.StaticEnemy
{
    public class EnemyController : AnimationStateController<StaticEnemyBehavior>
    {
        public EnemyController(StaticEnemyBehavior behavior)
            : base(behavior, true)
        {
            // Registers this source as a voice so that the fire and prepare states can play it
            // later through PlayVoice.
            SoundController.AddSound(SoundSourceFactory.CreateSoundSource(behavior.Options.InternalOptions.SoundSourceGetReadytoBattle1), SoundType.Voice);
            var stateIdle = new EnemyStateIdle()
            {
                AnimationName = behavior.SkeletonOptions.AnimationNameIdle
            };
            // Idle and ready-for-battle keep the default looping setting and are left only through
            // their sensor checks.
            AddState(stateIdle);

            var stateAgressive = new EnemyStateReadyForBattle()
            {
                AnimationName = behavior.SkeletonOptions.AnimationReadyForBattle
            };
            AddState(stateAgressive);
            // The remaining states turn looping off, and this is what lets checks on
            // IsAnimationExecuting() eventually see the animation stop and move on.
            var stateTransitionToIdle = new EnemyStateTransitionToIdle()
            {
                AnimationName = behavior.SkeletonOptions.AnimationTransitionToIdle,
                AnimationCircled = false
            };
            AddState(stateTransitionToIdle);
            var statePrepareForBattle = new EnemyStatePrepareForBattle()
            {
                AnimationName = behavior.SkeletonOptions.AnimationPrepareForBattle,
                AnimationCircled = false,
                Sound=SoundSourceFactory.CreateSoundSource(behavior.Options.InternalOptions.SoundSourceGetReadytoBattle),
                SoundType=SoundType.Sound,
                SoundLooped=false
            };
            AddState(statePrepareForBattle);

            var stateFire = new EnemyStateFire()
            {
                AnimationName = behavior.SkeletonOptions.AnimationFire,
                AnimationCircled = false,
                Sound = SoundSourceFactory.CreateSoundSource(behavior.Options.InternalOptions.SoundSourceFire),
                SoundType = SoundType.Sound,
                SoundLooped=false
            };
            AddState(stateFire);
            var stateAttack = new EnemyStateAttack()
            {
                AnimationName = behavior.SkeletonOptions.AnimationNameAttack,
                AnimationCircled = false,
                Sound = SoundSourceFactory.CreateSoundSource(behavior.Options.InternalOptions.SoundSourceAttack),
                SoundType = SoundType.Sound,
                SoundLooped=false
            };
            AddState(stateAttack);
            var stateDefeat = new EnemyStateDefeat()
            {
                AnimationName = behavior.SkeletonOptions.AnimationNameDefeat,
                AnimationCircled = false,
                Sound = SoundSourceFactory.CreateSoundSource(behavior.Options.InternalOptions.SoundSourceDefeat),
                SoundType = SoundType.Sound,
                SoundLooped = false
            };
            AddState(stateDefeat);
        }
    }


    public class EnemyStateDefeat : EnemyState
    {
        /// <summary>
        /// There is no transition out of defeat.
        /// </summary>
        public override void CheckStateChange()
        {
            
        }
        public override void StateActivated()
        {
         
            // Sinks the skeleton by DefeatZOffset before the animation starts; a PositionZ of 5
            // with an offset of 2 becomes 3.
            Controller.Behavior.Options.InternalOptions.Skeleton.PositionZ = Controller.Behavior.Options.InternalOptions.Skeleton.PositionZ-Controller.Behavior.Options.InternalOptions.DefeatZOffset;
            // Replaces the skeleton's metadata with a fresh ObjectsMetaData instance.
            Controller.Behavior.Options.InternalOptions.Skeleton.MetaData=new ObjectsMetaData();


            base.StateActivated();

            // The fade is given the defeat animation's duration, so the fading and the animation
            // take the same time.
            EnemyAnimationHelper.FadeEnemy(Controller.Behavior.Options.InternalOptions.Skeleton,
               AnimationDuration());
        }
     
    }
    public class EnemyStateFire : EnemyState
    {
        public override void StateActivated()
        {
            base.StateActivated();
            Controller.SoundController.PlayVoice(Controller.Behavior.Options.InternalOptions.SoundSourceGetReadytoBattle1);
        }
        public override void CheckStateChange()
        {
            // The release needs both the behavior's fire animation event and AllowFire, and
            // clearing AllowFire right after makes the knife leave only once.
            if (Controller.Behavior.AnimationEventFire && Controller.Behavior.AllowFire)
            {
                Controller.Behavior.AllowFire = false;
                Controller.Behavior.Knife.Visible = true;
                // Removing the joint detaches the knife from the skeleton so it moves under its
                // own physical body.
                Controller.Behavior.KnifeJoint.Remove();
                // The horizontal sign of the throw follows Sender.ScaleX: a negative scale sends
                // the knife along +x at 10, otherwise along -x. The vertical component is 2 in
                // both cases.
                if (Controller.Behavior.Sender.ScaleX < 0)
                { Controller.Behavior.Knife.PhisicalBody.LinearVelocity = new Vector(10, 2); }
                else { Controller.Behavior.Knife.PhisicalBody.LinearVelocity = new Vector(-10, 2); }
                // The handler is attached once per release, since AllowFire blocks any later pass
                // through this block.
                Controller.Behavior.Knife.PhisicalBody.OnCollision += delegate(BranoniaFixture a, BranoniaFixture b, BranoniaContact contact)//Knife fixture isimli bir fixture gözükmemesine rağmen biz çalışma mantığını böyle kurguladık.
                {
                    var fixture = a.UserData as Fixture;
                    // If a's UserData is a Fixture named knifeFixture, a is the knife; in every
                    // other case, including UserData that is not a Fixture, b is taken as the
                    // knife.
                    var _knife = (fixture != null) ? ((fixture.Name == "knifeFixture") ? a : b) : b; //Simdi tam olarak hangi fixture ile etkilendigimizi buluyoruz.
                    var player = (_knife == a) ? b : a;

                    // This runs on any contact, whatever the knife touches.
                    _knife.CollisionGroup = 0; //Player hasar aldığı an bu tür kontakların oluşmasını önlüyoruz.
                    //Artık knife fixturumuz hasar vermiyor

                    ObjectCategory category = player.GetObjectCategory();

                    // Only a contact whose other side is in the Player category raises the damage
                    // event.
                    if (category == ObjectCategory.Player)
                    {


                        Sender.Scene.BehaviorEventsManager.RiseEvent(new EventDataPlayerDamageContact());

                    }

                    return true;

                };

            }

            // The fire state always hands over to ready-for-battle, never to idle, once the throw
            // animation stops.
            if (!IsAnimationExecuting())
            {
                
                Controller.SetState<EnemyStateReadyForBattle>(0);
            }
           

      

            // These run on every frame of the state, both before and after release, holding the
            // knife at KnifeRotation with no spin.
            Controller.Behavior.Knife.PhisicalBody.AngularVelocity = 0f;
            Controller.Behavior.Knife.PhisicalBody.Rotation =
                Controller.Behavior.KnifeRotation;
         

        }

    
    }
    public class EnemyStateIdle : EnemyState
    {
        public override void CheckStateChange()
        {
            // While the player is dead, idle never leaves.
            if (Controller.Behavior.IsPlayerDead)
                return;
            if (Controller.Behavior.IsRangedSensorActive)
            {
                // With no knife, or after a throw has cleared AllowFire, a sensor hit leads to
                // preparation instead.
                if (Controller.Behavior.Knife != null && Controller.Behavior.AllowFire)
                {
                    Controller.SetState<EnemyStateFire>(0f);
                }
                else
                {
                    Controller.SetState<EnemyStatePrepareForBattle>(0f);
                }
            }
        }
    }

    public class EnemyStatePrepareForBattle : EnemyState
    {

        public override void StateActivated()
        {
            base.StateActivated();
            Controller.SoundController.PlayVoice(Controller.Behavior.Options.InternalOptions.SoundSourceGetReadytoBattle1);
        }
        public override void CheckStateChange()
        {
            // Preparation is a one-shot lead-in that always ends in ready-for-battle.
            if (!IsAnimationExecuting())
            {
                Controller.SetState<EnemyStateReadyForBattle>(0f);
                    
            }
        }
    }
}
