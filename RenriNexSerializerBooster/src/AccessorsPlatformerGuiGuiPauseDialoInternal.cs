/*
 * Exposes seven members of Platformer.Gui.GuiPauseDialoInternal by name: one label, four buttons
 * and two sound effects. The constructor registers each key together with its getter and setter.
 * Getters cast the instance with as and return the member as object. Setters cast the value to the
 * member's own type, which is UILabel, UIButton or ResourceSoundEffect, before assigning it.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerGuiGuiPauseDialoInternal : ReflectionAccessors
	{
		public AccessorsPlatformerGuiGuiPauseDialoInternal ()
		{
			// The keys map to three value types, so the setter chosen decides which cast runs.
			// Writing an object that is not a UILabel under "MissionText" throws
			// InvalidCastException in SetMissionText.
			AddAccessor("MissionText", GetMissionText, SetMissionText);
			AddAccessor("PurchaseButton", GetPurchaseButton, SetPurchaseButton);
			AddAccessor("Play", GetPlay, SetPlay);
			AddAccessor("Restart", GetRestart, SetRestart);
			AddAccessor("Exit", GetExit, SetExit);
			AddAccessor("SoundShow", GetSoundShow, SetSoundShow);
			AddAccessor("SoundHide", GetSoundHide, SetSoundHide);
		}

		private object GetMissionText (object instance)
		{
			// A null or wrongly typed instance becomes null under as. This accessor, and every
			// other one here, then throws NullReferenceException.
			return (instance as Platformer.Gui.GuiPauseDialoInternal).MissionText;
		}

		private void SetMissionText (object instance, object value)
		{
			(instance as Platformer.Gui.GuiPauseDialoInternal).MissionText = (UILabel)value;
		}

		private object GetPurchaseButton (object instance)
		{
			return (instance as Platformer.Gui.GuiPauseDialoInternal).PurchaseButton;
		}

		private void SetPurchaseButton (object instance, object value)
		{
			(instance as Platformer.Gui.GuiPauseDialoInternal).PurchaseButton = (UIButton)value;
		}

		private object GetPlay (object instance)
		{
			return (instance as Platformer.Gui.GuiPauseDialoInternal).Play;
		}

		private void SetPlay (object instance, object value)
		{
			(instance as Platformer.Gui.GuiPauseDialoInternal).Play = (UIButton)value;
		}

		private object GetRestart (object instance)
		{
			return (instance as Platformer.Gui.GuiPauseDialoInternal).Restart;
		}

		private void SetRestart (object instance, object value)
		{
			(instance as Platformer.Gui.GuiPauseDialoInternal).Restart = (UIButton)value;
		}

		private object GetExit (object instance)
		{
			return (instance as Platformer.Gui.GuiPauseDialoInternal).Exit;
		}

		private void SetExit (object instance, object value)
		{
			(instance as Platformer.Gui.GuiPauseDialoInternal).Exit = (UIButton)value;
		}

		private object GetSoundShow (object instance)
		{
			return (instance as Platformer.Gui.GuiPauseDialoInternal).SoundShow;
		}

		/// <summary>
		/// The sound keys take ResourceSoundEffect, not the UI control types that the other setters
		/// cast to.
		/// </summary>
		private void SetSoundShow (object instance, object value)
		{
			(instance as Platformer.Gui.GuiPauseDialoInternal).SoundShow = (ResourceSoundEffect)value;
		}

		private object GetSoundHide (object instance)
		{
			return (instance as Platformer.Gui.GuiPauseDialoInternal).SoundHide;
		}

		private void SetSoundHide (object instance, object value)
		{
			(instance as Platformer.Gui.GuiPauseDialoInternal).SoundHide = (ResourceSoundEffect)value;
		}
	}
}
