/*
 * Gives named access to three members of GuiCollectionItemSlotInternal: Tile as a UIButton, Icon
 * as a MeshSpriteItem and Count as a UILabel. The constructor registers each key with its getter
 * and setter, which cast between object and those types.
 */
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Engine;
using RenriNex.Engine.StaticReflection;
using Platformer.Gui.Trophy;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Reflection accessors of the gui collection item slot internal options.
	/// </summary>
	public class AccessorsPlatformerGuiTrophyGuiCollectionItemSlotInternal : ReflectionAccessors
	{
		public AccessorsPlatformerGuiTrophyGuiCollectionItemSlotInternal ()
		{
			AddAccessor ("Tile", GetTile, SetTile);
			AddAccessor ("Icon", GetIcon, SetIcon);
			AddAccessor ("Count", GetCount, SetCount);
		}

		private object GetTile (object instance)
		{
			return (instance as GuiCollectionItemSlotInternal).Tile;
		}

		private void SetTile (object instance, object value)
		{
			(instance as GuiCollectionItemSlotInternal).Tile = (UIButton)value;
		}

		private object GetIcon (object instance)
		{
			return (instance as GuiCollectionItemSlotInternal).Icon;
		}

		private void SetIcon (object instance, object value)
		{
			(instance as GuiCollectionItemSlotInternal).Icon = (MeshSpriteItem)value;
		}

		private object GetCount (object instance)
		{
			return (instance as GuiCollectionItemSlotInternal).Count;
		}

		/// <summary>
		/// Count holds a UILabel, not a number, so writing an int such as 3 here throws
		/// InvalidCastException. The value must be the label itself or null.
		/// </summary>
		private void SetCount (object instance, object value)
		{
			(instance as GuiCollectionItemSlotInternal).Count = (UILabel)value;
		}
	}
}
