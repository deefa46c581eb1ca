/*
 * Registers every behavior type in this library with BehaviorsData under a fixed string key, and
 * most registrations also pair the behavior with its shared options type. The registrations fall
 * into three groups: system and standalone behaviors, the Strongmen game behaviors, and the
 * Realsense behaviors. After the behaviors, it installs the system script executor and hooks
 * SharedData.Reset to scene loading. The CoinBehavior alias below pins that name to the PowerUps
 * class, so the generic argument cannot clash with a same-named type from the other imported
 * namespaces.
 */
using RenriNex.Objects;
using RenriNex.Objects.Models.Components.Physics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;
using StandartBehaviors.SystemBehaviors;
using RenriNex.Objects.Models;
using StandartBehaviors.Strongmen;
using StandartBehaviors.Strongmen.CameraBehaviors;
using StandartBehaviors.Strongmen.Enemies;
using StandartBehaviors.Strongmen.Enemies.RunningEnemy;
using StandartBehaviors.Strongmen.Enemies.StaticEnemy;
using StandartBehaviors.Strongmen.Enemies.StaticEnemyWithGun;
using StandartBehaviors.Strongmen.Gui;
using StandartBehaviors.Strongmen.Misc;
using StandartBehaviors.Strongmen.Npc.Animal;
using StandartBehaviors.Strongmen.Npc.Bird;
using StandartBehaviors.Strongmen.Npc.Rat;
using StandartBehaviors.Strongmen.Npc.Roma;
using StandartBehaviors.Strongmen.Npc.Squirrel;
using StandartBehaviors.Strongmen.Player;
using StandartBehaviors.Strongmen.PowerUps;
using StandartBehaviors.Realsense;
using CoinBehavior = StandartBehaviors.Strongmen.PowerUps.CoinBehavior;

