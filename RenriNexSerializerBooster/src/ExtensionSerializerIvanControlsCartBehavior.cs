/*
 * Lets the engine create, clone and stream CartBehavior objects that carry no stored members. The
 * header declares no properties, and Serialize and Deserialize write and read no data. Cloning
 * makes a fresh instance and only records the source-to-copy pairing.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using RenriNex.Engine;
using RenriNex.Engine.StaticSerialization;
using Ivan.Controls;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanControlsCartBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new CartBehavior();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null) {
				return null;
			}
			var retval = new CartBehavior();
			CloneMembers(value, retval, e);
			return retval;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var sourceCasted = source as CartBehavior;
			var targetCasted = target as CartBehavior;
			if (sourceCasted == null) {
				return;
			}
			if (targetCasted == null) {
				return;
			}
			// Recording the pairing is the only work here, because there are no members to copy.
			e.RegisterClone(source, targetCasted);
		}

		public void Serialize(object value, SerializeWriter e)
		{
		}

		public void Deserialize(object value, SerializeReader e)
		{
		}
	}
}
