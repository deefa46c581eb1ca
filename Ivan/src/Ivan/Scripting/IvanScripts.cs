/*
 * Lets scripts drive the running game: one-off buttons, tutorials, voices, the antagonist and
 * Vasilisa, the erudite cat, the camera and player control. Most members go through the current
 * scene's behavior cast to ISceneGraphBehavior, looked up again on every access so it follows
 * scene changes. The rest build a named message in SendGameMessage, raise it on the current
 * scene's event manager and return the state the message carries back. Most members read the
 * current scene through DataPackage, but SendGameMessage reads it through ScriptFacade.Package, so
 * both properties must be set on the shared Instance before scripts call in.
 */
using System;
using System.Threading.Tasks;
using Assimp.Unmanaged;
using Ivan.Common;
using Ivan.Controls;
using Ivan.Npc;
using RenriNex.Core;
using RenriNex.Log;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Graphic;
using RenriNex.Objects.Models.Prefabs;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.ScriptFunctions;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Script;

namespace Ivan.Scripting
{
	[BranoniaDisplayName("Ivan")]
	public class IvanScripts : IDataPackageReference, IScriptFacadeReference
	{
		/// <summary>
		/// Single shared instance; DataPackage and ScriptFacade are assigned on it rather than
		/// passed to each call.
		/// </summary>
		public static IvanScripts Instance = new IvanScripts();

		public ISceneGraphBehavior SceneGraphBehavior
		{
			// Yields null when the current scene's behavior does not implement
			// ISceneGraphBehavior; the current scene itself must exist.
			get { return DataPackage.CurrentScene.BehaviorInstance as ISceneGraphBehavior; }
		}

		public AntagonistBehavior Antagonist
		{
			get
			{
				// Returns null when the scene has no scene-graph behavior, so callers see null
				// instead of an exception from this getter.
				if (SceneGraphBehavior == null)
					return null;
				return SceneGraphBehavior.Antagonist;
			}
		}

		public VasilisaBehavior Vasilisa
		{
			get
			{
				if (SceneGraphBehavior == null)
					return null;

				return SceneGraphBehavior.Vasilisa;
			}
		}

		[BranoniaBrowsable(true)]
		public void ResetOneOffButton(Prefab button)
		{
			// Only prefabs whose behavior is a TriggerButtonBehavior are accepted; anything else
			// throws ArgumentException instead of being ignored.
			var trigger = button.BehaviorInstance as TriggerButtonBehavior;

			if (trigger == null)
				throw new ArgumentException("Parameter button does not have TriggerButtonBehavior");

			trigger.ResetExecuted();
		}

		[BranoniaBrowsable(true)]
		public void EnableOneOffButton(Prefab button)
		{
			var trigger = button.BehaviorInstance as TriggerButtonBehavior;

			if (trigger == null)
				throw new ArgumentException("Parameter button does not have TriggerButtonBehavior");

			trigger.ForceExecute();
		}

		[BranoniaBrowsable(true)]
		public void SetAnimationControllerEnabled(Prefab prefab, [BranoniaBrowsable(true)]bool value)
		{
			// A null prefab, or one whose behavior lacks IAnimationControllerEnabled, is ignored
			// without error.
			var comp = prefab?.BehaviorInstance as IAnimationControllerEnabled;

			if (comp == null)
				return;

			comp.AnimationControllerEnabled = value;
		}

		[BranoniaBrowsable(true)]
		public ScriptCommandState StartGuiTutorial(string objectName)
		{
			// Finds a GUI element by name in the current GameScene; if the scene is not a
			// GameScene, has no GUI, or has no such element, Empty is returned and the tutorial is
			// left untouched.
			var scene = DataPackage.CurrentScene as GameScene;
			var gui = scene?.Gui;
			var visual = gui?.FindObjectByName(objectName);

			if (visual == null)
				return ScriptCommandState.Empty;

			// Null-conditional call, so the result is null rather than Empty when the scene has no
			// GUI tutorial.
			return SceneGraphBehavior.GuiTutorial?.OverrideTutorialTarget(visual, true);
		}

		[BranoniaBrowsable(true)]
		public ScriptCommandState GuiTutorialSwitchToWolf()
		{
			// The wolf and Ivan switch buttons are targeted with false as the second argument,
			// while the exit and action buttons use true.
			return SceneGraphBehavior.GuiTutorial?.OverrideTutorialTarget(SceneGraphBehavior.SceneSwap.WolfButton, false);
		}

