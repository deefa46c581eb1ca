/*
 * Provides two base classes that turn per-frame player events into enemy reactions.
 * EnemyBehaviorBase.Load adds optional melee and ranged player sensors, calls the subclass's
 * OnLoad, then builds the collider. PhysicalCirleEnemyBehaviorBase does the same sensor setup in
 * its OnLoad and also adds a ground sensor. Each frame, UpdateFrame listens for the player's
 * circle attack when the internal options implement the damage-receiver interface and passes it to
 * HandleEventPlayerAttack, which may call the virtual HandleDamage; it then calls the virtual
 * OnUpdateFrame. Which sensors exist depends only on which option interfaces the internal options
 * type implements.
 */
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Mathematics;
using RenriNex.Objects;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Components.Physics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Physics.Portable;
using StandartBehaviors.Strongmen.Player;

namespace StandartBehaviors.Strongmen.Enemies
{
    public class EnemyBehaviorBase<TOptions, TInternalOptions> : BehaviorBase<TOptions, TInternalOptions>, IUpdateFrameBehavior,
        ILoadBehavior
        where TOptions : BasicPrefabBehaviorOptions<TInternalOptions>
        where TInternalOptions : PrefabInternalOptions, new()
    {
        public BehaviorMetaData BehaviorMetaData;
        /// <summary>
        /// When set, this replaces the ranged sensor's state in IsRangedSensorActive; null falls
        /// back to the sensor.
        /// </summary>
        protected bool? OverrideRangedSensor;
        private Sensor _melee;
        private Sensor _ranged;
        /// <summary>
        /// Updated from the player health event in UpdateFrame, and keeps its last value on frames
        /// with no such event.
        /// </summary>
        public bool IsPlayerDead = false;
        /// <summary>
        /// Subclasses clear this so that hits do not start the attack event's threat.
        /// </summary>
        protected bool AllowThreat = true;

        public TInternalOptions InternalOptions { get { return Options.InternalOptions; } }

        public EnemyBehaviorBase()
        {
        }

        public bool IsMeleeSensorActive => _melee != null && _melee.IsActive;
        /// <summary>
        /// The ?? operator binds more loosely than &amp;&amp;, so a set override wins and only a
        /// null override checks the sensor.
        /// </summary>
        public bool IsRangedSensorActive => OverrideRangedSensor ?? _ranged != null && _ranged.IsActive;
        public virtual void OnLoad(LoadArgs e)
        {
        }

        public void HandleEventPlayerAttack(IEnemyBehaviorOptionsDamageReciever damageReciever,
            EventDataPlayerCirlceAttack eventData)
        {
            if (eventData == null)
            {
                return;
            }
            // Two radii are used: within 1.2 times the receiver radius the attack starts threat
            // and punch feedback, and within the radius itself damage is applied. With a radius of
            // 50, a hit at 55 only gives feedback, while a hit at 45 gives both.
            if (eventData.HasCollistion(Sender.AbsolutePosition, damageReciever.DamageRecieverRadius * 1.2f))
            {
                if (AllowThreat)
                {
                    eventData.StartThreat();
                }
                // The punch is tied to the hit sound, so it only starts when that sound is not
                // already playing.
                if (!eventData.HitSound.IsPlaying)
                {
                    eventData.HitSound.Play();
                    eventData.StartPunch();
                }
            }
            if (eventData.HasCollistion(Sender.AbsolutePosition, damageReciever.DamageRecieverRadius))
            {
                HandleDamage();
            }
        }

        public virtual void HandleDamage()
        {
        }

        public virtual void OnUpdateFrame()
        {
        }

        protected void LookAtPlayer()
        {
            var data = Scene.BehaviorEventsManager.ListenEvent<EventDataPlayerChangePosition>(this);
            if (data != null)
            {
                // A player to the left (negative dx) gives a positive X scale, otherwise a
                // mirrored one; the size of the scale is kept.
                var dx = data.PlayerPositionX - Sender.PositionX;
                if (dx < 0)
                {
                    Sender.ScaleX = MathF.Abs(Sender.ScaleX);
                }
                else
                {
                    Sender.ScaleX = -MathF.Abs(Sender.ScaleX);
                }
            }
        }

        public void UpdateFrame()
        {
            // Health is read before the attack, so HandleDamage and OnUpdateFrame see this frame's
            // death state.
            var playerHealthEventData = Scene.BehaviorEventsManager.ListenEvent<EventDataPlayerHealth>(this);
            if (playerHealthEventData != null)
            {
                IsPlayerDead = playerHealthEventData.IsDead;
            }
            var damageReceiver = Options.InternalOptions as IEnemyBehaviorOptionsDamageReciever;
            if (damageReceiver != null)
            {
                var playerAttackEventData = Sender.Scene.BehaviorEventsManager.ListenEvent<EventDataPlayerCirlceAttack>(this);
                HandleEventPlayerAttack(damageReceiver, playerAttackEventData);
            }
            // Subclass per-frame logic runs last, after any damage from this frame's attack.
            OnUpdateFrame();
        }

        public void Load(LoadArgs e)
        {
            var melee = Options.InternalOptions as IEnemyBehaviorOptionsMelee;
            var ranged = Options.InternalOptions as IEnemyBehaviorOptionsRanged;
            if (melee != null)
            {
                _melee = Sender.AddComponent<Sensor>("melee");
                _melee.SensOnObjectCategory = ObjectCategory.Player;
                _melee.PhysicsShapesDataContainer = new PhysicsShapesDataContainer
                {
                    Shapes = new PhysicsShapeData[]
                    {
						new PhysicsCircle
						{
							// The circle centre is the object's absolute position at load time.
							Center = Sender.AbsolutePosition,
							R = melee.MeleeSensorRadius
						}
                    }
                };
            }
            if (ranged != null)
            {
                _ranged = Sender.AddComponent<Sensor>("_ranged");
                _ranged.SensOnObjectCategory = ObjectCategory.Player;
                _ranged.PhysicsShapesDataContainer = new PhysicsShapesDataContainer
                {
                    Shapes = new PhysicsShapeData[]
                    {
						new PhysicsCircle
						{
							Center = Sender.AbsolutePosition,
							R = ranged.RangedSensorRadius
						}
                    }
                };
            }
            // OnLoad runs after the sensors exist and before the collider is created, so subclass
            // setup, such as moving children to the layer, happens before the collider is built.
            OnLoad(e);
            Sender.CreateCollider();
        }
    }

