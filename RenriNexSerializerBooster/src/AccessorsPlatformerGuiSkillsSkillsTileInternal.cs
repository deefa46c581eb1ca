/*
 * Gives name-keyed read and write access to thirteen properties of SkillsTileInternal: a button, a
 * panel, two labels, a sprite icon, two visual objects, two text formats, two button styles and
 * two mesh images. The constructor registers each key with its getter and setter through
 * AddAccessor. Getters return the stored reference as object. Setters cast the incoming object to
 * the property's declared type, so only null or an instance of that type or a derived type can be
 * stored.
 */
#region using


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
	public class AccessorsPlatformerGuiSkillsSkillsTileInternal : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		/// <summary>
		/// Default and owned entries come in pairs of the same type, so a value given to the wrong
		/// key of a pair passes the cast; nothing here catches that mix-up.
		/// </summary>
		public AccessorsPlatformerGuiSkillsSkillsTileInternal()
		{
			this.AddAccessor("Button", this.GetButton, this.SetButton);
			this.AddAccessor("PriceBackground", this.GetPriceBackground, this.SetPriceBackground);
			this.AddAccessor("Level", this.GetLevel, this.SetLevel);
			this.AddAccessor("PagesText", this.GetPagesText, this.SetPagesText);
			this.AddAccessor("Icon", this.GetIcon, this.SetIcon);
			this.AddAccessor("Checked", this.GetChecked, this.SetChecked);
			this.AddAccessor("Clock", this.GetClock, this.SetClock);
			this.AddAccessor("LevelFormat", this.GetLevelFormat, this.SetLevelFormat);
			this.AddAccessor("PagesFormat", this.GetPagesFormat, this.SetPagesFormat);
			this.AddAccessor("DefaultStyle", this.GetDefaultStyle, this.SetDefaultStyle);
			this.AddAccessor("OwnedStyle", this.GetOwnedStyle, this.SetOwnedStyle);
			this.AddAccessor("DefaultArrowImage", this.GetDefaultArrowImage, this.SetDefaultArrowImage);
			this.AddAccessor("OwnedArrowImage", this.GetOwnedArrowImage, this.SetOwnedArrowImage);
		}

		private object GetButton(object instance)
		{
			// A null or foreign instance makes as return null, so this read throws
			// NullReferenceException.
			return (instance as SkillsTileInternal).Button;
		}
		private void SetButton(object instance, object value)
		{
			(instance as SkillsTileInternal).Button = (UIButton)value;
		}

		private object GetPriceBackground(object instance)
		{
			return (instance as SkillsTileInternal).PriceBackground;
		}
		private void SetPriceBackground(object instance, object value)
		{
			(instance as SkillsTileInternal).PriceBackground = (UIPanel)value;
		}

		private object GetLevel(object instance)
		{
			return (instance as SkillsTileInternal).Level;
		}
		private void SetLevel(object instance, object value)
		{
			(instance as SkillsTileInternal).Level = (UILabel)value;
		}

		private object GetPagesText(object instance)
		{
			return (instance as SkillsTileInternal).PagesText;
		}
		private void SetPagesText(object instance, object value)
		{
			(instance as SkillsTileInternal).PagesText = (UILabel)value;
		}

		private object GetIcon(object instance)
		{
			return (instance as SkillsTileInternal).Icon;
		}
		private void SetIcon(object instance, object value)
		{
			(instance as SkillsTileInternal).Icon = (MeshSpriteItem)value;
		}

		private object GetChecked(object instance)
		{
			return (instance as SkillsTileInternal).Checked;
		}
		private void SetChecked(object instance, object value)
		{
			(instance as SkillsTileInternal).Checked = (VisualObject)value;
		}

		private object GetClock(object instance)
		{
			return (instance as SkillsTileInternal).Clock;
		}
		private void SetClock(object instance, object value)
		{
			(instance as SkillsTileInternal).Clock = (VisualObject)value;
		}

		private object GetLevelFormat(object instance)
		{
			return (instance as SkillsTileInternal).LevelFormat;
		}
		/// <summary>
		/// Expects a ResourceText; passing a plain string throws InvalidCastException.
		/// </summary>
		private void SetLevelFormat(object instance, object value)
		{
			(instance as SkillsTileInternal).LevelFormat = (ResourceText)value;
		}

		private object GetPagesFormat(object instance)
		{
			return (instance as SkillsTileInternal).PagesFormat;
		}
		private void SetPagesFormat(object instance, object value)
		{
			(instance as SkillsTileInternal).PagesFormat = (ResourceText)value;
		}

		private object GetDefaultStyle(object instance)
		{
			return (instance as SkillsTileInternal).DefaultStyle;
		}
		/// <summary>
		/// Casts to ResourceStyleButton, so an object of an unrelated style type fails the cast.
		/// </summary>
		private void SetDefaultStyle(object instance, object value)
		{
			(instance as SkillsTileInternal).DefaultStyle = (ResourceStyleButton)value;
		}

		private object GetOwnedStyle(object instance)
		{
			return (instance as SkillsTileInternal).OwnedStyle;
		}
		private void SetOwnedStyle(object instance, object value)
		{
			(instance as SkillsTileInternal).OwnedStyle = (ResourceStyleButton)value;
		}

		private object GetDefaultArrowImage(object instance)
		{
			return (instance as SkillsTileInternal).DefaultArrowImage;
		}
		/// <summary>
		/// ResourceMeshImage differs from the MeshSpriteItem cast used by Icon, so values for these
		/// arrow keys and for Icon are not interchangeable unless the types are related.
		/// </summary>
		private void SetDefaultArrowImage(object instance, object value)
		{
			(instance as SkillsTileInternal).DefaultArrowImage = (ResourceMeshImage)value;
		}

		private object GetOwnedArrowImage(object instance)
		{
			return (instance as SkillsTileInternal).OwnedArrowImage;
		}
		private void SetOwnedArrowImage(object instance, object value)
		{
			(instance as SkillsTileInternal).OwnedArrowImage = (ResourceMeshImage)value;
		}
	}
}
