/*
 * Exposes named read and write access to members of several trophy and skills GUI types, so code
 * holding an instance only as object can get or set those members without runtime reflection. Each
 * class derives from ReflectionAccessors, and its constructor pairs a key string with a getter and
 * a setter method through AddAccessor. Every getter casts the instance with as and reads one
 * property. Every setter casts the instance the same way, then casts the incoming value to the
 * property's declared type before assigning it. The getter and setter methods hold no state of
 * their own.
 */
using System;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster 
{
    /// <summary>
    /// Covers the trophy dialog's two page buttons, grid panel, slider, close button, show and hide
    /// sounds and the ActiveTabsZ float. Each key is a separate literal from the property it
    /// reaches, so renaming a property on the dialog type leaves its key unchanged unless the key
    /// is edited here too.
    /// </summary>
    public class AccessorsPlatformerGuiTrophyGuiTrophyDialogInternal : ReflectionAccessors
	{
		/// <summary>
		/// Each AddAccessor call passes the base class a key and two method groups. Those methods
		/// run later, once for each read or write, not while this constructor runs.
		/// </summary>
		public AccessorsPlatformerGuiTrophyGuiTrophyDialogInternal()
		{
			AddAccessor("CollectionPage", GetCollectionPage, SetCollectionPage);
			AddAccessor("AchievementPage", GetAchievementPage, SetAchievementPage);
			AddAccessor("GridBounds", GetGridBounds, SetGridBounds);
			AddAccessor("Slider", GetSlider, SetSlider);
			AddAccessor("Close", GetClose, SetClose);
			AddAccessor("SoundShow", GetSoundShow, SetSoundShow);
			AddAccessor("SoundHide", GetSoundHide, SetSoundHide);
			AddAccessor("ActiveTabsZ", GetActiveTabsZ, SetActiveTabsZ);
		}
		/// <summary>
		/// The as cast yields null for an instance of any other type, so passing the wrong object
		/// fails with a NullReferenceException on the property read, not an InvalidCastException.
		/// </summary>
		private object GetCollectionPage(object instance) { return (instance as global::Platformer.Gui.Trophy.GuiTrophyDialogInternal).CollectionPage; }
		/// <summary>
		/// The explicit cast on value throws InvalidCastException when an object of an unrelated
		/// type arrives. A null value passes the cast and is stored, which clears the button
		/// reference.
		/// </summary>
		private void SetCollectionPage(object instance, object value) { (instance as global::Platformer.Gui.Trophy.GuiTrophyDialogInternal).CollectionPage = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton)value; }
		private object GetAchievementPage(object instance) { return (instance as global::Platformer.Gui.Trophy.GuiTrophyDialogInternal).AchievementPage; }
		private void SetAchievementPage(object instance, object value) { (instance as global::Platformer.Gui.Trophy.GuiTrophyDialogInternal).AchievementPage = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton)value; }
		private object GetGridBounds(object instance) { return (instance as global::Platformer.Gui.Trophy.GuiTrophyDialogInternal).GridBounds; }
		private void SetGridBounds(object instance, object value) { (instance as global::Platformer.Gui.Trophy.GuiTrophyDialogInternal).GridBounds = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIPanel)value; }
		private object GetSlider(object instance) { return (instance as global::Platformer.Gui.Trophy.GuiTrophyDialogInternal).Slider; }
		private void SetSlider(object instance, object value) { (instance as global::Platformer.Gui.Trophy.GuiTrophyDialogInternal).Slider = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UISlider)value; }
		private object GetClose(object instance) { return (instance as global::Platformer.Gui.Trophy.GuiTrophyDialogInternal).Close; }
		private void SetClose(object instance, object value) { (instance as global::Platformer.Gui.Trophy.GuiTrophyDialogInternal).Close = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton)value; }
		private object GetSoundShow(object instance) { return (instance as global::Platformer.Gui.Trophy.GuiTrophyDialogInternal).SoundShow; }
		private void SetSoundShow(object instance, object value) { (instance as global::Platformer.Gui.Trophy.GuiTrophyDialogInternal).SoundShow = (global::RenriNex.Objects.Models.Resources.ResourceSoundEffect)value; }
		private object GetSoundHide(object instance) { return (instance as global::Platformer.Gui.Trophy.GuiTrophyDialogInternal).SoundHide; }
		private void SetSoundHide(object instance, object value) { (instance as global::Platformer.Gui.Trophy.GuiTrophyDialogInternal).SoundHide = (global::RenriNex.Objects.Models.Resources.ResourceSoundEffect)value; }
		/// <summary>
		/// Reading the float boxes it, so each call returns a new object holding the current value.
		/// </summary>
		private object GetActiveTabsZ(object instance) { return (instance as global::Platformer.Gui.Trophy.GuiTrophyDialogInternal).ActiveTabsZ; }
		/// <summary>
		/// Unlike the other setters, this one unboxes a value type, so the boxed object must be
		/// exactly a float. A boxed double such as 1.0 or an int such as 1 throws
		/// InvalidCastException, and null throws NullReferenceException.
		/// </summary>
		private void SetActiveTabsZ(object instance, object value) { (instance as global::Platformer.Gui.Trophy.GuiTrophyDialogInternal).ActiveTabsZ = (float)value; }
	}

    public partial class AccessorsPlatformerGuiTrophyGuiTrophySlotShared : ReflectionAccessors
	{
		public AccessorsPlatformerGuiTrophyGuiTrophySlotShared()
		{
			// Registers only InternalOptions, the same key under which the SkillPotionShared and
			// SkillsShared accessor classes below expose their Internal options objects.
			AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
		}
	}

    /// <summary>
    /// Targets GuiTrophySlotInternal: the labels, progress bar, reward button, two icons and reward
    /// text format of one trophy slot.
    /// </summary>
    public class AccessorsPlatformerGuiTrophyGuiTrophySlotInternal : ReflectionAccessors
	{
		public AccessorsPlatformerGuiTrophyGuiTrophySlotInternal()
		{
			AddAccessor("Title", GetTitle, SetTitle);
			AddAccessor("Description", GetDescription, SetDescription);
			AddAccessor("Unlocked", GetUnlocked, SetUnlocked);
			AddAccessor("RewardText", GetRewardText, SetRewardText);
			AddAccessor("ProgressTitle", GetProgressTitle, SetProgressTitle);
			AddAccessor("ProgressText", GetProgressText, SetProgressText);
			AddAccessor("Progress", GetProgress, SetProgress);
			AddAccessor("RewardButton", GetRewardButton, SetRewardButton);
			AddAccessor("CurrencyIcon", GetCurrencyIcon, SetCurrencyIcon);
			AddAccessor("Icon", GetIcon, SetIcon);
			AddAccessor("RewardTextFormat", GetRewardTextFormat, SetRewardTextFormat);
		}
		/// <summary>
		/// All eleven getters in this class follow this pattern. The cast result is never checked,
		/// so any instance that is not a GuiTrophySlotInternal, or null, throws
		/// NullReferenceException.
		/// </summary>
		private object GetTitle(object instance) { return (instance as global::Platformer.Gui.Trophy.GuiTrophySlotInternal).Title; }
		private void SetTitle(object instance, object value) { (instance as global::Platformer.Gui.Trophy.GuiTrophySlotInternal).Title = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)value; }
		private object GetDescription(object instance) { return (instance as global::Platformer.Gui.Trophy.GuiTrophySlotInternal).Description; }
		private void SetDescription(object instance, object value) { (instance as global::Platformer.Gui.Trophy.GuiTrophySlotInternal).Description = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)value; }
		private object GetUnlocked(object instance) { return (instance as global::Platformer.Gui.Trophy.GuiTrophySlotInternal).Unlocked; }
		private void SetUnlocked(object instance, object value) { (instance as global::Platformer.Gui.Trophy.GuiTrophySlotInternal).Unlocked = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)value; }
		private object GetRewardText(object instance) { return (instance as global::Platformer.Gui.Trophy.GuiTrophySlotInternal).RewardText; }
		private void SetRewardText(object instance, object value) { (instance as global::Platformer.Gui.Trophy.GuiTrophySlotInternal).RewardText = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)value; }
		private object GetProgressTitle(object instance) { return (instance as global::Platformer.Gui.Trophy.GuiTrophySlotInternal).ProgressTitle; }
		private void SetProgressTitle(object instance, object value) { (instance as global::Platformer.Gui.Trophy.GuiTrophySlotInternal).ProgressTitle = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)value; }
		private object GetProgressText(object instance) { return (instance as global::Platformer.Gui.Trophy.GuiTrophySlotInternal).ProgressText; }
		private void SetProgressText(object instance, object value) { (instance as global::Platformer.Gui.Trophy.GuiTrophySlotInternal).ProgressText = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)value; }
		private object GetProgress(object instance) { return (instance as global::Platformer.Gui.Trophy.GuiTrophySlotInternal).Progress; }
		private void SetProgress(object instance, object value) { (instance as global::Platformer.Gui.Trophy.GuiTrophySlotInternal).Progress = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIProgressBar)value; }
		private object GetRewardButton(object instance) { return (instance as global::Platformer.Gui.Trophy.GuiTrophySlotInternal).RewardButton; }
		private void SetRewardButton(object instance, object value) { (instance as global::Platformer.Gui.Trophy.GuiTrophySlotInternal).RewardButton = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton)value; }
		private object GetCurrencyIcon(object instance) { return (instance as global::Platformer.Gui.Trophy.GuiTrophySlotInternal).CurrencyIcon; }
		/// <summary>
		/// CurrencyIcon takes a SpriteItem, while Icon below takes a MeshSpriteItem. A value meant
		/// for one of them, passed to the other's setter, throws InvalidCastException unless its
		/// type derives from the target type.
		/// </summary>
		private void SetCurrencyIcon(object instance, object value) { (instance as global::Platformer.Gui.Trophy.GuiTrophySlotInternal).CurrencyIcon = (global::RenriNex.Objects.Models.Entities.SpriteItem)value; }
		private object GetIcon(object instance) { return (instance as global::Platformer.Gui.Trophy.GuiTrophySlotInternal).Icon; }
		private void SetIcon(object instance, object value) { (instance as global::Platformer.Gui.Trophy.GuiTrophySlotInternal).Icon = (global::RenriNex.Objects.Models.Entities.MeshSpriteItem)value; }
		private object GetRewardTextFormat(object instance) { return (instance as global::Platformer.Gui.Trophy.GuiTrophySlotInternal).RewardTextFormat; }
		/// <summary>
		/// RewardTextFormat holds a ResourceText resource, not a label. Casting from object applies
		/// no user-defined conversion, so passing a plain string here throws InvalidCastException.
		/// </summary>
		private void SetRewardTextFormat(object instance, object value) { (instance as global::Platformer.Gui.Trophy.GuiTrophySlotInternal).RewardTextFormat = (global::RenriNex.Objects.Models.Resources.ResourceText)value; }
	}

    /// <summary>
    /// Exposes the potion's InternalOptions, typed as SkillPotionInternal, and its string
    /// PotionKey.
    /// </summary>
    public class AccessorsPlatformerGuiSkillsSkillPotionShared : ReflectionAccessors
	{
		public AccessorsPlatformerGuiSkillsSkillPotionShared()
		{
			AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
			AddAccessor("PotionKey", GetPotionKey, SetPotionKey);
		}
        /// <summary>
        /// With no access modifier, these two methods are private by default, like the other getter
        /// and setter methods, and the constructor passes them as method groups in the same way.
        /// </summary>
        object GetInternalOptions(object instance) { return (instance as global::Platformer.Gui.Skills.SkillPotionShared).InternalOptions; }
        /// <summary>
        /// Only a SkillPotionInternal, an instance of a type derived from it, or null can be
        /// assigned. The accessor class below reads and writes that object's own members.
        /// </summary>
        void SetInternalOptions(object instance, object value) { (instance as global::Platformer.Gui.Skills.SkillPotionShared).InternalOptions = (global::Platformer.Gui.Skills.SkillPotionInternal)value; }
		private object GetPotionKey(object instance) { return (instance as global::Platformer.Gui.Skills.SkillPotionShared).PotionKey; }
		/// <summary>
		/// The cast to string accepts null and any string, including an empty one. Any other boxed
		/// type, such as an int key, throws InvalidCastException, because the cast does no
		/// conversion to text.
		/// </summary>
		private void SetPotionKey(object instance, object value) { (instance as global::Platformer.Gui.Skills.SkillPotionShared).PotionKey = (string)value; }
	}

    /// <summary>
    /// Targets SkillPotionInternal, the type assigned through the potion Shared class's
    /// InternalOptions accessor above. Its members are one button, two labels, two icons, two
    /// button styles and a selection sound.
    /// </summary>
    public class AccessorsPlatformerGuiSkillsSkillPotionInternal : ReflectionAccessors
	{
		public AccessorsPlatformerGuiSkillsSkillPotionInternal()
		{
			AddAccessor("Button", GetButton, SetButton);
			AddAccessor("Count", GetCount, SetCount);
			AddAccessor("Price", GetPrice, SetPrice);
			AddAccessor("CurrentcyIcon", GetCurrentcyIcon, SetCurrentcyIcon);
			AddAccessor("Icon", GetIcon, SetIcon);
			AddAccessor("DefaultStyle", GetDefaultStyle, SetDefaultStyle);
			AddAccessor("OwnedStyle", GetOwnedStyle, SetOwnedStyle);
			AddAccessor("SoundSelectedPotion", GetSoundSelectedPotion, SetSoundSelectedPotion);
		}
		private object GetButton(object instance) { return (instance as global::Platformer.Gui.Skills.SkillPotionInternal).Button; }
		private void SetButton(object instance, object value) { (instance as global::Platformer.Gui.Skills.SkillPotionInternal).Button = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton)value; }
		private object GetCount(object instance) { return (instance as global::Platformer.Gui.Skills.SkillPotionInternal).Count; }
		private void SetCount(object instance, object value) { (instance as global::Platformer.Gui.Skills.SkillPotionInternal).Count = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)value; }
		private object GetPrice(object instance) { return (instance as global::Platformer.Gui.Skills.SkillPotionInternal).Price; }
		private void SetPrice(object instance, object value) { (instance as global::Platformer.Gui.Skills.SkillPotionInternal).Price = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)value; }
		/// <summary>
		/// The key and the property are both spelled CurrentcyIcon. This keeps the key identical to
		/// the property name, as every other registration in these classes does.
		/// </summary>
		private object GetCurrentcyIcon(object instance) { return (instance as global::Platformer.Gui.Skills.SkillPotionInternal).CurrentcyIcon; }
		private void SetCurrentcyIcon(object instance, object value) { (instance as global::Platformer.Gui.Skills.SkillPotionInternal).CurrentcyIcon = (global::RenriNex.Objects.Models.Entities.SpriteItem)value; }
		private object GetIcon(object instance) { return (instance as global::Platformer.Gui.Skills.SkillPotionInternal).Icon; }
		private void SetIcon(object instance, object value) { (instance as global::Platformer.Gui.Skills.SkillPotionInternal).Icon = (global::RenriNex.Objects.Models.Entities.MeshSpriteItem)value; }
		private object GetDefaultStyle(object instance) { return (instance as global::Platformer.Gui.Skills.SkillPotionInternal).DefaultStyle; }
		/// <summary>
		/// DefaultStyle and OwnedStyle share the ResourceStyleButton type, so each setter accepts
		/// the other's value without error. Only the key used decides which of the two properties
		/// is written.
		/// </summary>
		private void SetDefaultStyle(object instance, object value) { (instance as global::Platformer.Gui.Skills.SkillPotionInternal).DefaultStyle = (global::RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton)value; }
		private object GetOwnedStyle(object instance) { return (instance as global::Platformer.Gui.Skills.SkillPotionInternal).OwnedStyle; }
		private void SetOwnedStyle(object instance, object value) { (instance as global::Platformer.Gui.Skills.SkillPotionInternal).OwnedStyle = (global::RenriNex.Objects.Models.Resources.Styles.ResourceStyleButton)value; }
		private object GetSoundSelectedPotion(object instance) { return (instance as global::Platformer.Gui.Skills.SkillPotionInternal).SoundSelectedPotion; }
		private void SetSoundSelectedPotion(object instance, object value) { (instance as global::Platformer.Gui.Skills.SkillPotionInternal).SoundSelectedPotion = (global::RenriNex.Objects.Models.Resources.ResourceSoundEffect)value; }
	}

    /// <summary>
    /// Targets SkillsShared, pairing its InternalOptions, typed as SkillsInternal, with the OnShow
    /// event.
    /// </summary>
    public class AccessorsPlatformerGuiSkillsSkillsShared : ReflectionAccessors
	{
		public AccessorsPlatformerGuiSkillsSkillsShared()
		{
			AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
			AddAccessor("OnShow", GetOnShow, SetOnShow);
		}
        object GetInternalOptions(object instance) { return (instance as global::Platformer.Gui.Skills.SkillsShared).InternalOptions; }
        /// <summary>
        /// A null value passes the cast and clears InternalOptions. An object of another type, such
        /// as a SkillPotionInternal, throws InvalidCastException unless its type derives from
        /// SkillsInternal.
        /// </summary>
        void SetInternalOptions(object instance, object value) { (instance as global::Platformer.Gui.Skills.SkillsShared).InternalOptions = (global::Platformer.Gui.Skills.SkillsInternal)value; }
		private object GetOnShow(object instance) { return (instance as global::Platformer.Gui.Skills.SkillsShared).OnShow; }
		/// <summary>
		/// The whole Event object is assigned to OnShow, so this replaces the stored value instead
		/// of adding to it.
		/// </summary>
		private void SetOnShow(object instance, object value) { (instance as global::Platformer.Gui.Skills.SkillsShared).OnShow = (global::RenriNex.Objects.Models.Events.Event)value; }
	}
}
