/*
 * Registers two keys for SkillsTileShared: InternalOptions, which refers to a SkillsTileInternal
 * object, and SlotIndex, which holds an int.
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
	public class AccessorsPlatformerGuiSkillsSkillsTileShared : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerGuiSkillsSkillsTileShared()
		{
			this.AddAccessor("InternalOptions", this.GetInternalOptions, this.SetInternalOptions);
			this.AddAccessor("SlotIndex", this.GetSlotIndex, this.SetSlotIndex);
		}

		private object GetInternalOptions(object instance)
		{
			return (instance as SkillsTileShared).InternalOptions;
		}
		private void SetInternalOptions(object instance, object value)
		{
			(instance as SkillsTileShared).InternalOptions = (SkillsTileInternal)value;
		}

		private object GetSlotIndex(object instance)
		{
			// The getter boxes the int, returning a new object on each call.
			return (instance as SkillsTileShared).SlotIndex;
		}
		/// <summary>
		/// Unboxing requires a boxed int exactly. A boxed long such as 3L or a boxed short throws
		/// InvalidCastException, and null throws NullReferenceException.
		/// </summary>
		private void SetSlotIndex(object instance, object value)
		{
			(instance as SkillsTileShared).SlotIndex = (System.Int32)value;
		}
	}
}
