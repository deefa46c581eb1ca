/*
 * Registers four members of GuiCollectionSlotInternal by name: Title as a UILabel, BoundsTile as a
 * UIPanel, PotionButton as a UIButton and PotionIcon as a MeshSpriteItem. Getters return each
 * member as object, and setters cast the incoming object to the member's type before assigning.
 */
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Engine;
using RenriNex.Engine.StaticReflection;
using Platformer.Gui.Trophy;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Reflection accessors of the gui collection slot internal options.
	/// </summary>
	public class AccessorsPlatformerGuiTrophyGuiCollectionSlotInternal : ReflectionAccessors
	{
		#region Lifecycle

		public AccessorsPlatformerGuiTrophyGuiCollectionSlotInternal ()
		{
			AddAccessor ("Title", GetTitle, SetTitle);
			AddAccessor ("BoundsTile", GetBoundsTile, SetBoundsTile);
			AddAccessor ("PotionButton", GetPotionButton, SetPotionButton);
			AddAccessor ("PotionIcon", GetPotionIcon, SetPotionIcon);
		}

		#endregion

		/// <summary>
		/// An instance that is not a GuiCollectionSlotInternal becomes null through as, and the
		/// member read then throws NullReferenceException.
		/// </summary>
		private object GetTitle (object instance)
		{
			return (instance as GuiCollectionSlotInternal).Title;
		}

		/// <summary>
		/// Each setter here throws InvalidCastException when given the wrong control type, for
		/// example a UIPanel passed to Title, unless that object also derives from UILabel.
		/// </summary>
		private void SetTitle (object instance, object value)
		{
			(instance as GuiCollectionSlotInternal).Title = (UILabel)value;
		}

		private object GetBoundsTile (object instance)
		{
			return (instance as GuiCollectionSlotInternal).BoundsTile;
		}

		private void SetBoundsTile (object instance, object value)
		{
			(instance as GuiCollectionSlotInternal).BoundsTile = (UIPanel)value;
		}

		private object GetPotionButton (object instance)
		{
			return (instance as GuiCollectionSlotInternal).PotionButton;
		}

		private void SetPotionButton (object instance, object value)
		{
			(instance as GuiCollectionSlotInternal).PotionButton = (UIButton)value;
		}

		private object GetPotionIcon (object instance)
		{
			return (instance as GuiCollectionSlotInternal).PotionIcon;
		}

		private void SetPotionIcon (object instance, object value)
		{
			(instance as GuiCollectionSlotInternal).PotionIcon = (MeshSpriteItem)value;
		}
	}
}
