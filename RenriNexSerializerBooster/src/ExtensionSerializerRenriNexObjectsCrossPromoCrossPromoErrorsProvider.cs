#if DALO || LOCALEXT

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsCrossPromoCrossPromoErrorsProvider : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate ()
				{
					return new RenriNex.Objects.CrossPromo.CrossPromoErrorsProvider();
				}

		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
				{
				}

		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
				{
					if (value == null)
					{ return null; }
					
					RenriNex.Objects.CrossPromo.CrossPromoErrorsProvider cloned = new RenriNex.Objects.CrossPromo.CrossPromoErrorsProvider();
					CloneMembers(value, cloned, e);
					
					return cloned;
				}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
				{
					var srcTyped = source as RenriNex.Objects.CrossPromo.CrossPromoErrorsProvider;
					var dstTyped = target as RenriNex.Objects.CrossPromo.CrossPromoErrorsProvider;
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
