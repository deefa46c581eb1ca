/*
 * Registers SFloat with the static serializer as a type with no stored fields, so its header,
 * Serialize and Deserialize are all empty.
 */
namespace RenriNex.SerializerBooster
{
	using RenriNex.Engine.StaticSerialization;
	
	public class ExtensionSerializerRenriNexObjectsBehaviorsHelpersSFloat : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Behaviors.Helpers.SFloat();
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
			// Clone yields a new SFloat built by the constructor rather than a member copy of the
			// source, because CloneMembers copies nothing.
			RenriNex.Objects.Behaviors.Helpers.SFloat target = new RenriNex.Objects.Behaviors.Helpers.SFloat();
			this.CloneMembers(value, target, e);
			return target;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			RenriNex.Objects.Behaviors.Helpers.SFloat sourceCast = source as RenriNex.Objects.Behaviors.Helpers.SFloat;
			RenriNex.Objects.Behaviors.Helpers.SFloat targetCast = target as RenriNex.Objects.Behaviors.Helpers.SFloat;
			if (sourceCast == null)
			{
				return;
			}
			if (targetCast == null)
			{
				return;
			}
			// Only the source-to-copy pairing is given to e.
			e.RegisterClone(source, targetCast);
		}
		public void Serialize(object value, SerializeWriter e)
		{
		}
		public void Deserialize(object value, SerializeReader e)
		{
		}
	}
}
