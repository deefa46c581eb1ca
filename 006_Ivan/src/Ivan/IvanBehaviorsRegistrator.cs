using RenriNex.Objects;

namespace Ivan
{
    using Scenes;
    using Players;
    using Controls;
    using Npc;

    using Scripting;

    /// <summary>
    /// Binds each behavior and its shared-options type to the string key under which the engine
    /// looks it up, so keys must stay stable and unique.
    /// </summary>
    public static class IvanBehaviorsRegistrator
    {
        /// <summary>
        /// Call once at startup, before any scene or object that names one of these keys is loaded.
        /// </summary>
        public static void Register()
        {
            BehaviorsData.RegisterBehavior<SceneBehavior, SceneSharedOptions>("Ivan.SceneBehavior");
            BehaviorsData.RegisterBehavior<IvanBehavior, IvanSharedOptions>("Ivan.IvanBehavior");
            BehaviorsData.RegisterBehavior<WolfBehavior, WolfSharedOptions>("Ivan.WolfBehavior");
            BehaviorsData.RegisterBehavior<MonkeyBehavior, MonkeySharedOptions>("Ivan.MonkeyBehavior");
            BehaviorsData.RegisterBehavior<TriggerBehavior, TriggerSharedOptions>("Ivan.TriggerBehavior");
            // The key comes from the class's own constant rather than a literal, so renaming that
            // constant changes which key existing data must use.
            BehaviorsData.RegisterBehavior<TriggerButtonBehavior, TriggerSharedOptions>(TriggerButtonBehavior.BehaviorName);
            BehaviorsData.RegisterBehavior<TriggerRouterBehavior, TriggerRouterBehaviorOptions>("Ivan.TriggerRouterBehavior");
            BehaviorsData.RegisterBehavior<BridgeBehavior, BridgeSharedOptions>(BridgeBehavior.BehaviorName);
            BehaviorsData.RegisterBehavior<DoorBehavior, DoorSharedOptions>("Ivan.DoorBehavior");
            BehaviorsData.RegisterBehavior<LiftBehavior, LiftSharedOptions>("Ivan.LiftBehavior");
            // Shares LiftSharedOptions with the plain lift, so both lift kinds read the same
            // options shape.
            BehaviorsData.RegisterBehavior<SmartLiftBehavior, LiftSharedOptions>("Ivan.SmartLiftBehavior");
            BehaviorsData.RegisterBehavior<CasketBehavior, CasketSharedOptions>("Ivan.CasketBehavior");
            BehaviorsData.RegisterBehavior<BoxBehavior, BoxSharedOptions>("Ivan.BoxBehavior");
            BehaviorsData.RegisterBehavior<VentilBehavior, VentilSharedOptions>("Ivan.VentilBehavior");
            // Reuses the trigger router's options type, so changes to TriggerRouterBehaviorOptions
            // affect both routers.
            BehaviorsData.RegisterBehavior<VentilRouterBehavior, TriggerRouterBehaviorOptions>("Ivan.VentilRouterBehavior");
            BehaviorsData.RegisterBehavior<OvlGunBehavior, OvlGunSharedOptions>("Ivan.OvlGunBehavior");
            BehaviorsData.RegisterBehavior<AntagonistBehavior, AntagonistSharedOptions>("Ivan.AntagonistBehavior");
            BehaviorsData.RegisterBehavior<VasilisaBehavior, VasilisaSharedOptions>("Ivan.VasilisaBehavior");
            BehaviorsData.RegisterBehavior<VasilisaDummyBehavior, VasilisaDummySharedOptions>("Ivan.VasilisaDummyBehavior");
            BehaviorsData.RegisterBehavior<ConsoleBehavior, ConsoleSharedOptions>("Ivan.ConsoleBehavior");
            BehaviorsData.RegisterBehavior<ConsoleMonkeyBehavior, ConsoleMonkeySharedOptions>("Ivan.ConsoleMonkeyBehavior");
            BehaviorsData.RegisterBehavior<MagnetBehavior, MagnetSharedOptions>("Ivan.MagnetBehavior");
            BehaviorsData.RegisterBehavior<KeyBehavior, KeySharedOptions>("Ivan.KeyBehavior");
            
            // The key drops the Misc namespace: it is "Ivan.TutorialBehavior", not
            // "Ivan.Misc.TutorialBehavior".
            BehaviorsData.RegisterBehavior<Misc.TutorialBehavior, Misc.TutorialSharedOptions>("Ivan.TutorialBehavior");

            BehaviorsData.RegisterBehavior<FiguresArrowBehavior, FiguresArrowSharedOptions>("Ivan.FiguresArrowBehavior");
            BehaviorsData.RegisterBehavior<IndexDisplayerBehavior, IndexDisplayerSharedOptions>("Ivan.IndexDisplayerBehavior");
            BehaviorsData.RegisterBehavior<Enemies.EnemyPatrolBehavior, Enemies.EnemyPatrolSharedOptions>("Ivan.EnemyPatrolBehavior");

            // SceneFly
            BehaviorsData.RegisterBehavior<SceneFly.SceneFlyBehavior, SceneFly.SceneFlySharedOptions>("Ivan.SceneFlyBehavior");
            // Keys under SceneFly and Gui also omit their sub-namespaces, so the key is not
            // derived from the full type name.
            BehaviorsData.RegisterBehavior<SceneFly.ControlsFly.FlyPlayerBehavior, SceneFly.ControlsFly.FlyPlayerSharedOptions>("Ivan.FlyPlayerBehavior");

            BehaviorsData.RegisterBehavior<CutSceneBehavior, CutSceneSharedOptions>("Ivan.CutSceneBehavior");

            BehaviorsData.RegisterBehavior<Gui.CasketGuiBehavior, Gui.CasketGuiSharedOptions>("Ivan.CasketGuiBehavior");
            BehaviorsData.RegisterBehavior<Gui.CatBehavior, Gui.CatSharedOptions>("Ivan.CatBehavior");
            BehaviorsData.RegisterBehavior<Gui.TimerBehavior, Gui.TimerSharedOptions>("Ivan.TimerBehavior");
            BehaviorsData.RegisterBehavior<Gui.EndLevelBehavior, Gui.EndLevelSharedOptions>("Ivan.EndLevelBehavior");
            BehaviorsData.RegisterBehavior<Gui.PlayersSwitcherBehavior, Gui.PlayersSwitcherSharedOptions>("Ivan.PlayersSwitcherBehavior");
            BehaviorsData.RegisterBehavior<Gui.ExtraGameButtonsBehavior, Gui.ExtraGameButtonsSharedOptions>("Ivan.ExtraGameButtonsBehavior");
            BehaviorsData.RegisterBehavior<Gui.GamepadBehavior, Gui.GamepadBehaviorSharedOptions>("Ivan.GamepadBehavior");
            BehaviorsData.RegisterBehavior<Gui.MapBehavior, Gui.MapSharedOptions>("Ivan.MapBehavior");
            BehaviorsData.RegisterBehavior<Gui.EnergyDisplayerBehavior, Gui.EnergyDisplayerSharedOptions>("Ivan.EnergyDisplayerBehavior");

            // Registers the script runner alongside the behaviors; it is the single shared
            // IvanScripts instance.
            BehaviorsData.RegisterScriptExecutor(IvanScripts.Instance);
        }
    }
}
