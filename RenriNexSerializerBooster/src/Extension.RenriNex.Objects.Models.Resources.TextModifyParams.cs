/*
 * Registers TextModifyParams with the static serializer while moving none of its state. The header
 * is empty, Serialize writes nothing and Deserialize reads nothing, so an instance is restored
 * only in its constructor state. Clone likewise yields a fresh instance that is registered against
 * the source but has no members copied.
 */
using System.IO;
using RenriNex.Objects.Models;
using RenriNex.Engine.StaticSerialization;
using StringReader = System.IO.StringReader;
using StringWriter = System.IO.StringWriter;

namespace RenriNex.SerializerBooster
{
	public partial class ExtensionSerializerRenriNexObjectsModelsResourcesTextModifyParams : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Resources.TextModifyParams();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}

			RenriNex.Objects.Models.Resources.TextModifyParams target = new RenriNex.Objects.Models.Resources.TextModifyParams();
			this.CloneMembers(value, target, e);

			return target;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			RenriNex.Objects.Models.Resources.TextModifyParams s = source as RenriNex.Objects.Models.Resources.TextModifyParams;
			RenriNex.Objects.Models.Resources.TextModifyParams t = target as RenriNex.Objects.Models.Resources.TextModifyParams;

			if (s == null)
			{
				return;
			}

			if (t == null)
			{
				return;
			}

			// Registration is the only work done here, and no member copies follow it.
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
