/*
 * Script functions for timing and action dispatch. Wait returns a state that finishes after a span
 * of scene update time, using a new Waiter for each call so waits never share a timer.
 * RiseGameAction and RiseGuiAction look up a named action on the current GameScene or on its Gui
 * and fire it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Script;
using RenriNex.Script.NativeExecutor;

namespace RenriNex.Objects.Models.ScriptFunctions
{
    public class Script : ScriptExecutor
	{
		[BranoniaBrowsable(true)]
		public Script(ScriptFacade scriptFacade)
			: base(scriptFacade)
		{

		}

		[NodesFilter(NodesFilter.All)]
		[BranoniaBrowsable(true)]
		public ScriptCommandState Wait(float time)
		{
			// Waits on the facade's current scene. If that scene is null, the Waiter subscribes to
			// nothing.
			return Wait(ScriptFacade.Scene, time);
		}

		[BranoniaBrowsable(false)]
		public ScriptCommandState Wait(BasicScene scene, float time)
		{
			var wait = new Waiter();
			return wait.Wait(time, scene);
		}

		[BranoniaBrowsable(true)]
		public void RiseGameAction(string name, object[] parameters)
		{
			
			var scene = ScriptFacade.Package.CurrentScene as GameScene;

			// A current scene that is not a GameScene makes the call do nothing. A GameScene
			// without the named action throws a ScriptException below.
			if (scene == null)
				return;

			// Only the first action with a matching name fires. The parameters array is passed in
			// under the key "params", and Rise gets ScriptParametersMode.Id.
			var evt = scene.EventBus.FirstOrDefault(e => e.ActionName == name);

			if (evt != null)
			{
				// set
				var evtParams = new Dictionary<string, object> { { "params", parameters } };

				// execute
				evt.EventHandler.Rise(scene, evtParams, ScriptParametersMode.Id);
				return;
			}
			throw new ScriptException(String.Format("Action {0} not found in GameEventBus", name));
		}

		[BranoniaBrowsable(true)]
		public void RiseGuiAction(string name, object[] parameters)
		{
			
			var scene = ScriptFacade.Package.CurrentScene as GameScene;

			if (scene == null)
				return;

			var gui = scene.Gui;

			// Same flow as RiseGameAction, but the action is found on the GameScene's Gui event
			// bus and raised with the Gui as the scene.
			var evt = gui.EventBus.FirstOrDefault(e => e.ActionName == name);

			if (evt != null)
			{
				// set
				var evtParams = new Dictionary<string, object> { { "params", parameters } };

				// execute
				evt.EventHandler.Rise(gui, evtParams, ScriptParametersMode.Id);
				return;
			}
			throw new ScriptException(String.Format("Action {0} not found in GuiEventBus", name));
		}

	}
}
