/*
 * Lets the engine's static serialization create, deep-copy, write and read LoginBehaviorShared
 * objects, whose one field, InternalOptions, refers to a LoginBehaviorInternal. Every method
 * handles that field through the Ref form of the context call, so none of the seven fields inside
 * it is touched here.
 */
using RenriNex.Engine.StaticSerialization;

using Platformer.Gui.Backend;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerPlatformerGuiBackendLoginBehaviorShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new LoginBehaviorShared();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{ 
			e.AddProperty("InternalOptions", "Platformer.Gui.Backend.LoginBehaviorInternal", typeof(global::Platformer.Gui.Backend.LoginBehaviorInternal), null); 
		}

		public object Clone(object value, CloneArgs e)
		{
			// Null in gives null out; CloneMembers leaves the new instance empty if the value is
			// not a LoginBehaviorShared.
			if (value == null) return null;
			var target = new LoginBehaviorShared();
			CloneMembers(value, target, e); 
			return target;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var value = source as LoginBehaviorShared;
			var refvalue = target as LoginBehaviorShared;
			if (value == null) return;
			if (refvalue == null) return;
			e.RegisterClone(source, refvalue);
			refvalue.InternalOptions = e.CloneRef<global::Platformer.Gui.Backend.LoginBehaviorInternal>(value.InternalOptions); 
		}

		public void Serialize(object value, SerializeWriter e)
		{
			var proto = (LoginBehaviorShared)value;
			e.WriteRef<global::Platformer.Gui.Backend.LoginBehaviorInternal>(proto.InternalOptions); 
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var proto = (LoginBehaviorShared)value;
			proto.InternalOptions = e.ReadRef<global::Platformer.Gui.Backend.LoginBehaviorInternal>(); 
		}
	}

}
