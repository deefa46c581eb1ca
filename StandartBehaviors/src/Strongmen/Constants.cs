/*
 * Central store of message names, level and score keys, animation and slot names, and tuning
 * numbers shared by the Strongmen behaviors. The const members are copied into callers at compile
 * time. The static fields further down are plain mutable fields, so a change made to them at run
 * time is seen by every reader.
 */
namespace StandartBehaviors.Strongmen
{
    public static class Constants
	{
		public const string ScriptMessageSetBackDirection = "ScriptMessageSetBackDirection";
		public const string ScriptMessageSetFrontDirection = "ScriptMessageSetFrontDirection";
		public const string ScriptMessageKillTheHero = "ScriptMessageKillTheHero";
		public const string ScriptMessageDrowned = "ScriptMessageDrowned";
		public const string ScriptMessageEndLevel = "ScriptMessageEndLevel";
		public const string ScriptMessageRestartLevel = "ScriptMessageRestartLevel";
		public const string ScriptMessagePrepareProgress = "ScriptMessagePrepareProgress";
		public const string ScriptMessageMoveProgress = "ScriptMessageMoveProgress";
		public const string ScriptMessageDisableCameraScroll = "ScriptMessageDisableCameraScroll";
		public const string ScriptMessageEnableCameraScroll = "ScriptMessageEnableCameraScroll";

		public const string LastPiratesLevel = "pir5";
		public const string LastLevelOfEpisode2 = "swamp4";

		public const string ScoreNameCoins = "coins";
		public const string ScoreNameTimer = "time";

		public const float CameraVelocity = 50;
		public const float PlayerMaxVelocityY = 2500;
		public const float PlayerCollisionOffset = 150;

		public const float ScoreCoinsVelocity = 80;
		public const float ScoreTimeVelocity = 20;
		public const float ScoreLengthVelocity = 100;
		public const float ScoreCaloriesVelocity = 100;
		public const float ScoreHeartbeatVelocity = 100;

		public static string[] PossibleRunAnimationNames = new[] { "run" };
		public static string[] PossibleIdleAnimationNames = new[] { "idle", "ojidanie" };

		/// <summary>
		/// These slot names are the default SlotName values of the magnet and superpower activation
		/// and deactivation events in EventData.cs.
		/// </summary>
		public static string MagnetSlotName = "magnet";
		public static string SuperPowerSlotName = "superpower";

		public static int PowerUpsGuiSlots = 5;

		/// <summary>
		/// StartHealth is also the starting Health of EventDataPlayerHealth. HealthBehavior stops
		/// following the player once health falls below StartHealth + 0.01, that is, below 0.51.
		/// </summary>
		public static float StartHealth = 0.5f;
		public static float HealthIncrement = 0.5f;

		public static string DefeatGuiScriptName = "GuiFail";
		public static string DefeatGuiScriptEndLevel = "GuiEndLevel";
	}
}
