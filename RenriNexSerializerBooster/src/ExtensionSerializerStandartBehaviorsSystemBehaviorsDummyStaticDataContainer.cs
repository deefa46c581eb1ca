/*
 * Lets the serializer create, clone and store DummyStaticDataContainer instances that carry no
 * data of their own. Clone builds a fresh instance, and CloneMembers only registers the
 * source-to-clone pair with the CloneArgs. SerializeHeader, Serialize and Deserialize declare,
 * write and read nothing.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Resources;
using RenriNex.Resources.Entities;
using StandartBehaviors.SystemBehaviors;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerStandartBehaviorsSystemBehaviorsDummyStaticDataContainer : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
        	return new DummyStaticDataContainer();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
        }

		public object Clone(object value, CloneArgs e)
		{
		if (null==value) 
			return null;
		DummyStaticDataContainer target = new DummyStaticDataContainer();
		CloneMembers(value, target, e);
		return target;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
		DummyStaticDataContainer src = source as DummyStaticDataContainer;
		DummyStaticDataContainer tgt = target as DummyStaticDataContainer;
		if (null==src) return;
		if (null==tgt) return;
		// The pair is registered even though no members follow. This matches the other converters,
		// where registration comes before any nested CloneRef call.
		e.RegisterClone(source, tgt);
		}

        public void Serialize(object value, SerializeWriter e)
        {
        }

        public void Deserialize(object value, SerializeReader e)
        {
        }
    }
}