    public class PhysicalCirleEnemyBehaviorBase<TOptions, TInternalOptions> :
        PhysicalCirleBehavior<TOptions, TInternalOptions>, IUpdateFrameBehavior
        where TOptions : BasicPrefabBehaviorOptions<TInternalOptions>
        where TInternalOptions : PrefabInternalOptions, IPhysicalCirleBehaviorOptions, new()
    {
        public BehaviorMetaData BehaviorMetaData;
        protected bool AllowThreat = true;
        private Sensor _melee;
        private Sensor _ranged;
        private Sensor _ground;

        /// <summary>
        /// Passes the Enemy category to the physical circle base.
        /// </summary>
        public PhysicalCirleEnemyBehaviorBase() : base(ObjectCategory.Enemy)
        {
        }


        public bool IsOnGround => _ground != null && (_ground).IsActive;
        public bool IsMeleeSensorActive => _melee != null && _melee.IsActive;
        public bool IsRangedSensorActive => _ranged != null && _ranged.IsActive;

        public override void OnLoad(LoadArgs e)
        {
            Sender.UserInteractions = false;
            var melee = Options.InternalOptions as IEnemyBehaviorOptionsMelee;
            var ranged = Options.InternalOptions as IEnemyBehaviorOptionsRanged;
            if (melee != null)
            {
                _melee = Sender.AddComponent<Sensor>("melee");
                _melee.SensOnObjectCategory = ObjectCategory.Player;
                _melee.PhysicsShapesDataContainer = new PhysicsShapesDataContainer
                {
                    Shapes = new PhysicsShapeData[]
                    {
						new PhysicsCircle
						{
							Center = Sender.AbsolutePosition,
							R = melee.MeleeSensorRadius
						}
                    }
                };
            }
            if (ranged != null)
            {
                _ranged = Sender.AddComponent<Sensor>("_ranged");
                _ranged.SensOnObjectCategory = ObjectCategory.Player;
                _ranged.PhysicsShapesDataContainer = new PhysicsShapesDataContainer
                {
                    Shapes = new PhysicsShapeData[]
                    {
						new PhysicsCircle
						{
							Center = Sender.AbsolutePosition,
							R = ranged.RangedSensorRadius
						}
                    }
                };
            }


            _ground = Sender.AddComponent<Sensor>("ground");
            // The flags are combined, so IsOnGround reports this sensor's state for ground,
            // obstacles and platforms alike.
            _ground.SensOnObjectCategory = ObjectCategory.Ground | ObjectCategory.Obstacle | ObjectCategory.Platform;
            _ground.PhysicsShapesDataContainer = new PhysicsShapesDataContainer
            {
                Shapes = new PhysicsShapeData[]
                {
					new PhysicsCircle
					{
						// The circle is shifted down by a tenth of the fixture radius. With a
						// radius of 40 it sits 4 units lower, extending 4 units past the bottom of
						// an equal circle at the object's position.
						Center = Sender.AbsolutePosition+ new Vector(0, -Options.InternalOptions.FixtureRadius * 0.1f, 0),
						R = Options.InternalOptions.FixtureRadius,
                    }
                }
            };
        }

        public void HandleEventPlayerAttack(IEnemyBehaviorOptionsDamageReciever damageReciever,
            EventDataPlayerCirlceAttack eventData)
        {
            if (eventData == null)
            {
                return;
            }
            if (eventData.HasCollistion(Sender.AbsolutePosition, damageReciever.DamageRecieverRadius * 1.2f))
            {
                if (AllowThreat)
                {
                    eventData.StartThreat();
                }
                if (!eventData.HitSound.IsPlaying)
                {
                    eventData.HitSound.Play();
                    eventData.StartPunch();
                }
            }
            if (eventData.HasCollistion(Sender.AbsolutePosition, damageReciever.DamageRecieverRadius))
            {
                HandleDamage();
            }
        }

        public virtual void HandleDamage()
        {

        }

        public virtual void OnUpdateFrame()
        {

        }

        public void UpdateFrame()
        {
            // Disabled objects skip all attack handling and OnUpdateFrame; enabled ones are made
            // visible again every frame.
            if (!Sender.IsEnabled)
            {
                return;
            }
            Sender.Visible = true;
            // Unlike EnemyBehaviorBase.UpdateFrame, no player health event is read here.
            var damageReceiver = Options.InternalOptions as IEnemyBehaviorOptionsDamageReciever;
            if (damageReceiver != null)
            {
                var playerAttackEventData = Sender.Scene.BehaviorEventsManager.ListenEvent<EventDataPlayerCirlceAttack>(this);
                HandleEventPlayerAttack(damageReceiver, playerAttackEventData);
            }
            OnUpdateFrame();
        }
    }
}