		[BranoniaBrowsable(true)]
		public ScriptCommandState GuiTutorialSwitchToIvan()
		{
			return SceneGraphBehavior.GuiTutorial?.OverrideTutorialTarget(SceneGraphBehavior.SceneSwap.IvanButton, false);
		}

		[BranoniaBrowsable(true)]
		public ScriptCommandState GuiTutorialExitGameMode()
		{
			return SceneGraphBehavior.GuiTutorial?.OverrideTutorialTarget(SceneGraphBehavior.SceneSwap.ExitButton, true);
		}

		[BranoniaBrowsable(true)]
		public ScriptCommandState GuiTutorialAction()
		{
			return SceneGraphBehavior.GuiTutorial?.OverrideTutorialTarget(SceneGraphBehavior.SceneSwap.ActionButton,
				true);
		}

		[BranoniaBrowsable(true)]
		public void CloseGuiTutorial()
		{
			// A null target closes the GUI tutorial; the returned state is discarded.
			SceneGraphBehavior.GuiTutorial?.OverrideTutorialTarget(null, true);
		}

		[BranoniaBrowsable(true)]
		public ScriptCommandState StartTutorial(VisualObject target)
		{
			return SceneGraphBehavior.Tutorial?.OverrideTutorialTarget(target, true);
		}

		[BranoniaBrowsable(true)]
		public void CloseTutorial()
		{
			SceneGraphBehavior.Tutorial?.OverrideTutorialTarget(null, true);
		}

		[BranoniaBrowsable(true)]
		public ScriptCommandState ShowMap()
		{
			return SendGameMessage("ScriptMessageShowMap");
		}

		[BranoniaBrowsable(true)]
		public ScriptCommandState HideMap()
		{
			return SendGameMessage("ScriptMessageHideMap");
		}

		[BranoniaBrowsable(true)]
		public ScriptCommandState PlayVoice(Prefab prefab, string soundName)
		{
			// Returns Empty when the scene has no scene-graph behavior or the prefab's behavior
			// does not implement IVoicePlayer.
			if (SceneGraphBehavior == null)
				return ScriptCommandState.Empty;

			var voice = prefab.BehaviorInstance as IVoicePlayer;

			if (voice == null)
				return ScriptCommandState.Empty;

			return voice.PlayVoice(soundName);
		}

		public SceneGraph SceneGraph
		{
			get
			{
				// Same cast as SceneGraphBehavior; null when the scene behavior is missing or of
				// another type.
				var sceneBehavior = DataPackage.CurrentScene.BehaviorInstance as ISceneGraphBehavior;

				return sceneBehavior?.SceneGraph;
			}
		}

		[BranoniaBrowsable(true)]
		public void IvanSetSkin(string skin)
		{
			SceneGraphBehavior.Ivan.SetSkin(skin);
		}

		[BranoniaBrowsable(true)]
		public ScriptCommandState Talk([BranoniaBrowsable(true)] Prefab player, [BranoniaBrowsable(true)]SoundComponent component,
			[BranoniaBrowsable(true)] bool scream)
		{
			// Empty when the player's behavior lacks IIvanSoundPlayer; otherwise the scream flag
			// is passed straight to ForceVoice.
			var pl = player.BehaviorInstance as IIvanSoundPlayer;

			if (pl == null)
				return ScriptCommandState.Empty;

			return pl.ForceVoice(component, scream);
		}


		public ScriptCommandState SendGameMessage(string message, params object[] p)
		{
			// A null params array becomes an empty one, so handlers always receive a non-null
			// argument list.
			var args = new EventDataScriptAsyncMessage(message, p ?? new object[] { });

			// The event is raised right away on the current scene's events manager; a handler may
			// set the message's state, which is what gets returned.
			ScriptFacade.Package.CurrentScene.BehaviorEventsManager.RiseEvent(args);

			return args.State;
		}

		[BranoniaBrowsable(true)]
		public async Task AnatagonistTeleportTo([BranoniaBrowsable(true)] VisualObject target, [BranoniaBrowsable(true)]bool inverse)
		{
			// Passes true as the second teleport argument along with the caller's inverse flag.
			await Antagonist.TeleportTo(target, true, inverse);
		}

		[BranoniaBrowsable(true)]
		public async Task AnatagonistToggleObjectState([BranoniaBrowsable(true)] Prefab target)
		{
			await Antagonist.ToggleObjectState(target);
		}
		
		[BranoniaBrowsable(true)]
		public async Task AnatagonistToggleTriggerState([BranoniaBrowsable(true)] Prefab target)
		{
			await Antagonist.ToggleTriggerState(target);
		}

		[BranoniaBrowsable(true)]
		public void AnatagonistDisappear()
		{
			Antagonist.Disappear();
		}

