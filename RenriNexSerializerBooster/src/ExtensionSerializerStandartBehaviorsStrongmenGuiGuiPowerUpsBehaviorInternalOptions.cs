/*
 * Handles GuiPowerUpsBehaviorInternalOptions, which holds a SlotBase sprite reference and a float
 * SlotsStep. The sprite passes through the reference calls CloneRef, WriteRef and ReadRef.
 * SlotsStep is copied and stored as a plain Single. Both travel in the order SlotBase, then
 * SlotsStep.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Entities;
using StandartBehaviors.Strongmen;
using StandartBehaviors.Strongmen.Gui;
using System;
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenGuiGuiPowerUpsBehaviorInternalOptions
	: IExtensionSerializer,
	IExtensionCloner,
	IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new GuiPowerUpsBehaviorInternalOptions();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("SlotBase", "RenriNex.Objects.Models.Entities.SpriteItem", typeof(SpriteItem), null	);
			e.AddProperty("SlotsStep", "System.Single", typeof(float), null	);
		}
		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;
			var v = new GuiPowerUpsBehaviorInternalOptions();
			this.CloneMembers(value, v, e);
			return v;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var typedSource = source as GuiPowerUpsBehaviorInternalOptions;
			var typedTarget = target as GuiPowerUpsBehaviorInternalOptions;
			// A source or target of another type makes CloneMembers return early, leaving the
			// target untouched and unregistered.
			if (typedSource == null) return ;
			if (typedTarget == null) return ;
			e.RegisterClone(source, typedTarget);
			typedTarget.SlotBase = (SpriteItem) e.CloneRef<SpriteItem>(typedSource.SlotBase);
			// SlotsStep is a float, so the clone gets its own copy of the value rather than a
			// shared reference.
			typedTarget.SlotsStep = typedSource.SlotsStep;
		}
		public void Serialize(object value, SerializeWriter e)
		{
			var v = (GuiPowerUpsBehaviorInternalOptions)value;
			e.WriteRef<SpriteItem>(v.SlotBase);
			e.Write(v.SlotsStep);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			var v = (GuiPowerUpsBehaviorInternalOptions)value;
			v.SlotBase = (SpriteItem) e.ReadRef<SpriteItem>();
			// SlotsStep is read as float to match the Single that Serialize wrote after the sprite
			// reference.
			v.SlotsStep = e.Read<float>();
		}
	}
}
