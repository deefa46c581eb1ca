/*
 * Exposes script-callable actions that forward to behaviors on the current scene or its camera.
 * Each method looks up the scene behavior or camera behavior, casts it to the expected type and
 * passes the arguments on unchanged. DataPackage must be set before use, because every method
 * except SetScrollEnabled dereferences it without a null check.
 */
using RenriNex.Core;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.ScriptFunctions;
using RenriNex.Platform;
using TorneVio;
using TorneVio.TunesAndBeats;

namespace TorneVio.Scripting
{
    [BranoniaDisplayName("TorneVio")]
    [GenerateReflection]
    public class TorneVioScripts : IDataPackageReference, IScriptFacadeReference
    {
        public DataPackage DataPackage { get; set; }
        public ScriptFacade ScriptFacade { get; set; }

        /// <summary>
        /// Отправить сэндвич на доску
        /// </summary>
        [BranoniaBrowsable(true)]
        public async void EjectGarnish(VisualObject entity)
        {
            // Being async void, this returns no Task, so callers cannot await it, and an exception
            // from the awaited call surfaces on the synchronization context instead of reaching
            // the caller.
            await (DataPackage.CurrentScene.BehaviorInstance as CutletMachineScene).EjectGarnish(entity);
        }

        /// <summary>
        /// Проверяет, есть ли на сцене свойство с данным именем
        /// </summary>
        [BranoniaBrowsable(true)]
        public bool ValidateScriptName(string name)
        {
            // Searches, in order, the current scene, its GUI, and then the shared scripts for an
            // action with this name.
            if (DataPackage.CurrentScene.GetEventBus().Find(a => a.ActionName == name) != null)
                return true;

            // If the scene is not a GameScene or has no GUI or event bus, the chain yields null
            // and the search moves on to the shared scripts.
            if ((DataPackage.CurrentScene as GameScene)?.Gui?.GetEventBus()?.Find(a => a.ActionName == name) != null)
                return true;

            if (DataPackage.SharedScriptsContainer.GetEventBus()
                .Find(a => a.ActionName == name) != null)
                return true;
            
            return false;
        }

        /// <summary>
        /// The target behavior treats an unknown button name as a no-op and an unknown or null
        /// sound name as an unbind.
        /// </summary>
        [BranoniaBrowsable(true)]
        public void TunesAndBeatsBindSoundToButton(string soundName, string buttonName)
        {
            (DataPackage.CurrentScene.BehaviorInstance as TunesAndBeatsScene)
                ?.BindSoundToButton(soundName, buttonName);
        }
        
        [BranoniaBrowsable(true)]
        public void SetScrollEnabled([BranoniaBrowsable(true)] bool value)
        {
            // The camera comes from the ScriptFacade's scene, not DataPackage.CurrentScene, and a
            // null ScriptFacade also ends in the exception below.
            var sourceCamera = ScriptFacade?.Scene?.Camera;
            var beh = sourceCamera?.BehaviorInstance as CameraScroll.CameraScrollBehavior;
            // Fails loudly when the camera lacks the scroll behavior, unlike the sound binding,
            // which quietly does nothing.
            if (beh == null)
                throw new System.Exception("CameraScrollBehavior is null");

            beh.SetScrollEnabled(value);
        }

        [BranoniaBrowsable(true)]
        public void StartLabirinth(int index)
        {
            // StartLabirinth, SetTrackingEnabled and ActivateMagnet all repeat this lookup, so
            // each throws unless the current scene's behavior is a MagneticLabirinthScene.
            var beh = this.DataPackage.CurrentScene.BehaviorInstance as MagneticLabirinthScene;
            if (beh == null)
                throw new System.Exception("MagneticLabirinthBehavior is null");

            beh.SetLabirinth(index);
        }

        [BranoniaBrowsable(true)]
        public void SetTrackingEnabled([BranoniaBrowsable(true)] bool value)
        {
            var beh = this.DataPackage.CurrentScene.BehaviorInstance as MagneticLabirinthScene;
            if (beh == null)
                throw new System.Exception("MagneticLabirinthBehavior is null");
            
            beh.SetTrackingEnabled(value);
        }
        
        [BranoniaBrowsable(true)]
        public void ActivateMagnet([BranoniaBrowsable(true)] bool value)
        {
            var beh = this.DataPackage.CurrentScene.BehaviorInstance as MagneticLabirinthScene;
            if (beh == null)
                throw new System.Exception("MagneticLabirinthBehavior is null");
            
            beh.ActivateMagnet(value);
        }
    }
}
