/*
 * Registers the TorneVio behaviors with BehaviorsData, pairing each behavior class with its shared
 * options type under a "TorneVio."-prefixed string key, and installs the package's script
 * executor.
 */
using RenriNex.Platform;
using RenriNex.Objects;
using RenriNex.Objects.Models;
using RenriNex.Core;

namespace TorneVio
{
    public class TorneVioRegistrator : IBeahviorsRegistrator
    {
        public void Register()
        {
            BehaviorsData.RegisterBehavior<MagneticLabirinthScene, MagneticLabirinthShared>("TorneVio.MagneticLabirinthScene");
            BehaviorsData.RegisterBehavior<TabsScrollBehavior, TabsScrollShared>("TorneVio.TabsScrollBehavior");
            BehaviorsData.RegisterBehavior<CameraScroll.CameraScrollBehavior, CameraScroll.CameraScrollShared>("TorneVio.CameraScrollBehavior");
            BehaviorsData.RegisterBehavior<Fly, FlyShared>("TorneVio.Fly");
            BehaviorsData.RegisterBehavior<CutletMachineScene, CutletMachineShared>("TorneVio.CutletMachineScene");
            BehaviorsData.RegisterBehavior<Carriage, CarriageSharedOptions>("TorneVio.Carriage");
            // Common is registered with a behavior type only, with no shared options class.
            BehaviorsData.RegisterBehavior<Common>("TorneVio.Common");
            BehaviorsData.RegisterBehavior<Puzzle.PuzzleModule, Puzzle.PuzzleModuleShared>("TorneVio.Puzzle.PuzzleModule");
            BehaviorsData.RegisterBehavior<Puzzle.PuzzleEngine, Puzzle.PuzzleEngineShared>("TorneVio.Puzzle.PuzzleEngine");
            BehaviorsData.RegisterBehavior<TunesAndBeats.TunesAndBeatsScene, TunesAndBeats.TunesAndBeatsShared>("TorneVio.TunesAndBeats.TunesAndBeatsScene");
            // A new TorneVioScripts instance is created on each Register call.
            BehaviorsData.RegisterScriptExecutor(new Scripting.TorneVioScripts());
        }

        /// <summary>
        /// Does nothing with the package; all setup happens in Register.
        /// </summary>
        public void LoadPackage(DataPackage package)
        { }
    }
}
