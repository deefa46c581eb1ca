/*
 * Lets the engine create, clone and stream СartSharedOptions, for which no members are declared,
 * written or read. Cloning builds a new instance and registers it against its source, and that
 * registration is the whole copy.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using RenriNex.Engine;
using RenriNex.Engine.StaticSerialization;
using Ivan.Controls;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanControlsСartSharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new СartSharedOptions();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null) {
				return null;
			}
			var retval = new СartSharedOptions();
			CloneMembers(value, retval, e);
			return retval;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var sourceCasted = source as СartSharedOptions;
			var targetCasted = target as СartSharedOptions;
			// If the source or target is not a СartSharedOptions, the method returns and nothing
			// is recorded.
			if (sourceCasted == null) {
				return;
			}
			if (targetCasted == null) {
				return;
			}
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
