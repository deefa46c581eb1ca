/*
 * Script functions for app-level actions. GetPlatform, OpenUrl and Exit go to
 * BranoniaContext.Platform, while the scene and pause functions go through ScriptFacade and its
 * Package.
 */
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Script;
using RenriNex.Script.NativeExecutor;

namespace RenriNex.Objects.Models.ScriptFunctions
{
	public class Game : ScriptExecutor
	{
		public Game(ScriptFacade scriptFacade)
			: base(scriptFacade)
		{

		}

		[BranoniaBrowsable(true)]
		public string GetPlatform()
		{
			// The platform value is returned as its ToString text, so scripts compare it as a
			// string.
			return BranoniaContext.Platform.Platform.ToString();
		}

		[BranoniaBrowsable(true)]
		public void OpenUrl(string url)
		{
			BranoniaContext.Platform.OpenUrl(url);
		}

		[BranoniaBrowsable(true)]
		public void Exit()
		{
			BranoniaContext.Platform.Exit();
		}

		[BranoniaBrowsable(true)]
		public string GetSceneName()
		{
			return ScriptFacade.Package.CurrentScene.Name;
		}

		[BranoniaBrowsable(true)]
		public void EnableHighlighting(bool value)
		{
			ScriptFacade.Package.EnableHighlighting = value;
		}


		[BranoniaBrowsable(true)]
		public void LoadScene(string sceneName)
		{
			ScriptFacade.LoadScene(sceneName);
		}

		[BranoniaBrowsable(true)]
		public void SetPause(bool value)
		{
			// Pausing or resuming needs a current scene. Without one, a ScriptException is thrown
			// before either call is made.
			if (ScriptFacade.Package.CurrentScene == null)
			{
				throw new ScriptException("No current scene");
			}
			// false resumes and true pauses, so the argument reads as the wanted paused state.
			if (!value)
			{
				ScriptFacade.Package.CurrentScene.Resume();
			}
			else
			{
				ScriptFacade.Package.CurrentScene.Pause();
			}
		}
	}
}
