/*
 * Exposes four fields of GuiRewardTileInternal by name to callers that pass plain objects: a count
 * label, a tile button, an icon sprite and a selection sound. The constructor pairs each key with
 * its getter and setter through AddAccessor. Getters convert the instance with 'as', and setters
 * cast the value to the field's type.
 */
#region Using Assemblies


#endregion

namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerGuiRewardsGuiRewardTileInternal
		: RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerGuiRewardsGuiRewardTileInternal()
		{
			AddAccessor("Count", GetCount, SetCount);
			AddAccessor("Tile", GetTile, SetTile);
			AddAccessor("Icon", GetIcon, SetIcon);
			AddAccessor("SoundSelected", GetSoundSelected, SetSoundSelected);
		}
		
		/// <summary>
		/// Count is a UILabel control, not a number. The setter casts to UILabel, so passing an int
		/// throws InvalidCastException.
		/// </summary>
		private object GetCount(object instance)
		{
			return (instance as Platformer.Gui.Rewards.GuiRewardTileInternal).Count;
		}
		
		private void SetCount(object instance, object value)
		{
			(instance as Platformer.Gui.Rewards.GuiRewardTileInternal).Count = 
				(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)value;
		}
		
		private object GetTile(object instance)
		{
			return (instance as Platformer.Gui.Rewards.GuiRewardTileInternal).Tile;
		}
		
		/// <summary>
		/// The tile itself is a UIButton; null passes the cast and is stored.
		/// </summary>
		private void SetTile(object instance, object value)
		{
			(instance as Platformer.Gui.Rewards.GuiRewardTileInternal).Tile = 
				(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton)value;
		}
		
		private object GetIcon(object instance)
		{
			return (instance as Platformer.Gui.Rewards.GuiRewardTileInternal).Icon;
		}
		
		private void SetIcon(object instance, object value)
		{
			(instance as Platformer.Gui.Rewards.GuiRewardTileInternal).Icon = 
				(RenriNex.Objects.Models.Entities.MeshSpriteItem)value;
		}
		
		private object GetSoundSelected(object instance)
		{
			return (instance as Platformer.Gui.Rewards.GuiRewardTileInternal).SoundSelected;
		}
		
		private void SetSoundSelected(object instance, object value)
		{
			(instance as Platformer.Gui.Rewards.GuiRewardTileInternal).SoundSelected = 
				(RenriNex.Objects.Models.Resources.ResourceSoundEffect)value;
		}
	}
}
