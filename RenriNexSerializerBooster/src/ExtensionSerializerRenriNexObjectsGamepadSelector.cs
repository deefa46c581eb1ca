/*
 * Lets the static serializer create, clone and store GamepadSelector objects, whose two stored
 * members are both booleans that are copied and written by value.
 */
using RenriNex.Engine;
using RenriNex.Objects;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsGamepadSelector : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new GamepadSelector();
		}
	
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("UseLeftThumbstick", "System.Boolean", typeof(bool), null);
		e.AddProperty("UseRightThumbstick", "System.Boolean", typeof(bool), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
		
			var result = new GamepadSelector();
			CloneMembers(value, result, e);
			return result;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var s = source as GamepadSelector;
			var t = target as GamepadSelector;
			// If the source or the target is of another type, the method returns without
			// registering or copying anything.
			if (s == null)
				return;
			if (t == null)
				return;
			
			e.RegisterClone(source, t);
			t.UseLeftThumbstick = s.UseLeftThumbstick;
		t.UseRightThumbstick = s.UseRightThumbstick;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			var v = (GamepadSelector)value;
			e.Write(v.UseLeftThumbstick);
		e.Write(v.UseRightThumbstick);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			// Left is read before right, matching the write order in Serialize and the header
			// order, so the two flags must stay in step across all three methods.
			var v = (GamepadSelector)value;
			v.UseLeftThumbstick = e.Read<bool>();
		v.UseRightThumbstick = e.Read<bool>();
		}
	}
}
