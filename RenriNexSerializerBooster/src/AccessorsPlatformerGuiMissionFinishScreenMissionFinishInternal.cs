/*
 * Exposes the fields of Platformer.Gui.MissionFinishScreen.MissionFinishInternal through getter
 * and setter methods that take plain object arguments. This lets code that holds only an object
 * reference and a field name read or write those fields. The constructor passes each field name,
 * with its matching getter and setter, to AddAccessor, which it inherits from ReflectionAccessors.
 * Every getter converts the instance with 'as' and reads one field. Every setter converts the
 * instance the same way and stores the value after an explicit cast to the field's declared type.
 * The class declares no fields of its own; everything it sets up is handed to the base class in
 * the constructor.
 */
#region Using Assemblies


#endregion

namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerGuiMissionFinishScreenMissionFinishInternal
		: RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		/// <summary>
		/// The key strings are not tied to the fields by the compiler. Renaming a field breaks the
		/// getter and setter until they are updated, but the key string has to be changed by hand
		/// to keep matching. Each key is spelled exactly as its field, ItemDecription included.
		/// Each of the eighteen keys here has exactly one getter and one setter in this class.
		/// </summary>
		public AccessorsPlatformerGuiMissionFinishScreenMissionFinishInternal()
		{
			// EmptyText is a UILabel control, while TextEmpty further down holds a ResourceText.
			// The two keys name different fields of different types.
			AddAccessor("EmptyText", GetEmptyText, SetEmptyText);
			AddAccessor("ItemDecription", GetItemDecription, SetItemDecription);
			AddAccessor("RewardsSlider", GetRewardsSlider, SetRewardsSlider);
			AddAccessor("RewardsPanel", GetRewardsPanel, SetRewardsPanel);
			AddAccessor("Star0", GetStar0, SetStar0);
			AddAccessor("Star1", GetStar1, SetStar1);
			AddAccessor("Star2", GetStar2, SetStar2);
			AddAccessor("Ok", GetOk, SetOk);
			AddAccessor("RewardsSlotsRoot", GetRewardsSlotsRoot, SetRewardsSlotsRoot);
			AddAccessor("StarEmpty", GetStarEmpty, SetStarEmpty);
			AddAccessor("StarFill", GetStarFill, SetStarFill);
			AddAccessor("TextGrab", GetTextGrab, SetTextGrab);
			AddAccessor("TextClose", GetTextClose, SetTextClose);
			AddAccessor("SoundShow", GetSoundShow, SetSoundShow);
			AddAccessor("SoundHide", GetSoundHide, SetSoundHide);
			AddAccessor("TextFormatGold", GetTextFormatGold, SetTextFormatGold);
			AddAccessor("TextFormatBronze", GetTextFormatBronze, SetTextFormatBronze);
			AddAccessor("TextEmpty", GetTextEmpty, SetTextEmpty);
		}
		
		/// <summary>
		/// If instance is null or not a MissionFinishInternal, 'as' yields null and the field read
		/// throws NullReferenceException rather than InvalidCastException. Every getter and setter
		/// in this class fails the same way on a wrong instance.
		/// </summary>
		private object GetEmptyText(object instance)
		{
			return (instance as 
Platformer.Gui.MissionFinishScreen.MissionFinishInternal).EmptyText;
		}
		
		/// <summary>
		/// The explicit cast lets null through and stores it, so passing null clears EmptyText. A
		/// value that is not a UILabel throws InvalidCastException.
		/// </summary>
		private void SetEmptyText(object instance, object value)
		{
			(instance as 
Platformer.Gui.MissionFinishScreen.MissionFinishInternal).EmptyText = 
(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)value;
		}
		
		private object GetItemDecription(object instance)
		{
			return 
(instance as 
Platformer.Gui.MissionFinishScreen.MissionFinishInternal).ItemDecription;
		}
		
		private void SetItemDecription(object instance, object value)
		{
			(instance as 
Platformer.Gui.MissionFinishScreen.MissionFinishInternal).ItemDecription = 
(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)value;
		}
		
		/// <summary>
		/// The setter's cast accepts a UISlider, anything derived from it, or null; RewardsPanel
		/// below works the same way with UIPanel.
		/// </summary>
		private object GetRewardsSlider(object instance)
		{
			return 
(instance as 
Platformer.Gui.MissionFinishScreen.MissionFinishInternal).RewardsSlider;
		}
		
		private void SetRewardsSlider(object instance, object value)
		{
			(instance as 
Platformer.Gui.MissionFinishScreen.MissionFinishInternal).RewardsSlider = 
(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UISlider)value;
		}
		
		private object GetRewardsPanel(object instance)
		{
			return 
(instance as 
Platformer.Gui.MissionFinishScreen.MissionFinishInternal).RewardsPanel;
		}
		
		private void SetRewardsPanel(object instance, object value)
		{
			(instance as 
Platformer.Gui.MissionFinishScreen.MissionFinishInternal).RewardsPanel = 
(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIPanel)value;
		}
		
		/// <summary>
		/// Star0, Star1 and Star2 are three separate MeshSpriteItem fields, each with its own
		/// accessor pair. There is no indexed access, so a fourth star would need a new field, a
		/// getter, a setter and an AddAccessor line.
		/// </summary>
		private object GetStar0(object instance)
		{
			return (instance as 
Platformer.Gui.MissionFinishScreen.MissionFinishInternal).Star0;
		}
		
		private void SetStar0(object instance, object value)
		{
			(instance as 
Platformer.Gui.MissionFinishScreen.MissionFinishInternal).Star0 = 
(RenriNex.Objects.Models.Entities.MeshSpriteItem)value;
		}
		
		private object GetStar1(object instance)
		{
			return (instance as 
Platformer.Gui.MissionFinishScreen.MissionFinishInternal).Star1;
		}
		
		private void SetStar1(object instance, object value)
		{
			(instance as 
Platformer.Gui.MissionFinishScreen.MissionFinishInternal).Star1 = 
(RenriNex.Objects.Models.Entities.MeshSpriteItem)value;
		}
		
		private object GetStar2(object instance)
		{
			return (instance as 
Platformer.Gui.MissionFinishScreen.MissionFinishInternal).Star2;
		}
		
		private void SetStar2(object instance, object value)
		{
			(instance as 
Platformer.Gui.MissionFinishScreen.MissionFinishInternal).Star2 = 
(RenriNex.Objects.Models.Entities.MeshSpriteItem)value;
		}
		
		private object GetOk(object instance)
		{
			return (instance as Platformer.Gui.MissionFinishScreen.MissionFinishInternal).Ok;
		}
		
		private void SetOk(object instance, object value)
		{
			(instance as Platformer.Gui.MissionFinishScreen.MissionFinishInternal).Ok = 
(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton)value;
		}
		
		/// <summary>
		/// The value is cast to the abstract VisualObject, so an instance of any type derived from
		/// it is accepted.
		/// </summary>
		private object GetRewardsSlotsRoot(object instance)
		{
			return 
(instance as 
Platformer.Gui.MissionFinishScreen.MissionFinishInternal).RewardsSlotsRoot;
		}
		
		private void SetRewardsSlotsRoot(object instance, object value)
		{
			(instance as 
Platformer.Gui.MissionFinishScreen.MissionFinishInternal).RewardsSlotsRoot = 
(RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		/// <summary>
		/// StarEmpty and StarFill hold ResourceMeshImage resources, a different type from the
		/// MeshSpriteItem star fields above.
		/// </summary>
		private object GetStarEmpty(object instance)
		{
			return (instance as 
Platformer.Gui.MissionFinishScreen.MissionFinishInternal).StarEmpty;
		}
		
		private void SetStarEmpty(object instance, object value)
		{
			(instance as 
Platformer.Gui.MissionFinishScreen.MissionFinishInternal).StarEmpty = 
(RenriNex.Objects.Models.Resources.Mesh.ResourceMeshImage)value;
		}
		
		private object GetStarFill(object instance)
		{
			return (instance as 
Platformer.Gui.MissionFinishScreen.MissionFinishInternal).StarFill;
		}
		
		private void SetStarFill(object instance, object value)
		{
			(instance as 
Platformer.Gui.MissionFinishScreen.MissionFinishInternal).StarFill = 
(RenriNex.Objects.Models.Resources.Mesh.ResourceMeshImage)value;
		}
		
		/// <summary>
		/// TextGrab, TextClose, TextFormatGold, TextFormatBronze and TextEmpty all share the
		/// ResourceText type. A setter called under the wrong one of these keys still passes its
		/// cast and writes the wrong field.
		/// </summary>
		private object GetTextGrab(object instance)
		{
			return (instance as Platformer.Gui.MissionFinishScreen.MissionFinishInternal).TextGrab;
		}
		
		private void SetTextGrab(object instance, object value)
		{
			(instance as 
Platformer.Gui.MissionFinishScreen.MissionFinishInternal).TextGrab = 
(RenriNex.Objects.Models.Resources.ResourceText)value;
		}
		
		private object GetTextClose(object instance)
		{
			return (instance as Platformer.Gui.MissionFinishScreen.MissionFinishInternal).TextClose;
		}
		
		private void SetTextClose(object instance, object value)
		{
			(instance as 
Platformer.Gui.MissionFinishScreen.MissionFinishInternal).TextClose = 
(RenriNex.Objects.Models.Resources.ResourceText)value;
		}
		
		/// <summary>
		/// SoundShow and SoundHide are both ResourceSoundEffect fields, so swapping their keys
		/// would also pass the cast unnoticed.
		/// </summary>
		private object GetSoundShow(object instance)
		{
			return (instance as 
Platformer.Gui.MissionFinishScreen.MissionFinishInternal).SoundShow;
		}
		
		private void SetSoundShow(object instance, object value)
		{
			(instance as 
Platformer.Gui.MissionFinishScreen.MissionFinishInternal).SoundShow = 
(RenriNex.Objects.Models.Resources.ResourceSoundEffect)value;
		}
		
		private object GetSoundHide(object instance)
		{
			return (instance as 
Platformer.Gui.MissionFinishScreen.MissionFinishInternal).SoundHide;
		}
		
		private void SetSoundHide(object instance, object value)
		{
			(instance as 
Platformer.Gui.MissionFinishScreen.MissionFinishInternal).SoundHide = 
(RenriNex.Objects.Models.Resources.ResourceSoundEffect)value;
		}
		
		private object GetTextFormatGold(object instance)
		{
			return (instance as 
Platformer.Gui.MissionFinishScreen.MissionFinishInternal).TextFormatGold;
		}
		
		private void SetTextFormatGold(object instance, object value)
		{
			(instance as 
Platformer.Gui.MissionFinishScreen.MissionFinishInternal).TextFormatGold = 
(RenriNex.Objects.Models.Resources.ResourceText)value;
		}
		
		private object GetTextFormatBronze(object instance)
		{
			return (instance as 
Platformer.Gui.MissionFinishScreen.MissionFinishInternal).TextFormatBronze;
		}
		
		private void SetTextFormatBronze(object instance, object value)
		{
			(instance as 
Platformer.Gui.MissionFinishScreen.MissionFinishInternal).TextFormatBronze = 
(RenriNex.Objects.Models.Resources.ResourceText)value;
		}
		
		/// <summary>
		/// TextEmpty is a ResourceText and must not be confused with the EmptyText label accessor
		/// at the top of the class.
		/// </summary>
		private object GetTextEmpty(object instance)
		{
			return (instance as 
Platformer.Gui.MissionFinishScreen.MissionFinishInternal).TextEmpty;
		}
		
		private void SetTextEmpty(object instance, object value)
		{
			(instance as 
Platformer.Gui.MissionFinishScreen.MissionFinishInternal).TextEmpty = 
(RenriNex.Objects.Models.Resources.ResourceText)value;
		}
	}
}
