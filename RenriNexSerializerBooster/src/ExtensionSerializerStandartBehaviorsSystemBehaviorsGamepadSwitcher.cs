/*
 * Serializes, clones and instantiates GamepadSwitcher, whose one stored member is the Loaded flag.
 * Each method reaches Loaded through the Behavior<Dummy> base type, and the flag is written as a
 * single Boolean and copied by value in CloneMembers.
 */
using Microsoft.Xna.Framework.Input;

using StandartBehaviors.SystemBehaviors;
using RenriNex.Rendering;
using RenriNex.Combinatorial.Pools;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{ 
	public class ExtensionSerializerStandartBehaviorsSystemBehaviorsGamepadSwitcher : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{ 
			return new StandartBehaviors.SystemBehaviors.GamepadSwitcher();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Loaded","System.Boolean",typeof(System.Boolean),null);
		}
		public object Clone(object value,CloneArgs e)
		{
			if(value == null)
			{
				return null;
			}
			StandartBehaviors.SystemBehaviors.GamepadSwitcher r = new StandartBehaviors.SystemBehaviors.GamepadSwitcher();
			CloneMembers(value,r,e);
			return r;
		}
		public void CloneMembers(object source,object target,CloneArgs e)
		{
			// The objects are typed as Behavior<Dummy>, but the as test is against
			// GamepadSwitcher, so the null checks still reject any other Behavior<Dummy>; only
			// Loaded is then copied.
			RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Entities.Dummy> I = source as StandartBehaviors.SystemBehaviors.GamepadSwitcher;
			RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Entities.Dummy> i = target as StandartBehaviors.SystemBehaviors.GamepadSwitcher;
			if(I == null)
			{
				return;
			}
			if(i == null)
			{
				return;
			}
			e.RegisterClone(source,i);
			i.Loaded = I.Loaded;
		}
		public void Serialize(object value,SerializeWriter e)
		{
			// The cast throws if value is not a GamepadSwitcher.
			RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Entities.Dummy> r = (StandartBehaviors.SystemBehaviors.GamepadSwitcher)value;
			e.Write(r.Loaded);
		}
		public void Deserialize(object value,SerializeReader e)
		{
			// Reads back the single Boolean that Serialize wrote; nothing else is stored for this
			// object.
			RenriNex.Objects.Models.Scripting.Behavior<RenriNex.Objects.Models.Entities.Dummy> r = (StandartBehaviors.SystemBehaviors.GamepadSwitcher)value;
			r.Loaded = e.Read<System.Boolean>();
		}
	}
}