namespace StandartBehaviors
{
    public static class BehaviorsRegistrator
    {
        /// <summary>
        /// Call this once during startup. Each call adds its entry when it runs, so any key or type
        /// used by a scene needs its registration to have run first. The bare braces below only
        /// group the calls and declare no locals, so moving a call between groups changes nothing
        /// but the order.
        /// </summary>
        public static void Register()
        {

            // The string key is a literal, separate from the class name, so renaming or moving a
            // class leaves its registered key unchanged.
            BehaviorsData.RegisterBehavior<PrefabInputEventsBehavior, PrefabInputEventsSharedOptions>(
                "SystemBehaviors.PrefabInputEventsBehavior");
            BehaviorsData.RegisterBehavior<ScrollerBehavior, ScrollerOptions>(
                "SystemBehaviors.ScrollerBehavior");
            // Registers with the single-type overload and no shared options type, unlike the
            // prefab behaviors that pass an options class.
            BehaviorsData.RegisterBehavior<CharacterBehavior>("StandartBehaviors.CharacterBehavior");
            BehaviorsData.RegisterBehavior<ScaleRotationBehavior>("StandartBehaviors.ScaleRotationBehavio");
            BehaviorsData.RegisterBehavior<StandartBehaviors.CustomBehaviors.FlowerBehavior>("StandartBehaviors.CustomBehaviors.FlowerBehavior");

            { // strongmen

                // Every Strongmen entry below uses the two-type form, pairing the behavior with
                // its own SharedOptions class, except GuiTimeoutDisplay.
                BehaviorsData.RegisterBehavior<PlayerArcadeBehavior, PlayerArcadeBehaviorSharedOptions>("StandartBehaviors.Strongmen.PlayerArcadeBehavior");

                BehaviorsData.RegisterBehavior<StaticEnemyBehavior, StaticEnemyBehaviorSharedOptions>(
                    "StandartBehaviors.Strongmen.StaticEnemyBehavior");

                BehaviorsData.RegisterBehavior<StaticEnemyWithGunBehavior, StaticEnemyWithGunBehaviorSharedOptions>(
                    "StandartBehaviors.Strongmen.StaticEnemyWithGunBehavior");

                BehaviorsData.RegisterBehavior<RunningEnemyBehavior, RunningEnemyBehaviorSharedOptions>(
                    "StandartBehaviors.Strongmen.RunningEnemyBehavior");


                BehaviorsData.RegisterBehavior<SquirrelBehavior, SquirrelBehaviorSharedOptions>(
                    "StandartBehaviors.Strongmen.Npc.SquirrelBehavior");

                BehaviorsData.RegisterBehavior<RatBehavior, RatBehaviorSharedOptions>(
                    "StandartBehaviors.Strongmen.Npc.RatBehavior");

                BehaviorsData.RegisterBehavior<BirdBehavior, BirdBehaviorSharedOptions>(
                    "StandartBehaviors.Strongmen.Npc.BirdBehavior");

                BehaviorsData.RegisterBehavior<AnimalBehavior, AnimalBehaviorSharedOptions>(
                    "StandartBehaviors.Strongmen.Npc.AnimalBehavior");

                BehaviorsData.RegisterBehavior<RomaBehavior, RomaBehaviorSharedOptions>(
                    "StandartBehaviors.Strongmen.Npc.RomaBehavior");


                BehaviorsData.RegisterBehavior<CoinBehavior, CoinBehaviorSharedOptions>(
                    "StandartBehaviors.Strongmen.PowerUps.CoinBehavior");

                BehaviorsData.RegisterBehavior<BarricadeBehavior, BarricadeBehaviorSharedOptions>(
                    "StandartBehaviors.Strongmen.BarricadeBehavior");

                BehaviorsData.RegisterBehavior<TrapBehavior, TrapBehaviorSharedOptions>(
                    "StandartBehaviors.Strongmen.TrapBehavior");

                BehaviorsData.RegisterBehavior<ThornsBehavior, ThornsBehaviorSharedOptions>(
                    "StandartBehaviors.Strongmen.ThornsBehavior");
                
                BehaviorsData.RegisterBehavior<SimpleTrapBehavior, SimpleTrapBehaviorSharedOptions>(
                    "StandartBehaviors.Strongmen.SimpleTrapBehavior");

                BehaviorsData.RegisterBehavior<MagnetBehavior, MagnetBehaviorSharedOption>
                    ("StandartBehaviors.Strongmen.PowerUps.MagnetBehavior");

                BehaviorsData.RegisterBehavior<HealthBehavior, HealthBehaviorSharedOptions>
                    ("StandartBehaviors.Strongmen.PowerUps.HealthBehavior");

                BehaviorsData.RegisterBehavior<SuperpowerBehavior, SuperpowerBehaviorSharedOption>
                    ("StandartBehaviors.Strongmen.PowerUps.SuperpowerBehavior");


                BehaviorsData.RegisterBehavior<GuiCoinsBehavior, GuiCoinsBehaviorSharedOptions>("StandartBehaviors.Strongmen.Gui.GuiCoinsBehavior");
                BehaviorsData.RegisterBehavior<GuiTimerBegavior, GuiTimerBegaviorSharedOptions>("StandartBehaviors.Strongmen.Gui.GuiTimerBegavior");

                BehaviorsData.RegisterBehavior<GuiLivesBehavior, GuiLivesBehaviorSharedOptions>
                    ("StandartBehaviors.Strongmen.Gui.GuiLivesBehavior");
                
                BehaviorsData.RegisterBehavior<GuiProgressBehavior, GuiProgressBehaviorSharedOptions>
                    ("StandartBehaviors.Strongmen.Gui.GuiProgressBehavior");

                BehaviorsData.RegisterBehavior<GuiPowerUpsBehavior, GuiPowerUpsBehaviorSharedOptions>
                    ("StandartBehaviors.Strongmen.Gui.GuiPowerUpsBehavior");

                // Registers with the single-type overload, with no options type, unlike its Gui
                // neighbours.
                BehaviorsData.RegisterBehavior<GuiTimeoutDisplay>("StandartBehaviors.Strongmen.Gui.GuiTimeoutDisplay");
                BehaviorsData.RegisterBehavior<GuiScoreBehavior, GuiScoreBehaviorSharedOptios>("StandartBehaviors.Strongmen.Gui.GuiScoreBehavior");

                BehaviorsData.RegisterBehavior<CameraScrollerBehavior, CameraScrollerBehaviorOptions>("StandartBehaviors.Strongmen.CameraBehaviors.CameraScrollerBehavior");

                BehaviorsData.RegisterBehavior<AmbientSoundsBehavior, AmbientSoundsBehaviorSharedOptions>("StandartBehaviors.Strongmen.Misc.AmbientSoundsBehavior");
                BehaviorsData.RegisterBehavior<TutorialBehavior, TutorialBehaviorSharedOptions>(
                    "StandartBehaviors.Strongmen.Misc.TutorialBehavior");

                BehaviorsData.RegisterBehavior<TriggerBehavior, TriggerBehaviorSharedOptions>(
                    "StandartBehaviors.Strongmen.Misc.TriggerBehavior");
                
                BehaviorsData.RegisterBehavior<TrampolineBehavior, TrampolineBehaviorSharedOptions>(
                    "StandartBehaviors.Strongmen.Misc.TrampolineBehavior");

                BehaviorsData.RegisterBehavior<PitBehavior, PitBehaviorSharedOptions>(
                    "StandartBehaviors.Strongmen.Misc.PitBehavior");
            }
          
            {
                // The Realsense player, box and fish behaviors are each paired with their own
                // shared options class.
                BehaviorsData.RegisterBehavior<PlayerBehavior, PlayerBehaviorSharedOptions>(
                    "StandartBehaviors.Realsense.PlayerBehavior");
                BehaviorsData.RegisterBehavior<BoxBehavior, BoxBehaviorSharedOptions>(
                     "StandartBehaviors.Realsense.BoxBehavior");
                BehaviorsData.RegisterBehavior<FishBehavior, FishBehaviorSharedOptions>(
                     "StandartBehaviors.Realsense.FishBehavior");

            }

            // Hands the script executor singleton to BehaviorsData after all behavior types are
            // registered.
            BehaviorsData.RegisterScriptExecutor(SystemBehaviors.Scripting.SystemBehaviorsScripts.Instance);
            // Plain assignment to this delegate replaces any handler set earlier rather than
            // adding to it, so SharedData.Reset becomes the one action run on scene load.
            SceneManager.OnLoad = SharedData.Reset;
        }
    }
}
