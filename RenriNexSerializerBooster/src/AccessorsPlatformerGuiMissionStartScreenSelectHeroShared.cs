/*
 * Gives access, through plain object arguments, to six members of SelectHeroShared: the
 * InternalOptions link to a SelectHeroInternal, two visibility flags, a hero key string and two
 * icon images. The class declares its own InternalOptions getter and setter, which reach the
 * member through the PrefabBehaviorOptions<SelectHeroInternal> type. Each accessor is handed to
 * AddAccessor under its member's name, spelled as the member is, Visiblity included.
 */
#region Using Assemblies


#endregion

namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerGuiMissionStartScreenSelectHeroShared
		: RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerGuiMissionStartScreenSelectHeroShared()
		{
			AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
			AddAccessor("HeroStatusVisiblity", GetHeroStatusVisiblity, SetHeroStatusVisiblity);
			AddAccessor("HeroNameVisiblity", GetHeroNameVisiblity, SetHeroNameVisiblity);
			AddAccessor("HeroKey", GetHeroKey, SetHeroKey);
			AddAccessor("DefaultIconImage", GetDefaultIconImage, SetDefaultIconImage);
			AddAccessor("DisabledIconImage", GetDisabledIconImage, SetDisabledIconImage);
		}
		
		/// <summary>
		/// The instance is first converted with 'as' and then cast to
		/// PrefabBehaviorOptions&lt;SelectHeroInternal&gt;, so InternalOptions is resolved as a
		/// member of that generic type. A wrong-type instance becomes null through both steps, and
		/// the read then throws NullReferenceException.
		/// </summary>
		private object GetInternalOptions(object instance)
		{
			return 
		
((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Platformer.Gui.MissionStartScreen.SelectHeroInternal>)(instance
 as Platformer.Gui.MissionStartScreen.SelectHeroShared)).InternalOptions;
		}
		
		/// <summary>
		/// Only a SelectHeroInternal, or null, passes the value cast; anything else throws
		/// InvalidCastException.
		/// </summary>
		private void SetInternalOptions(object instance, object value)
		{
			
((RenriNex.Objects.Models.Abstracts.PrefabBehaviorOptions<Platformer.Gui.MissionStartScreen.SelectHeroInternal>)(instance
 as Platformer.Gui.MissionStartScreen.SelectHeroShared)).InternalOptions = 
(Platformer.Gui.MissionStartScreen.SelectHeroInternal)value;
		}
		
		private object GetHeroStatusVisiblity(object instance)
		{
			return 
(instance as Platformer.Gui.MissionStartScreen.SelectHeroShared).HeroStatusVisiblity;
		}
		
		/// <summary>
		/// The value is unboxed to bool, so it must be a boxed bool. Null throws
		/// NullReferenceException, and a boxed int 1 throws InvalidCastException rather than
		/// becoming true.
		/// </summary>
		private void SetHeroStatusVisiblity(object instance, object value)
		{
			(instance as Platformer.Gui.MissionStartScreen.SelectHeroShared).HeroStatusVisiblity = 
(bool)value;
		}
		
		private object GetHeroNameVisiblity(object instance)
		{
			return 
(instance as Platformer.Gui.MissionStartScreen.SelectHeroShared).HeroNameVisiblity;
		}
		
		private void SetHeroNameVisiblity(object instance, object value)
		{
			(instance as Platformer.Gui.MissionStartScreen.SelectHeroShared).HeroNameVisiblity = 
(bool)value;
		}
		
		/// <summary>
		/// This has the same key name and string type as HeroKey on SelectHeroOptions, but this
		/// pair reads and writes the member on SelectHeroShared.
		/// </summary>
		private object GetHeroKey(object instance)
		{
			return (instance as Platformer.Gui.MissionStartScreen.SelectHeroShared).HeroKey;
		}
		
		private void SetHeroKey(object instance, object value)
		{
			(instance as Platformer.Gui.MissionStartScreen.SelectHeroShared).HeroKey = (string)value;
		}
		
		private object GetDefaultIconImage(object instance)
		{
			return 
(instance as Platformer.Gui.MissionStartScreen.SelectHeroShared).DefaultIconImage;
		}
		
		/// <summary>
		/// DefaultIconImage and DisabledIconImage are both ResourceMeshImage, so mixing up their
		/// keys passes the cast and sets the other image.
		/// </summary>
		private void SetDefaultIconImage(object instance, object value)
		{
			(instance as Platformer.Gui.MissionStartScreen.SelectHeroShared).DefaultIconImage = 
(RenriNex.Objects.Models.Resources.Mesh.ResourceMeshImage)value;
		}
		
		private object GetDisabledIconImage(object instance)
		{
			return 
(instance as Platformer.Gui.MissionStartScreen.SelectHeroShared).DisabledIconImage;
		}
		
		private void SetDisabledIconImage(object instance, object value)
		{
			(instance as Platformer.Gui.MissionStartScreen.SelectHeroShared).DisabledIconImage = 
(RenriNex.Objects.Models.Resources.Mesh.ResourceMeshImage)value;
		}
	}
}
