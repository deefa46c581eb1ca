/*
 * Runs a breakable barricade enemy. OnLoad is called from the base Load after the sensors are
 * added, and finds the destroy animation, sound and particle system from the internal options and
 * the skeleton's native data. HandleDamage destroys the barricade in one of two ways: from the
 * base class's player-attack check, or from OnUpdateFrame when the player's reported position
 * comes close enough. A shared _destroyed flag turns every later call into a no-op.
 * DamagesOnDestroy chooses whether destruction hurts the player or counts as a cleared barricade.
 */
using System.Linq;
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Components.Physics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Physics.Portable;
using StandartBehaviors.Strongmen.Player;
using RenriNex.Objects;

namespace StandartBehaviors.Strongmen.Enemies
{
    public class BarricadeBehavior : EnemyBehaviorBase<BarricadeBehaviorSharedOptions, BarricadeBehaviorInternalOptions>
    {
        private BasicAnimation _animation;
        private bool _destroyed;
        public ISoundSource SoundDestroy;
        private Dummy _peffect;
        private VisualObject _animator;

        public BarricadeBehavior()
        {
        }

        public override void OnLoad(LoadArgs e)
        {
            // Barricades never start the attack event's threat, but an attack inside the outer
            // 1.2x radius still gives hit sound and punch feedback.
            AllowThreat = false;
            _animator = Options.InternalOptions.AnimationContainer;
            var skeletonOptions = _animator.NativeDataModel as BarricadeSkeletonOptions;
            if (skeletonOptions == null)
            {
                // Without the skeleton options the sound, animation and particles are never set
                // up, so HandleDamage skips the null sound and animation.
                return;
            }
            // The destroy animation is matched by name against the BasicAnimation components. If
            // none matches, _animation stays null and the null-conditional call in HandleDamage
            // skips it.
            _animation = _animator.Components.OfType<BasicAnimation>().FirstOrDefault(s => s.Name == skeletonOptions.AnimationNameDestroy);
            SoundDestroy = SoundSourceFactory.CreateSoundSource(Options.InternalOptions.SoundSourceDestroy);
            _destroyed = false;
            _peffect = Options.InternalOptions.ParticlesSystemDestroy;
            if (_peffect != null)
            {
                // The particle system is moved out of this object onto its layer with unit scale.
                // Its emitters are stopped so that they only fire again when HandleDamage restarts
                // them.
                ExtractChild(_peffect);
                _peffect.StopChildsEmitters();
            }
            
        }

        public override void HandleDamage()
        {
            // This guard stops the sound, particles, events and counter from firing twice when
            // both the attack path and the proximity path reach this method, and on all later
            // frames.
            if (_destroyed)
            {
                return;
            }
            if (_animator.PhisicalBody != null)
            {
                _animator.PhisicalBody.Fixtures.FirstOrDefault().CollisionGroup = 0;
            }

            _destroyed = true;
            SoundDestroy?.Play();
            _animation?.StartAsync();
            if (Options.DamagesOnDestroy)
            {
                Scene.BehaviorEventsManager.RiseEvent(new EventDataPlayerDamageContact());
                RenriNex.GameServices.GameServiceFacade.FastUnlockAchievement("desperate");
            }
            else
            {
                SharedData.BarricadesDestroyed++;
            }
            if (_peffect != null)
            {
                _peffect.RestartChildsEmitters();
            }
        }

        public override void OnUpdateFrame()
        {
            if (_destroyed)
            {
                return;
            }
            if (!Options.DestroyOnCollision)
            {
                return;
            }
            var data = Scene.BehaviorEventsManager.ListenEvent<EventDataPlayerChangePosition>(this);
            if (data != null)
            {
                var v = new Vector(data.PlayerPositionX, data.PlayerPositionY, data.PlayerPositionZ);
                var l = (v - Sender.AbsolutePosition).GetLength();
                // Destruction happens when the centres are closer than the sum of both radii. For
                // example, a receiver radius of 50 and a player fixture radius of 20 destroy the
                // barricade at any distance under 70.
                if (l < Options.InternalOptions.DamageRecieverRadius + data.FixtureRadius)
                {
                    HandleDamage();
                }
            }
        }

        public void ExtractChild(VisualObject child)
        {
            Sender.RemoveObject(child);
            child.Transform.Scale = new Vector(1, 1, 1);
            Sender.GetLayer().AddObject(child);
        }

    }
}
