/*
 * Maps thirty string keys to getter and setter pairs over the properties of SkillsInternal, so
 * generic code can read or assign them with only a name and an object-typed instance and value.
 * The constructor registers every pair through AddAccessor. The keys cover panels, buttons,
 * labels, visual objects and a slider, along with two float settings, two text resources, a sprite
 * item and eight sound resources. Each getter returns the property as object, and each setter
 * casts the incoming value to the property's declared type before assigning, so the type check
 * happens at assignment time.
 */
#region using

using System;

using RenriNex;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Interfaces;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Resources.Mesh;
using RenriNex.Objects.Models.Resources.Styles;

using Platformer;
using Platformer.Gui.Shop;
using Platformer.Gui.Skills;

#endregion

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Derives from ReflectionAccessors, and AddAccessor is the only base member this class calls.
	/// </summary>
	public class AccessorsPlatformerGuiSkillsSkillsInternal : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		/// <summary>
		/// The keys are plain strings with no compile-time link to the properties, so each one must
		/// be kept equal by hand to the SkillsInternal member its delegates touch.
		/// </summary>
		public AccessorsPlatformerGuiSkillsSkillsInternal()
		{
			// Entries are registered in the same order as their getter and setter pairs below,
			// which makes an unregistered pair easy to spot when editing.
			this.AddAccessor("SkillsBounds", this.GetSkillsBounds, this.SetSkillsBounds);
			this.AddAccessor("SkillsRoot", this.GetSkillsRoot, this.SetSkillsRoot);
			this.AddAccessor("SkillsSlider", this.GetSkillsSlider, this.SetSkillsSlider);
			this.AddAccessor("Close", this.GetClose, this.SetClose);
			this.AddAccessor("TabAlex", this.GetTabAlex, this.SetTabAlex);
			this.AddAccessor("TabDobrynya", this.GetTabDobrynya, this.SetTabDobrynya);
			this.AddAccessor("TabMuromec", this.GetTabMuromec, this.SetTabMuromec);
			this.AddAccessor("TabActiveZ", this.GetTabActiveZ, this.SetTabActiveZ);
			this.AddAccessor("LockRoot", this.GetLockRoot, this.SetLockRoot);
			this.AddAccessor("SelectedItemRoot", this.GetSelectedItemRoot, this.SetSelectedItemRoot);
			this.AddAccessor("ScrollSize", this.GetScrollSize, this.SetScrollSize);
			this.AddAccessor("LockTitle", this.GetLockTitle, this.SetLockTitle);
			this.AddAccessor("LockTitleFormat", this.GetLockTitleFormat, this.SetLockTitleFormat);
			this.AddAccessor("LockSkillIcon", this.GetLockSkillIcon, this.SetLockSkillIcon);
			this.AddAccessor("LockPotionEmptyText", this.GetLockPotionEmptyText, this.SetLockPotionEmptyText);
			this.AddAccessor("LockPotionName", this.GetLockPotionName, this.SetLockPotionName);
			this.AddAccessor("LockPotionText", this.GetLockPotionText, this.SetLockPotionText);
			this.AddAccessor("LockPotionBuy", this.GetLockPotionBuy, this.SetLockPotionBuy);
			this.AddAccessor("LockPotionUse", this.GetLockPotionUse, this.SetLockPotionUse);
			this.AddAccessor("LockPotionBuyBasis", this.GetLockPotionBuyBasis, this.SetLockPotionBuyBasis);
			this.AddAccessor("LockPotionUseBasis", this.GetLockPotionUseBasis, this.SetLockPotionUseBasis);
			this.AddAccessor("LockPotionTextFormat", this.GetLockPotionTextFormat, this.SetLockPotionTextFormat);
			this.AddAccessor("SoundUpgdareSkill", this.GetSoundUpgdareSkill, this.SetSoundUpgdareSkill);
			this.AddAccessor("SoundNewSkill", this.GetSoundNewSkill, this.SetSoundNewSkill);
			this.AddAccessor("SoundTabChanged", this.GetSoundTabChanged, this.SetSoundTabChanged);
			this.AddAccessor("SoundShow", this.GetSoundShow, this.SetSoundShow);
			this.AddAccessor("SoundHide", this.GetSoundHide, this.SetSoundHide);
			this.AddAccessor("SoundSelected", this.GetSoundSelected, this.SetSoundSelected);
			this.AddAccessor("SoundUse", this.GetSoundUse, this.SetSoundUse);
			this.AddAccessor("SoundNoComboPages", this.GetSoundNoComboPages, this.SetSoundNoComboPages);
		}

		private object GetSkillsBounds(object instance)
		{
			// If instance is null or not a SkillsInternal, as yields null and the property read
			// throws NullReferenceException.
			return (instance as SkillsInternal).SkillsBounds;
		}
		/// <summary>
		/// The explicit cast to UIPanel passes null through unchanged and throws
		/// InvalidCastException for an object that is not a UIPanel.
		/// </summary>
		private void SetSkillsBounds(object instance, object value)
		{
			(instance as SkillsInternal).SkillsBounds = (UIPanel)value;
		}

		private object GetSkillsRoot(object instance)
		{
			return (instance as SkillsInternal).SkillsRoot;
		}
		/// <summary>
		/// The reference cast accepts any object castable to VisualObject, so instances of derived
		/// types are stored as well.
		/// </summary>
		private void SetSkillsRoot(object instance, object value)
		{
			(instance as SkillsInternal).SkillsRoot = (VisualObject)value;
		}

		private object GetSkillsSlider(object instance)
		{
			return (instance as SkillsInternal).SkillsSlider;
		}
		private void SetSkillsSlider(object instance, object value)
		{
			(instance as SkillsInternal).SkillsSlider = (UISlider)value;
		}

		private object GetClose(object instance)
		{
			return (instance as SkillsInternal).Close;
		}
		private void SetClose(object instance, object value)
		{
			(instance as SkillsInternal).Close = (UIButton)value;
		}

		private object GetTabAlex(object instance)
		{
			return (instance as SkillsInternal).TabAlex;
		}
		private void SetTabAlex(object instance, object value)
		{
			(instance as SkillsInternal).TabAlex = (UIButton)value;
		}

		private object GetTabDobrynya(object instance)
		{
			return (instance as SkillsInternal).TabDobrynya;
		}
		private void SetTabDobrynya(object instance, object value)
		{
			(instance as SkillsInternal).TabDobrynya = (UIButton)value;
		}

		private object GetTabMuromec(object instance)
		{
			return (instance as SkillsInternal).TabMuromec;
		}
		private void SetTabMuromec(object instance, object value)
		{
			(instance as SkillsInternal).TabMuromec = (UIButton)value;
		}

		private object GetTabActiveZ(object instance)
		{
			// Reading a float property returns a fresh box each time, so two reads give equal
			// values but distinct objects; compare them with Equals, not by reference.
			return (instance as SkillsInternal).TabActiveZ;
		}
		/// <summary>
		/// Unboxing requires a boxed float exactly. A boxed double such as 0.5 or a boxed int such
		/// as 2 throws InvalidCastException, and null throws NullReferenceException, so callers
		/// must convert numbers to float before passing them.
		/// </summary>
		private void SetTabActiveZ(object instance, object value)
		{
			(instance as SkillsInternal).TabActiveZ = (System.Single)value;
		}

		private object GetLockRoot(object instance)
		{
			return (instance as SkillsInternal).LockRoot;
		}
		private void SetLockRoot(object instance, object value)
		{
			(instance as SkillsInternal).LockRoot = (VisualObject)value;
		}

		private object GetSelectedItemRoot(object instance)
		{
			return (instance as SkillsInternal).SelectedItemRoot;
		}
		private void SetSelectedItemRoot(object instance, object value)
		{
			(instance as SkillsInternal).SelectedItemRoot = (VisualObject)value;
		}

		private object GetScrollSize(object instance)
		{
			return (instance as SkillsInternal).ScrollSize;
		}
		/// <summary>
		/// The same unboxing rule as TabActiveZ applies: pass 120f, not 120 or 120.0.
		/// </summary>
		private void SetScrollSize(object instance, object value)
		{
			(instance as SkillsInternal).ScrollSize = (System.Single)value;
		}

		private object GetLockTitle(object instance)
		{
			return (instance as SkillsInternal).LockTitle;
		}
		private void SetLockTitle(object instance, object value)
		{
			(instance as SkillsInternal).LockTitle = (UILabel)value;
		}

		private object GetLockTitleFormat(object instance)
		{
			return (instance as SkillsInternal).LockTitleFormat;
		}
		/// <summary>
		/// Format entries hold ResourceText objects rather than strings, so passing a string value
		/// throws InvalidCastException here.
		/// </summary>
		private void SetLockTitleFormat(object instance, object value)
		{
			(instance as SkillsInternal).LockTitleFormat = (ResourceText)value;
		}

		private object GetLockSkillIcon(object instance)
		{
			return (instance as SkillsInternal).LockSkillIcon;
		}
		/// <summary>
		/// Takes a MeshSpriteItem; a value of an unrelated type is rejected by the cast.
		/// </summary>
		private void SetLockSkillIcon(object instance, object value)
		{
			(instance as SkillsInternal).LockSkillIcon = (MeshSpriteItem)value;
		}

		private object GetLockPotionEmptyText(object instance)
		{
			return (instance as SkillsInternal).LockPotionEmptyText;
		}
		private void SetLockPotionEmptyText(object instance, object value)
		{
			(instance as SkillsInternal).LockPotionEmptyText = (UILabel)value;
		}

		private object GetLockPotionName(object instance)
		{
			return (instance as SkillsInternal).LockPotionName;
		}
		private void SetLockPotionName(object instance, object value)
		{
			(instance as SkillsInternal).LockPotionName = (UILabel)value;
		}

		private object GetLockPotionText(object instance)
		{
			return (instance as SkillsInternal).LockPotionText;
		}
		private void SetLockPotionText(object instance, object value)
		{
			(instance as SkillsInternal).LockPotionText = (UILabel)value;
		}

		private object GetLockPotionBuy(object instance)
		{
			return (instance as SkillsInternal).LockPotionBuy;
		}
		/// <summary>
		/// The buy and use buttons are plain UIButton references, and assigning null stores null
		/// with no further check.
		/// </summary>
		private void SetLockPotionBuy(object instance, object value)
		{
			(instance as SkillsInternal).LockPotionBuy = (UIButton)value;
		}

		private object GetLockPotionUse(object instance)
		{
			return (instance as SkillsInternal).LockPotionUse;
		}
		private void SetLockPotionUse(object instance, object value)
		{
			(instance as SkillsInternal).LockPotionUse = (UIButton)value;
		}

		private object GetLockPotionBuyBasis(object instance)
		{
			return (instance as SkillsInternal).LockPotionBuyBasis;
		}
		/// <summary>
		/// This basis key casts to UIPanel, while the LockPotionBuy key casts to UIButton, so a
		/// value meant for one key may fail the cast if given to the other.
		/// </summary>
		private void SetLockPotionBuyBasis(object instance, object value)
		{
			(instance as SkillsInternal).LockPotionBuyBasis = (UIPanel)value;
		}

		private object GetLockPotionUseBasis(object instance)
		{
			return (instance as SkillsInternal).LockPotionUseBasis;
		}
		private void SetLockPotionUseBasis(object instance, object value)
		{
			(instance as SkillsInternal).LockPotionUseBasis = (UIPanel)value;
		}

		private object GetLockPotionTextFormat(object instance)
		{
			return (instance as SkillsInternal).LockPotionTextFormat;
		}
		private void SetLockPotionTextFormat(object instance, object value)
		{
			(instance as SkillsInternal).LockPotionTextFormat = (ResourceText)value;
		}

		private object GetSoundUpgdareSkill(object instance)
		{
			return (instance as SkillsInternal).SoundUpgdareSkill;
		}
		/// <summary>
		/// Every sound setter from here to the end casts to ResourceSoundEffect; they differ only
		/// in which property they write.
		/// </summary>
		private void SetSoundUpgdareSkill(object instance, object value)
		{
			(instance as SkillsInternal).SoundUpgdareSkill = (ResourceSoundEffect)value;
		}

		private object GetSoundNewSkill(object instance)
		{
			return (instance as SkillsInternal).SoundNewSkill;
		}
		private void SetSoundNewSkill(object instance, object value)
		{
			(instance as SkillsInternal).SoundNewSkill = (ResourceSoundEffect)value;
		}

		private object GetSoundTabChanged(object instance)
		{
			return (instance as SkillsInternal).SoundTabChanged;
		}
		private void SetSoundTabChanged(object instance, object value)
		{
			(instance as SkillsInternal).SoundTabChanged = (ResourceSoundEffect)value;
		}

		private object GetSoundShow(object instance)
		{
			return (instance as SkillsInternal).SoundShow;
		}
		private void SetSoundShow(object instance, object value)
		{
			(instance as SkillsInternal).SoundShow = (ResourceSoundEffect)value;
		}

		private object GetSoundHide(object instance)
		{
			return (instance as SkillsInternal).SoundHide;
		}
		private void SetSoundHide(object instance, object value)
		{
			(instance as SkillsInternal).SoundHide = (ResourceSoundEffect)value;
		}

		private object GetSoundSelected(object instance)
		{
			return (instance as SkillsInternal).SoundSelected;
		}
		private void SetSoundSelected(object instance, object value)
		{
			(instance as SkillsInternal).SoundSelected = (ResourceSoundEffect)value;
		}

		private object GetSoundUse(object instance)
		{
			return (instance as SkillsInternal).SoundUse;
		}
		private void SetSoundUse(object instance, object value)
		{
			(instance as SkillsInternal).SoundUse = (ResourceSoundEffect)value;
		}

		private object GetSoundNoComboPages(object instance)
		{
			return (instance as SkillsInternal).SoundNoComboPages;
		}
		/// <summary>
		/// A property added to SkillsInternal gets no entry in this class until both a method pair
		/// like this and an AddAccessor call in the constructor are written.
		/// </summary>
		private void SetSoundNoComboPages(object instance, object value)
		{
			(instance as SkillsInternal).SoundNoComboPages = (ResourceSoundEffect)value;
		}
	}
}
