/*
 * Gives read and write access by name to the thirty-seven members of SceneSettingsInternal that
 * the constructor lists. Each member has a private getter that returns it as object and a private
 * setter that casts an object back to the member's type, and the constructor passes each name with
 * that pair to AddAccessor. The members are floats, ints, strings, UILabel references and
 * VisualObject references. The cast in each setter decides which boxed values that setter accepts.
 */
namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerScenesSceneSettingsInternal : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		/// <summary>
		/// Each name string matches its member name exactly and appears once. Renaming a member on
		/// SceneSettingsInternal means changing its string, getter and setter together.
		/// </summary>
		public AccessorsPlatformerScenesSceneSettingsInternal()
		{
			// The getter and setter are passed as method groups, which become delegates bound to
			// this accessor object.
			this.AddAccessor("Arrow", this.GetArrow, this.SetArrow);
			this.AddAccessor("SafeHeight", this.GetSafeHeight, this.SetSafeHeight);
			this.AddAccessor("DeathHeight", this.GetDeathHeight, this.SetDeathHeight);
			this.AddAccessor("UpdateR", this.GetUpdateR, this.SetUpdateR);
			this.AddAccessor("DamageFilterR", this.GetDamageFilterR, this.SetDamageFilterR);
			this.AddAccessor("DamageTextCounter", this.GetDamageTextCounter, this.SetDamageTextCounter);
			this.AddAccessor("DamageTextFx", this.GetDamageTextFx, this.SetDamageTextFx);
			this.AddAccessor("DoubleDamageFx", this.GetDoubleDamageFx, this.SetDoubleDamageFx);
			this.AddAccessor("InstantKillFx", this.GetInstantKillFx, this.SetInstantKillFx);
			this.AddAccessor("DamageFx", this.GetDamageFx, this.SetDamageFx);
			this.AddAccessor("BlockFx", this.GetBlockFx, this.SetBlockFx);
			this.AddAccessor("DeathFx", this.GetDeathFx, this.SetDeathFx);
			this.AddAccessor("PoisoningFx", this.GetPoisoningFx, this.SetPoisoningFx);
			this.AddAccessor("PotionsStartFx", this.GetPotionsStartFx, this.SetPotionsStartFx);
			this.AddAccessor("PotionsHealthName", this.GetPotionsHealthName, this.SetPotionsHealthName);
			this.AddAccessor("PotionsArmorName", this.GetPotionsArmorName, this.SetPotionsArmorName);
			this.AddAccessor("PotionsDamageName", this.GetPotionsDamageName, this.SetPotionsDamageName);
			this.AddAccessor("PotionsSpeedName", this.GetPotionsSpeedName, this.SetPotionsSpeedName);
			this.AddAccessor("PlayerDamageText", this.GetPlayerDamageText, this.SetPlayerDamageText);
			this.AddAccessor("PlayerHealText", this.GetPlayerHealText, this.SetPlayerHealText);
			this.AddAccessor("EnemyDamageText", this.GetEnemyDamageText, this.SetEnemyDamageText);
			this.AddAccessor("EnemyCriticalDamageText", this.GetEnemyCriticalDamageText, this.SetEnemyCriticalDamageText);
			this.AddAccessor("PotionsFx", this.GetPotionsFx, this.SetPotionsFx);
			this.AddAccessor("FreezeFx", this.GetFreezeFx, this.SetFreezeFx);
			this.AddAccessor("RollingFx", this.GetRollingFx, this.SetRollingFx);
			this.AddAccessor("RunFx", this.GetRunFx, this.SetRunFx);
			this.AddAccessor("LandingFx", this.GetLandingFx, this.SetLandingFx);
			this.AddAccessor("JerkIndicator", this.GetJerkIndicator, this.SetJerkIndicator);
			this.AddAccessor("ComboIndicator", this.GetComboIndicator, this.SetComboIndicator);
			this.AddAccessor("DangerIndicator", this.GetDangerIndicator, this.SetDangerIndicator);
			this.AddAccessor("DestroyIndicator", this.GetDestroyIndicator, this.SetDestroyIndicator);
			this.AddAccessor("GrabIndicator", this.GetGrabIndicator, this.SetGrabIndicator);
			this.AddAccessor("HookIndicator", this.GetHookIndicator, this.SetHookIndicator);
			this.AddAccessor("ShelterIndicator", this.GetShelterIndicator, this.SetShelterIndicator);
			this.AddAccessor("TutorialSensorRadiusHide", this.GetTutorialSensorRadiusHide, this.SetTutorialSensorRadiusHide);
			this.AddAccessor("TutorialSensorRadiusShow", this.GetTutorialSensorRadiusShow, this.SetTutorialSensorRadiusShow);
			this.AddAccessor("TutorialShownCount", this.GetTutorialShownCount, this.SetTutorialShownCount);
		}
		
		/// <summary>
		/// Every getter here casts with as, so a null instance or one of an unrelated type gives
		/// null, and the member access that follows throws NullReferenceException. An instance of a
		/// subclass of SceneSettingsInternal is accepted.
		/// </summary>
		private object GetArrow(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).Arrow;
		}
		
		/// <summary>
		/// Reference-typed setters like this one store null as given and accept a VisualObject or
		/// any type derived from it. Any other type throws InvalidCastException.
		/// </summary>
		private void SetArrow(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).Arrow = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		/// <summary>
		/// For float members the getter boxes the value, so the caller gets an object holding a
		/// float, for example 12.5f, and must unbox it with (float), not (double).
		/// </summary>
		private object GetSafeHeight(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).SafeHeight;
		}
		
		/// <summary>
		/// The (float) cast unboxes and does not convert: a boxed 3f works, but a boxed double 3.0
		/// or a boxed int 3 throws InvalidCastException, and null throws NullReferenceException.
		/// </summary>
		private void SetSafeHeight(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).SafeHeight = (float)value;
		}
		
		/// <summary>
		/// DeathHeight is a float read and written apart from SafeHeight, and these accessors do
		/// not check how the two values relate.
		/// </summary>
		private object GetDeathHeight(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).DeathHeight;
		}
		
		/// <summary>
		/// The same exact-float rule as SafeHeight applies, so a value taken from a source that
		/// yields doubles must be converted to float before it reaches this setter.
		/// </summary>
		private void SetDeathHeight(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).DeathHeight = (float)value;
		}
		
		private object GetUpdateR(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).UpdateR;
		}
		
		/// <summary>
		/// UpdateR and DamageFilterR are floats as well. The setter checks neither range nor sign,
		/// so zero or a negative value is written as given.
		/// </summary>
		private void SetUpdateR(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).UpdateR = (float)value;
		}
		
		private object GetDamageFilterR(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).DamageFilterR;
		}
		
		private void SetDamageFilterR(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).DamageFilterR = (float)value;
		}
		
		/// <summary>
		/// Returns the int boxed, and reading it back needs an (int) unbox, because unboxing it to
		/// long throws.
		/// </summary>
		private object GetDamageTextCounter(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).DamageTextCounter;
		}
		
		/// <summary>
		/// Requires a boxed int: a boxed long 4L, a short or a float fails the unbox with
		/// InvalidCastException, and null throws NullReferenceException.
		/// </summary>
		private void SetDamageTextCounter(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).DamageTextCounter = (int)value;
		}
		
		/// <summary>
		/// DamageTextFx starts the run of VisualObject-typed effect members, whose getters return
		/// the stored reference, which may be null.
		/// </summary>
		private object GetDamageTextFx(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).DamageTextFx;
		}
		
		private void SetDamageTextFx(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).DamageTextFx = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		private object GetDoubleDamageFx(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).DoubleDamageFx;
		}
		
		/// <summary>
		/// If the value has an unrelated type, the cast throws before the assignment, so
		/// DoubleDamageFx keeps its previous value.
		/// </summary>
		private void SetDoubleDamageFx(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).DoubleDamageFx = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		private object GetInstantKillFx(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).InstantKillFx;
		}
		
		private void SetInstantKillFx(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).InstantKillFx = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		private object GetDamageFx(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).DamageFx;
		}
		
		private void SetDamageFx(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).DamageFx = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		private object GetBlockFx(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).BlockFx;
		}
		
		private void SetBlockFx(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).BlockFx = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		private object GetDeathFx(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).DeathFx;
		}
		
		/// <summary>
		/// Writing null clears DeathFx, and this setter changes no other member of the instance.
		/// </summary>
		private void SetDeathFx(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).DeathFx = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		private object GetPoisoningFx(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).PoisoningFx;
		}
		
		private void SetPoisoningFx(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).PoisoningFx = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		/// <summary>
		/// PotionsStartFx is a VisualObject, while the four Potions...Name members after it are
		/// strings, so their setter casts differ even though the names are related.
		/// </summary>
		private object GetPotionsStartFx(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).PotionsStartFx;
		}
		
		private void SetPotionsStartFx(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).PotionsStartFx = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		/// <summary>
		/// A string is a reference, so this getter returns the string object held by the instance,
		/// or null, with no boxing.
		/// </summary>
		private object GetPotionsHealthName(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).PotionsHealthName;
		}
		
		/// <summary>
		/// The string cast lets null through and stores it. A value of any other type, such as a
		/// boxed int, throws InvalidCastException.
		/// </summary>
		private void SetPotionsHealthName(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).PotionsHealthName = (string)value;
		}
		
		private object GetPotionsArmorName(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).PotionsArmorName;
		}
		
		private void SetPotionsArmorName(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).PotionsArmorName = (string)value;
		}
		
		private object GetPotionsDamageName(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).PotionsDamageName;
		}
		
		private void SetPotionsDamageName(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).PotionsDamageName = (string)value;
		}
		
		/// <summary>
		/// Like the other Potions...Name getters, this hands back the reference the instance holds,
		/// and no copy of the text is made.
		/// </summary>
		private object GetPotionsSpeedName(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).PotionsSpeedName;
		}
		
		private void SetPotionsSpeedName(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).PotionsSpeedName = (string)value;
		}
		
		/// <summary>
		/// PlayerDamageText and the three members after it are UILabel references, not
		/// VisualObject.
		/// </summary>
		private object GetPlayerDamageText(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).PlayerDamageText;
		}
		
		/// <summary>
		/// Accepts null, a UILabel or a subtype of it. Any other object throws InvalidCastException
		/// before the member changes.
		/// </summary>
		private void SetPlayerDamageText(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).PlayerDamageText = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)value;
		}
		
		private object GetPlayerHealText(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).PlayerHealText;
		}
		
		private void SetPlayerHealText(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).PlayerHealText = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)value;
		}
		
		private object GetEnemyDamageText(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).EnemyDamageText;
		}
		
		private void SetEnemyDamageText(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).EnemyDamageText = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)value;
		}
		
		/// <summary>
		/// EnemyCriticalDamageText is the fourth and last UILabel member registered.
		/// </summary>
		private object GetEnemyCriticalDamageText(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).EnemyCriticalDamageText;
		}
		
		private void SetEnemyCriticalDamageText(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).EnemyCriticalDamageText = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)value;
		}
		
		/// <summary>
		/// PotionsFx comes after the four UILabel members and goes back to the VisualObject type of
		/// the other effect members.
		/// </summary>
		private object GetPotionsFx(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).PotionsFx;
		}
		
		private void SetPotionsFx(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).PotionsFx = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		private object GetFreezeFx(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).FreezeFx;
		}
		
		private void SetFreezeFx(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).FreezeFx = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		private object GetRollingFx(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).RollingFx;
		}
		
		private void SetRollingFx(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).RollingFx = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		/// <summary>
		/// RunFx, RollingFx and LandingFx share the VisualObject type, so a value meant for one
		/// would also pass the cast of another; only the names keep them apart.
		/// </summary>
		private object GetRunFx(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).RunFx;
		}
		
		private void SetRunFx(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).RunFx = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		private object GetLandingFx(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).LandingFx;
		}
		
		private void SetLandingFx(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).LandingFx = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		/// <summary>
		/// JerkIndicator begins the indicator members, which share the VisualObject type and the
		/// same null and cast behaviour as the effect members.
		/// </summary>
		private object GetJerkIndicator(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).JerkIndicator;
		}
		
		private void SetJerkIndicator(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).JerkIndicator = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		private object GetComboIndicator(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).ComboIndicator;
		}
		
		private void SetComboIndicator(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).ComboIndicator = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		private object GetDangerIndicator(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).DangerIndicator;
		}
		
		private void SetDangerIndicator(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).DangerIndicator = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		private object GetDestroyIndicator(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).DestroyIndicator;
		}
		
		private void SetDestroyIndicator(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).DestroyIndicator = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		private object GetGrabIndicator(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).GrabIndicator;
		}
		
		private void SetGrabIndicator(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).GrabIndicator = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		private object GetHookIndicator(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).HookIndicator;
		}
		
		private void SetHookIndicator(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).HookIndicator = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		/// <summary>
		/// ShelterIndicator is the last VisualObject member registered; the three after it are
		/// numeric.
		/// </summary>
		private object GetShelterIndicator(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).ShelterIndicator;
		}
		
		private void SetShelterIndicator(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).ShelterIndicator = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		/// <summary>
		/// TutorialSensorRadiusHide and TutorialSensorRadiusShow are separate floats, and nothing
		/// here compares them or keeps one above the other.
		/// </summary>
		private object GetTutorialSensorRadiusHide(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).TutorialSensorRadiusHide;
		}
		
		/// <summary>
		/// Needs a boxed float such as 2f; a boxed double 2.0 throws InvalidCastException.
		/// </summary>
		private void SetTutorialSensorRadiusHide(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).TutorialSensorRadiusHide = (float)value;
		}
		
		private object GetTutorialSensorRadiusShow(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).TutorialSensorRadiusShow;
		}
		
		/// <summary>
		/// Uses the same exact-float unboxing as the Hide radius. A value taken from any float
		/// getter here is already a boxed float, so it can be passed in unchanged.
		/// </summary>
		private void SetTutorialSensorRadiusShow(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).TutorialSensorRadiusShow = (float)value;
		}
		
		/// <summary>
		/// Getter for the last registered entry; like DamageTextCounter, it returns a boxed int.
		/// </summary>
		private object GetTutorialShownCount(object instance)
		{
			return (instance as Platformer.Scenes.SceneSettingsInternal).TutorialShownCount;
		}
		
		/// <summary>
		/// Writes any int, including 0 or a negative value, with no bounds check; only the exact
		/// boxed-int rule applies.
		/// </summary>
		private void SetTutorialShownCount(object instance, object value)
		{
			(instance as Platformer.Scenes.SceneSettingsInternal).TutorialShownCount = (int)value;
		}
	}
}
