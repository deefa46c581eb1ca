/*
 * Plain data classes that behaviors pass to one another through the scene's BehaviorEventsManager:
 * RiseEvent sends them and ListenEvent reads them. Many carry a static Default instance that
 * senders reuse instead of allocating. These are ordinary mutable objects, so every raise of a
 * Default shares one object and its field values. A few classes add small logic: a circle overlap
 * test, a dead threshold on health, and forwarding of threat and punch starts to a player starter.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors.States;

namespace StandartBehaviors.Strongmen
{
    public class EventDataScoreCoint
	{
		public int CounsCount;
	}

	public class EventDataPowerUpSlotPosition
	{
		public Vector Position;
	}

	public class EventDataGuiLivesPosition
	{
		public Vector Position;
	}

	public class EventDataGuiCoinPosition
	{
		public Vector Position;
		public static EventDataGuiCoinPosition Default = new EventDataGuiCoinPosition();
	}

	public class EventDataCoinPicked
	{
		public static EventDataCoinPicked Default = new EventDataCoinPicked();
	}

	public class EventDataHealthPicked
	{
		public static EventDataHealthPicked Default = new EventDataHealthPicked();
	}

    public class EventDataMagnetActivated
    {
	    public string SlotName = Constants.MagnetSlotName;
		public float Range = 400;

		public static EventDataMagnetActivated Default = new EventDataMagnetActivated();
    }

	public class EventDataMagnetDeactivated
	{
		public string SlotName = Constants.MagnetSlotName;

		public static EventDataMagnetDeactivated Default = new EventDataMagnetDeactivated();
    }

	public class EventDataSuperpowerActivated
	{
		public string SlotName = Constants.SuperPowerSlotName;
		public float VelocityScale = 2f;

		public static EventDataSuperpowerActivated Default = new EventDataSuperpowerActivated();
    }

	public class EventDataSuperpowerDeactivated
	{
		public string SlotName = Constants.SuperPowerSlotName;

		public static EventDataSuperpowerDeactivated Default = new EventDataSuperpowerDeactivated();
    }

	public class EventDataCirlceAttack
	{
		public Vector Center;
		public float Radius;

		/// <summary>
		/// Two circles overlap only when the distance between centers is strictly less than the sum
		/// of the radii. For example, radii 10 and 15 give a sum of 25: centers 20 apart collide,
		/// while centers exactly 25 or 30 apart do not.
		/// </summary>
		public bool HasCollistion(Vector center, float radius)
		{
			var length = (center - Center).GetLength();
			return length < radius + Radius;
		}
	}

	public class EventDataEnemyCirlceAttack : EventDataCirlceAttack
	{

	}

	public class EventDataEnemyAttack
	{
		public Vector[] AttackPositions;
	}

	public class EventDataPlayerHealth
	{
		public float Health = Constants.StartHealth;
		/// <summary>
		/// Health below 0.01 counts as dead, so a small float remainder such as 0.005 left after
		/// subtraction still reads as dead.
		/// </summary>
		public bool IsDead {get { return Health < 0.01f; }}
	}

	public class EventDataEnemyChangePosition
	{
		public Vector Position;
		public float PathPercent;
	}

	public class EventDataTimeout
	{
		public float TimeLeft;
	}
	
    
    public class EventDataPlayerTramploline
    {
        public float JumpVelocity;
	}

	public class EventDataPlayerChangePosition
	{
		public float PlayerPositionX;
		public float PlayerPositionY;
		public float PlayerPositionZ;

		public float PlayerFixturePositionX;
		public float PlayerFixturePositionY;
		public float PlayerFixturePositionZ;
		public float FixtureRadius;

		public float PathPercent;

		public bool LeftTap;
		public bool RightTap;

		public bool ReceivedDamage;

		public bool Reverse;
		public bool IsOnGround;
    }

	public class EventDataEnemyDefeat
	{
		public EnemyType EnemyType;

		private static readonly EventDataEnemyDefeat Default = new EventDataEnemyDefeat();

		/// <summary>
		/// The sender is not read, so every caller gets the same shared instance, and an EnemyType
		/// set by one caller is what the next caller sees.
		/// </summary>
		public static EventDataEnemyDefeat GetData(object sender)
		{
			return Default;
		}
	}

    public class EventDataPlayerCirlceAttack : EventDataCirlceAttack, IReset
    {
		public int AttackIndex;
	    public ISoundSource HitSound;
		public IPlayerStarter PlayerStarter;

	    /// <summary>
	    /// Clears both references so a reused instance keeps no link to the previous attacker;
	    /// StartThreat and StartPunch then do nothing until PlayerStarter is set again.
	    /// </summary>
	    public void Reset()
	    {
		    HitSound = null;
			PlayerStarter = null;
	    }

	    public void StartThreat()
	    {
		    if ( PlayerStarter == null )
				return;
		    PlayerStarter.StartThreat();
	    }

		public void StartPunch()
		{
			if ( PlayerStarter == null )
				return;
			PlayerStarter.StartPunch();
		}
    }

	public class EventDataPlayerDamageContact
	{
		public bool Throns;
    }
}
