#if DALO || LOCALEXT

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsCrossPromoCrossPromoBackendProvider : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate ()
				{
					return new RenriNex.Objects.CrossPromo.CrossPromoBackendProvider();
				}

		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
				{
				}

		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
				{
					if (value == null)
					{ return null; }
					
					RenriNex.Objects.CrossPromo.CrossPromoBackendProvider cloned = new RenriNex.Objects.CrossPromo.CrossPromoBackendProvider();
					CloneMembers(value, cloned, e);
					
					return cloned;
				}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
				{
					var srcTyped = source as RenriNex.Objects.CrossPromo.CrossPromoBackendProvider;
					var dstTyped = target as RenriNex.Objects.CrossPromo.CrossPromoBackendProvider;
					if (srcTyped == null) return;
					if (dstTyped == null) return;
					e.RegisterClone(source, dstTyped);

				}

		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
				{
				}

		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
				{
				}

	}
}
#endif
