/*
 * Serializes, clones and instantiates GamepadSwitcherOptions, which stores the FocusChanged event
 * and the UseOrder flag. FocusChanged goes through the Url variants of clone, write and read,
 * while UseOrder is a plain Boolean. Serialize and Deserialize handle the two members in that same
 * order.
 */
using Microsoft.Xna.Framework.Input;

using StandartBehaviors.SystemBehaviors;
using RenriNex.Rendering;
using RenriNex.Combinatorial.Pools;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{ 
	public class ExtensionSerializerStandartBehaviorsSystemBehaviorsGamepadSwitcherOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{ 
			return new StandartBehaviors.SystemBehaviors.GamepadSwitcherOptions();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("FocusChanged","RenriNex.Objects.Models.Events.Event",typeof(RenriNex.Objects.Models.Events.Event),null);
			e.AddProperty("UseOrder","System.Boolean",typeof(System.Boolean),null);
		}
		public object Clone(object value,CloneArgs e)
		{
			if(value == null)
			{
				return null;
			}
			StandartBehaviors.SystemBehaviors.GamepadSwitcherOptions r = new StandartBehaviors.SystemBehaviors.GamepadSwitcherOptions();
			CloneMembers(value,r,e);
			return r;
		}
		public void CloneMembers(object source,object target,CloneArgs e)
		{
			StandartBehaviors.SystemBehaviors.GamepadSwitcherOptions I = source as StandartBehaviors.SystemBehaviors.GamepadSwitcherOptions;
			StandartBehaviors.SystemBehaviors.GamepadSwitcherOptions i = target as StandartBehaviors.SystemBehaviors.GamepadSwitcherOptions;
			// If either object is not a GamepadSwitcherOptions, the method ends with nothing
			// registered or copied.
			if(I == null)
			{
				return;
			}
			if(i == null)
			{
				return;
			}
			// Registration comes before CloneUrl, so the pair is already recorded on e when the
			// event member is cloned.
			e.RegisterClone(source,i);
			i.FocusChanged = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(I.FocusChanged);
			i.UseOrder = I.UseOrder;
		}
		public void Serialize(object value,SerializeWriter e)
		{
			StandartBehaviors.SystemBehaviors.GamepadSwitcherOptions r = (StandartBehaviors.SystemBehaviors.GamepadSwitcherOptions)value;
			e.WriteUrl<RenriNex.Objects.Models.Events.Event>(r.FocusChanged);
			e.Write(r.UseOrder);
		}
		public void Deserialize(object value,SerializeReader e)
		{
			StandartBehaviors.SystemBehaviors.GamepadSwitcherOptions r = (StandartBehaviors.SystemBehaviors.GamepadSwitcherOptions)value;
			// The reader takes values by position, so this must stay FocusChanged first and
			// UseOrder second, as Serialize writes them.
			r.FocusChanged = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			r.UseOrder = e.Read<System.Boolean>();
		}
	}
}
