/*
 * Damages the player when they touch a rectangular sensor. While DamagePeriod is positive, it
 * repeats the damage each period as long as the sensor stays active. Load creates the sensor,
 * collider and sound. Contact and the timer callback both go through Damage, which plays the
 * sound, raises a player damage event and may schedule the next hit.
 */
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Physics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects;

namespace StandartBehaviors.Strongmen.Enemies
{
    public class SimpleTrapBehavior : PrefabBehavior<SimpleTrapBehaviorSharedOptions>, ILoadBehavior
    {
        private bool _executed;
        private Sensor _sensor;
        private ISoundSource _sound;
        private Timer _timer;
        public void Load(LoadArgs e)
        {
            _executed = false;
            // Sensor of SizeX by SizeY at the local origin, reacting only to Player-category
            // objects.
            _sensor = (Sender as VisualObject).AddRectSensor("_sensor", Vector.Empty, Options.InternalOptions.SizeX, Options.InternalOptions.SizeY, ObjectCategory.Player);
            _sensor.Contact = Contact;
            (Sender as VisualObject).CreateCollider();
            _sound = SoundSourceFactory.CreateSoundSource(Options.InternalOptions.SoundSource);
        }

        private void Damage()
        {
            _sound.Play(false);
            Scene.BehaviorEventsManager.RiseEvent(new EventDataPlayerDamageContact());
            if (Options.InternalOptions.DamagePeriod > 0)
            {
                // Each tick schedules at most one further tick by calling Damage again.
                _timer = Timer.StartTimer(Sender.Scene, (s, e) =>
                {
                    // The callback exits if _timer has been cleared; otherwise it clears it and
                    // damages again only while the sensor is still active.
                    if (_timer == null)
                    {
                        return;
                    }
                    _timer = null;
                    if (_sensor.IsActive)
                    {
                        Damage();
                    }
                }, Options.InternalOptions.DamagePeriod);
            }
        }

        private void Contact(object sender, ContactArgs contactArgs)
        {
            // Clears the reference to any pending timer before Damage may start a new one.
            _timer = null;
            Damage();
        }
    }
}
