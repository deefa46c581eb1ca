/*
 * Handles GuiProgressBehavior, carrying only its Loaded flag through header, clone, write and
 * read. The flag is a bool, so cloning copies it by value and the stream holds a single Boolean
 * for it.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Entities;
using StandartBehaviors.Strongmen;
using StandartBehaviors.Strongmen.Gui;
using System;
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenGuiGuiProgressBehavior
	: IExtensionSerializer,
	IExtensionCloner,
	IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new GuiProgressBehavior();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Loaded", "System.Boolean", typeof(bool), null	);
		}
		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;
			var v = new GuiProgressBehavior();
			this.CloneMembers(value, v, e);
			return v;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var typedSource = source as GuiProgressBehavior;
			var typedTarget = target as GuiProgressBehavior;
			if (typedSource == null) return ;
			if (typedTarget == null) return ;
			// The pair is registered even though no reference field follows, keeping the cloning
			// steps the same as in the other handlers.
			e.RegisterClone(source, typedTarget);
			typedTarget.Loaded = typedSource.Loaded;
		}
		public void Serialize(object value, SerializeWriter e)
		{
			var v = (GuiProgressBehavior)value;
			e.Write(v.Loaded);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			var v = (GuiProgressBehavior)value;
			// Deserialize fills the instance it is given instead of creating one.
			v.Loaded = e.Read<bool>();
		}
	}
}
