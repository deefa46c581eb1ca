/*
 * Gives read and write access to the fields of
 * Platformer.Gui.MissionStartScreen.MissionStartInternal through methods that take plain object
 * arguments, one getter and one setter per field. The constructor hands seventeen name, getter and
 * setter triples to the inherited AddAccessor. Each getter reads through an 'as' conversion of the
 * instance. Each setter assigns after an explicit cast of the value to the field's declared type.
 * Several keys match those of the mission finish accessors and use the same field types, but here
 * they read and write MissionStartInternal.
 */
#region Using Assemblies


#endregion

namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerGuiMissionStartScreenMissionStartInternal
		: RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		/// <summary>
		/// The keys are plain strings that must match the field names. Renaming a field breaks the
		/// getter and setter at compile time but leaves the key string unchanged, so it must be
		/// edited too.
		/// </summary>
		public AccessorsPlatformerGuiMissionStartScreenMissionStartInternal()
		{
			AddAccessor("RewardsSlider", GetRewardsSlider, SetRewardsSlider);
			AddAccessor("RewardsPanel", GetRewardsPanel, SetRewardsPanel);
			// DifficultyTitle is a UILabel control. TextFormatDifficulty, TextEasy, TextNormal and
			// TextHard are ResourceText values with keys of their own.
			AddAccessor("DifficultyTitle", GetDifficultyTitle, SetDifficultyTitle);
			AddAccessor("Star0", GetStar0, SetStar0);
			AddAccessor("Star1", GetStar1, SetStar1);
			AddAccessor("Star2", GetStar2, SetStar2);
			AddAccessor("RewardsSlotsRoot", GetRewardsSlotsRoot, SetRewardsSlotsRoot);
			AddAccessor("Play", GetPlay, SetPlay);
			AddAccessor("Close", GetClose, SetClose);
			AddAccessor("StarEmpty", GetStarEmpty, SetStarEmpty);
			AddAccessor("StarFill", GetStarFill, SetStarFill);
			AddAccessor("TextFormatDifficulty", GetTextFormatDifficulty, SetTextFormatDifficulty);
			AddAccessor("TextEasy", GetTextEasy, SetTextEasy);
			AddAccessor("TextNormal", GetTextNormal, SetTextNormal);
			AddAccessor("TextHard", GetTextHard, SetTextHard);
			AddAccessor("SoundShow", GetSoundShow, SetSoundShow);
			AddAccessor("SoundHide", GetSoundHide, SetSoundHide);
		}
		
		/// <summary>
		/// A null instance, or one of another type such as MissionFinishInternal, makes 'as' return
		/// null, and the read throws NullReferenceException. All getters and setters in this class
		/// behave this way.
		/// </summary>
		private object GetRewardsSlider(object instance)
		{
			return 
(instance as Platformer.Gui.MissionStartScreen.MissionStartInternal).RewardsSlider;
		}
		
		/// <summary>
		/// Null passes the cast and is stored; a value that is not a UISlider throws
		/// InvalidCastException.
		/// </summary>
		private void SetRewardsSlider(object instance, object value)
		{
			(instance as Platformer.Gui.MissionStartScreen.MissionStartInternal).RewardsSlider = 
(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UISlider)value;
		}
		
		private object GetRewardsPanel(object instance)
		{
			return 
(instance as Platformer.Gui.MissionStartScreen.MissionStartInternal).RewardsPanel;
		}
		
		private void SetRewardsPanel(object instance, object value)
		{
			(instance as Platformer.Gui.MissionStartScreen.MissionStartInternal).RewardsPanel = 
(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIPanel)value;
		}
		
		private object GetDifficultyTitle(object instance)
		{
			return 
(instance as Platformer.Gui.MissionStartScreen.MissionStartInternal).DifficultyTitle;
		}
		
		private void SetDifficultyTitle(object instance, object value)
		{
			(instance as Platformer.Gui.MissionStartScreen.MissionStartInternal).DifficultyTitle = 
(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)value;
		}
		
		/// <summary>
		/// The three stars are separate MeshSpriteItem fields with one accessor pair each, so no
		/// index maps to them.
		/// </summary>
		private object GetStar0(object instance)
		{
			return (instance as Platformer.Gui.MissionStartScreen.MissionStartInternal).Star0;
		}
		
		private void SetStar0(object instance, object value)
		{
			(instance as Platformer.Gui.MissionStartScreen.MissionStartInternal).Star0 = 
(RenriNex.Objects.Models.Entities.MeshSpriteItem)value;
		}
		
		private object GetStar1(object instance)
		{
			return (instance as Platformer.Gui.MissionStartScreen.MissionStartInternal).Star1;
		}
		
		private void SetStar1(object instance, object value)
		{
			(instance as Platformer.Gui.MissionStartScreen.MissionStartInternal).Star1 = 
(RenriNex.Objects.Models.Entities.MeshSpriteItem)value;
		}
		
		private object GetStar2(object instance)
		{
			return (instance as Platformer.Gui.MissionStartScreen.MissionStartInternal).Star2;
		}
		
		private void SetStar2(object instance, object value)
		{
			(instance as Platformer.Gui.MissionStartScreen.MissionStartInternal).Star2 = 
(RenriNex.Objects.Models.Entities.MeshSpriteItem)value;
		}
		
		private object GetRewardsSlotsRoot(object instance)
		{
			return 
(instance as Platformer.Gui.MissionStartScreen.MissionStartInternal).RewardsSlotsRoot;
		}
		
		private void SetRewardsSlotsRoot(object instance, object value)
		{
			(instance as 
Platformer.Gui.MissionStartScreen.MissionStartInternal).RewardsSlotsRoot = 
(RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		/// <summary>
		/// Play and Close are both UIButton fields, so swapping their keys would still cast cleanly
		/// and write the wrong button.
		/// </summary>
		private object GetPlay(object instance)
		{
			return (instance as Platformer.Gui.MissionStartScreen.MissionStartInternal).Play;
		}
		
		private void SetPlay(object instance, object value)
		{
			(instance as Platformer.Gui.MissionStartScreen.MissionStartInternal).Play = 
(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton)value;
		}
		
		private object GetClose(object instance)
		{
			return (instance as Platformer.Gui.MissionStartScreen.MissionStartInternal).Close;
		}
		
		private void SetClose(object instance, object value)
		{
			(instance as Platformer.Gui.MissionStartScreen.MissionStartInternal).Close = 
(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton)value;
		}
		
		/// <summary>
		/// StarEmpty and StarFill are ResourceMeshImage resources, not MeshSpriteItem entities like
		/// the star fields.
		/// </summary>
		private object GetStarEmpty(object instance)
		{
			return (instance as Platformer.Gui.MissionStartScreen.MissionStartInternal).StarEmpty;
		}
		
		private void SetStarEmpty(object instance, object value)
		{
			(instance as Platformer.Gui.MissionStartScreen.MissionStartInternal).StarEmpty = 
(RenriNex.Objects.Models.Resources.Mesh.ResourceMeshImage)value;
		}
		
		private object GetStarFill(object instance)
		{
			return (instance as Platformer.Gui.MissionStartScreen.MissionStartInternal).StarFill;
		}
		
		private void SetStarFill(object instance, object value)
		{
			(instance as Platformer.Gui.MissionStartScreen.MissionStartInternal).StarFill = 
(RenriNex.Objects.Models.Resources.Mesh.ResourceMeshImage)value;
		}
		
		/// <summary>
		/// TextFormatDifficulty is its own ResourceText field, separate from the three difficulty
		/// name texts that follow.
		/// </summary>
		private object GetTextFormatDifficulty(object instance)
		{
			return 
(instance as Platformer.Gui.MissionStartScreen.MissionStartInternal).TextFormatDifficulty;
		}
		
		private void SetTextFormatDifficulty(object instance, object value)
		{
			(instance as Platformer.Gui.MissionStartScreen.MissionStartInternal).TextFormatDifficulty = 
(RenriNex.Objects.Models.Resources.ResourceText)value;
		}
		
		/// <summary>
		/// TextEasy, TextNormal and TextHard are independent ResourceText fields with no shared
		/// lookup. A further level would need its own field and accessor pair.
		/// </summary>
		private object GetTextEasy(object instance)
		{
			return (instance as Platformer.Gui.MissionStartScreen.MissionStartInternal).TextEasy;
		}
		
		private void SetTextEasy(object instance, object value)
		{
			(instance as Platformer.Gui.MissionStartScreen.MissionStartInternal).TextEasy = 
(RenriNex.Objects.Models.Resources.ResourceText)value;
		}
		
		private object GetTextNormal(object instance)
		{
			return (instance as Platformer.Gui.MissionStartScreen.MissionStartInternal).TextNormal;
		}
		
		private void SetTextNormal(object instance, object value)
		{
			(instance as Platformer.Gui.MissionStartScreen.MissionStartInternal).TextNormal = 
(RenriNex.Objects.Models.Resources.ResourceText)value;
		}
		
		private object GetTextHard(object instance)
		{
			return (instance as Platformer.Gui.MissionStartScreen.MissionStartInternal).TextHard;
		}
		
		private void SetTextHard(object instance, object value)
		{
			(instance as Platformer.Gui.MissionStartScreen.MissionStartInternal).TextHard = 
(RenriNex.Objects.Models.Resources.ResourceText)value;
		}
		
		/// <summary>
		/// SoundShow and SoundHide share the ResourceSoundEffect type, so a wrong key passes the
		/// cast and writes the other sound.
		/// </summary>
		private object GetSoundShow(object instance)
		{
			return (instance as Platformer.Gui.MissionStartScreen.MissionStartInternal).SoundShow;
		}
		
		private void SetSoundShow(object instance, object value)
		{
			(instance as Platformer.Gui.MissionStartScreen.MissionStartInternal).SoundShow = 
(RenriNex.Objects.Models.Resources.ResourceSoundEffect)value;
		}
		
		private object GetSoundHide(object instance)
		{
			return (instance as Platformer.Gui.MissionStartScreen.MissionStartInternal).SoundHide;
		}
		
		private void SetSoundHide(object instance, object value)
		{
			(instance as Platformer.Gui.MissionStartScreen.MissionStartInternal).SoundHide = 
(RenriNex.Objects.Models.Resources.ResourceSoundEffect)value;
		}
	}
}
