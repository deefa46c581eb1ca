/*
 * Lets the static serializer create and clone TouchesSynchronizer without storing any of its
 * state: the header is empty, Serialize writes nothing, and Deserialize reads nothing.
 */
namespace RenriNex.SerializerBooster
{
	using RenriNex.Engine.StaticSerialization;
	
	public class ExtensionSerializerRenriNexObjectsBehaviorsInputControllerTouchesSynchronizer : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			// Deserialize leaves the instance made here unchanged, so a loaded object has only its
			// constructor state.
			return new RenriNex.Objects.Behaviors.InputController.TouchesSynchronizer();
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
			RenriNex.Objects.Behaviors.InputController.TouchesSynchronizer target = new RenriNex.Objects.Behaviors.InputController.TouchesSynchronizer();
			this.CloneMembers(value, target, e);
			return target;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			RenriNex.Objects.Behaviors.InputController.TouchesSynchronizer sourceCast = source as RenriNex.Objects.Behaviors.InputController.TouchesSynchronizer;
			RenriNex.Objects.Behaviors.InputController.TouchesSynchronizer targetCast = target as RenriNex.Objects.Behaviors.InputController.TouchesSynchronizer;
			if (sourceCast == null)
			{
				return;
			}
			if (targetCast == null)
			{
				return;
			}
			// Registration is the whole of the copy. A null or wrong-typed argument skips even
			// that.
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
