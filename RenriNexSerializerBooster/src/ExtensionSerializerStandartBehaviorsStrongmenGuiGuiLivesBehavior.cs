/*
 * Creates, describes, clones and streams GuiLivesBehavior, carrying only its Loaded flag.
 * SerializeHeader declares that one Boolean, Serialize writes it, and Deserialize reads it back
 * into an instance it is handed, so the writer and the reader must stay in step.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Entities;
using StandartBehaviors.Strongmen;
using StandartBehaviors.Strongmen.Gui;
using System;
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenGuiGuiLivesBehavior
	: IExtensionSerializer,
	IExtensionCloner,
	IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new GuiLivesBehavior();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Loaded", "System.Boolean", typeof(bool), null	);
		}
		public object Clone(object value, CloneArgs e)
		{
			// A null source yields a null clone without touching the clone context.
			if (value == null) return null;
			var v = new GuiLivesBehavior();
			this.CloneMembers(value, v, e);
			return v;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var typedSource = source as GuiLivesBehavior;
			var typedTarget = target as GuiLivesBehavior;
			if (typedSource == null) return ;
			if (typedTarget == null) return ;
			e.RegisterClone(source, typedTarget);
			// Loaded is a bool, so it is copied by value; it is the only field this clone sets.
			typedTarget.Loaded = typedSource.Loaded;
		}
		public void Serialize(object value, SerializeWriter e)
		{
			var v = (GuiLivesBehavior)value;
			e.Write(v.Loaded);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			var v = (GuiLivesBehavior)value;
			v.Loaded = e.Read<bool>();
		}
	}
}
