/*
 * Gives the static serializer a handler for AwaitersController with no stored members. Writing one
 * adds nothing from this class, and reading one leaves the instance exactly as it was constructed.
 */
using RenriNex.Engine;
using RenriNex.Script.Asyncs;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexScriptAsyncsAwaitersController : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new AwaitersController();
		}
	
		public void SerializeHeader(SerializeHeaderArgs e)
		{
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
		
			// The clone is a newly constructed controller, and CloneMembers only records the
			// pairing with its source.
			var result = new AwaitersController();
			CloneMembers(value, result, e);
			return result;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var s = source as AwaitersController;
			var t = target as AwaitersController;
			if (s == null)
				return;
			if (t == null)
				return;
			
			e.RegisterClone(source, t);
		}

		public void Serialize(object value, SerializeWriter e)
		{
		}

		public void Deserialize(object value, SerializeReader e)
		{
		}
	}
}