		[BranoniaBrowsable(true)]
		public void AnatagonistDefeat()
		{
			Antagonist.Defeat();
		}

		[BranoniaBrowsable(true)]
		public async Task AnatagonistDare()
		{
			await Antagonist.Dare();
		}

		[BranoniaBrowsable(true)]
		public void VasilisaDisappear()
		{
			Vasilisa.Disappear();
		}

		[BranoniaBrowsable(true)]
		public void VasilisaRescue()
		{
			Vasilisa.Rescue();
		}

		[BranoniaBrowsable(true)]
		public void SetObjectActivatedValue([BranoniaBrowsable(true)] VisualObject target, bool value)
		{
			// Silently does nothing when the target's behavior does not implement
			// ITriggerBehavior.
			var triggerBehaviorBase = target.BehaviorInstance as ITriggerBehavior;

			if (triggerBehaviorBase == null)
				return;

			triggerBehaviorBase.Enabled = value;
		}

		[BranoniaBrowsable(true)]
		public bool IsObjectActivated([BranoniaBrowsable(true)] VisualObject target)
		{
			var triggerBehaviorBase = target.BehaviorInstance as ITriggerBehavior;

			if (triggerBehaviorBase == null)
				return false;

			return triggerBehaviorBase.Enabled;
		}

		[BranoniaBrowsable(true)]
		public bool IsTriggerActivated([BranoniaBrowsable(true)] VisualObject target)
		{
			// Unlike IsObjectActivated, this reads the Enabled flag of the trigger's controller,
			// not the behavior's own flag, and it needs a TriggerBehaviorBase.
			var triggerBehaviorBase = target.BehaviorInstance as TriggerBehaviorBase;

			if (triggerBehaviorBase == null)
				return false;

			return triggerBehaviorBase.GetController().Enabled;
		}

		[BranoniaBrowsable(true)]
		public ScriptCommandState HideEruditeCat()
		{
			return SendGameMessage("ScriptMessageHideEruditeCat");
		}

		[BranoniaBrowsable(true)]
		public ScriptCommandState SetEruditeCatSkin([BranoniaBrowsable(true)] string skin)
		{
			// Maps a role name to a skin prefix: "Commander" lowercases to "commander" and gives
			// "beret_", while "teacher" and any unknown role both give an empty prefix.
			var newSkin = string.Empty;
			// ToLower uses the current culture.
			switch (skin.ToLower())
			{
				case "speaker": newSkin = "shlyapa_"; break;
				case "teacher": newSkin = string.Empty; break;
				case "commander": newSkin = "beret_"; break;
			}

			return SendGameMessage("ScriptMessageSetEruditeCatSkin", newSkin);
		}

		[BranoniaBrowsable(true)]
		public void InverseEruditeCat()
		{
			SendGameMessage("ScriptMessageInverseEruditeCat");
		}

		[BranoniaBrowsable(true)]
		public ScriptCommandState DisplayEruditeCat([BranoniaBrowsable(true)] string text, SoundComponent sound,
			[BranoniaBrowsable(true)] bool inversed)
		{
			return SendGameMessage("ScriptMessageDisplayEruditeCat", text, sound, inversed);
		}

		[BranoniaBrowsable(true)]
		public ScriptCommandState DisplayEruditeCatText([BranoniaBrowsable(true)] string text, [BranoniaBrowsable(true)]bool inversed)
		{
			// Sends the same message as DisplayEruditeCat with null in the sound slot, so the
			// handler still receives three arguments in the same order.
			return SendGameMessage("ScriptMessageDisplayEruditeCat", text, null, inversed);
		}

		[BranoniaBrowsable(true)]
		public ScriptCommandState GrabPlayerControl()
		{
			return SendGameMessage("ScriptMessageGrabPlayerControl");
		}

		[BranoniaBrowsable(true)]
		public ScriptCommandState ReleasePlayerControl()
		{
			return SendGameMessage("ScriptMessageReleasePlayerControl");
		}

		[BranoniaBrowsable(true)]
		public ScriptCommandState SetCameraTarget([BranoniaBrowsable(true)] VisualObject target)
		{
			return SendGameMessage("ScriptMessageSetCameraTarget", target);
		}

		/// <summary>
		/// Must be assigned before any member that reads the current scene through it.
		/// </summary>
		public DataPackage DataPackage { get; set; }

		/// <summary>
		/// Must be assigned before SendGameMessage and every method that calls it.
		/// </summary>
		public ScriptFacade ScriptFacade { get; set; }
	}
}
