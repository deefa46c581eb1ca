/*
 * Lets the serialization engine create, clone and store IndexDisplayerAnimatorOptions. No
 * properties are declared, and Serialize and Deserialize touch no data, so a stored instance
 * carries nothing and a clone is a fresh default object.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine;
using RenriNex.Resource;
using Ivan.Controls;
using Ivan;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanControlsIndexDisplayerAnimatorOptions: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new IndexDisplayerAnimatorOptions();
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
			IndexDisplayerAnimatorOptions valued = new IndexDisplayerAnimatorOptions();
			CloneMembers(value, valued, e);
			return valued;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			IndexDisplayerAnimatorOptions sourced = source as IndexDisplayerAnimatorOptions;
			IndexDisplayerAnimatorOptions targetd = target as IndexDisplayerAnimatorOptions;
			if (sourced == null)
			{
				return;
			}
			if (targetd == null)
			{
				return;
			}
			// Registering the source and target pair is the only cloning step; nothing is copied
			// from source to target.
			e.RegisterClone(source, targetd);
		}
		public void Serialize(object value, SerializeWriter e)
		{
		}
		public void Deserialize(object value, SerializeReader e)
		{
		}
	}
}
