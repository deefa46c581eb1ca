/*
 * Lets code that holds only an object read and write five fields of SelectHeroInternal by name: an
 * icon sprite, a button, two labels and a colour. The constructor pairs each key with its getter
 * and setter through AddAccessor. Getters convert the instance with 'as', and setters cast the
 * value to the field's type before storing it. Values of this SelectHeroInternal type are also
 * what the InternalOptions setter of the SelectHeroShared accessors accepts.
 */
#region Using Assemblies


#endregion

namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerGuiMissionStartScreenSelectHeroInternal
		: RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerGuiMissionStartScreenSelectHeroInternal()
		{
			AddAccessor("Icon", GetIcon, SetIcon);
			AddAccessor("Button", GetButton, SetButton);
			AddAccessor("HeroName", GetHeroName, SetHeroName);
			AddAccessor("HeroStatus", GetHeroStatus, SetHeroStatus);
			// TitleActiveColor is the only field here that is not a GUI control. Its setter casts
			// to RenriNex.Mathematics.Color.
			AddAccessor("TitleActiveColor", GetTitleActiveColor, SetTitleActiveColor);
		}
		
		/// <summary>
		/// A null or wrong-type instance makes 'as' give null, so the read throws
		/// NullReferenceException; each getter and setter here does the same.
		/// </summary>
		private object GetIcon(object instance)
		{
			return (instance as Platformer.Gui.MissionStartScreen.SelectHeroInternal).Icon;
		}
		
		private void SetIcon(object instance, object value)
		{
			(instance as Platformer.Gui.MissionStartScreen.SelectHeroInternal).Icon = 
(RenriNex.Objects.Models.Entities.MeshSpriteItem)value;
		}
		
		private object GetButton(object instance)
		{
			return (instance as Platformer.Gui.MissionStartScreen.SelectHeroInternal).Button;
		}
		
		private void SetButton(object instance, object value)
		{
			(instance as Platformer.Gui.MissionStartScreen.SelectHeroInternal).Button = 
(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton)value;
		}
		
		/// <summary>
		/// HeroName and HeroStatus are both UILabel fields. The HeroNameVisiblity and
		/// HeroStatusVisiblity flags are accessed on SelectHeroShared, not here.
		/// </summary>
		private object GetHeroName(object instance)
		{
			return (instance as Platformer.Gui.MissionStartScreen.SelectHeroInternal).HeroName;
		}
		
		private void SetHeroName(object instance, object value)
		{
			(instance as Platformer.Gui.MissionStartScreen.SelectHeroInternal).HeroName = 
(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)value;
		}
		
		private object GetHeroStatus(object instance)
		{
			return (instance as Platformer.Gui.MissionStartScreen.SelectHeroInternal).HeroStatus;
		}
		
		private void SetHeroStatus(object instance, object value)
		{
			(instance as Platformer.Gui.MissionStartScreen.SelectHeroInternal).HeroStatus = 
(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)value;
		}
		
		private object GetTitleActiveColor(object instance)
		{
			return (instance as 
Platformer.Gui.MissionStartScreen.SelectHeroInternal).TitleActiveColor;
		}
		
		/// <summary>
		/// The cast requires value to hold a RenriNex.Mathematics.Color; a value of any other type
		/// throws InvalidCastException.
		/// </summary>
		private void SetTitleActiveColor(object instance, object value)
		{
			(instance as Platformer.Gui.MissionStartScreen.SelectHeroInternal).TitleActiveColor = 
(RenriNex.Mathematics.Color)value;
		}
	}
}
