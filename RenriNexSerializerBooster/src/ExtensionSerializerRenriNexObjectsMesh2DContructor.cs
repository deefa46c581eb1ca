/*
 * Gives the static serializer a handler for Mesh2DContructor that stores no members. The header
 * declares nothing, Serialize and Deserialize do nothing, and a clone is a fresh instance that is
 * only registered against its source.
 */
using RenriNex.Engine;
using RenriNex.Objects;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsMesh2DContructor : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new Mesh2DContructor();
		}
	
		public void SerializeHeader(SerializeHeaderArgs e)
		{
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
		
			var result = new Mesh2DContructor();
			CloneMembers(value, result, e);
			return result;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var s = source as Mesh2DContructor;
			var t = target as Mesh2DContructor;
			if (s == null)
				return;
			if (t == null)
				return;
			
			// No member is copied, so a clone holds only what the constructor sets, not any state
			// carried by the source.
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
