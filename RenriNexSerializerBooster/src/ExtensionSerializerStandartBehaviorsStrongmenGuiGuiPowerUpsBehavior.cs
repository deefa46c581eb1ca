/*
 * Handles GuiPowerUpsBehavior, which has a Loaded flag, an array of SpriteItem slots and the
 * ActualSlot integer. Every step visits them in the order Loaded, Slots, ActualSlot. Deserialize
 * relies on reading that exact sequence back from the stream.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Entities;
using StandartBehaviors.Strongmen;
using StandartBehaviors.Strongmen.Gui;
using System;
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenGuiGuiPowerUpsBehavior
	: IExtensionSerializer,
	IExtensionCloner,
	IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new GuiPowerUpsBehavior();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Loaded", "System.Boolean", typeof(bool), null	);
			e.AddProperty("Slots", "RenriNex.Objects.Models.Entities.SpriteItem[]", typeof(SpriteItem[]), null	);
			e.AddProperty("ActualSlot", "System.Int32", typeof(int), null	);
		}
		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;
			var v = new GuiPowerUpsBehavior();
			this.CloneMembers(value, v, e);
			return v;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var typedSource = source as GuiPowerUpsBehavior;
			var typedTarget = target as GuiPowerUpsBehavior;
			if (typedSource == null) return ;
			if (typedTarget == null) return ;
			e.RegisterClone(source, typedTarget);
			typedTarget.Loaded = typedSource.Loaded;
			// The slots array goes through CloneRefArray as one call, while the bool and the int
			// beside it are copied by value.
			typedTarget.Slots = e.CloneRefArray<SpriteItem>(typedSource.Slots);
			typedTarget.ActualSlot = typedSource.ActualSlot;
		}
		public void Serialize(object value, SerializeWriter e)
		{
			var v = (GuiPowerUpsBehavior)value;
			e.Write(v.Loaded);
			e.WriteRefArray<SpriteItem>(v.Slots);
			e.Write(v.ActualSlot);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			var v = (GuiPowerUpsBehavior)value;
			v.Loaded = e.Read<bool>();
			// ReadRefArray1 is the reading counterpart used here for the array written by
			// WriteRefArray. ActualSlot must be read after it because it was written after it.
			v.Slots = e.ReadRefArray1<SpriteItem>();
			v.ActualSlot = e.Read<int>();
		}
	}
}
