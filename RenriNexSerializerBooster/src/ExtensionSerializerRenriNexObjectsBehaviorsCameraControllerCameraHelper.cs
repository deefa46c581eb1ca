/*
 * Registers CameraHelper with the static serializer as a type with no stored fields: the header
 * declares nothing, Serialize writes nothing, and Deserialize leaves the instance as Instanciate
 * built it.
 */
namespace RenriNex.SerializerBooster
{
	using RenriNex.Engine.StaticSerialization;
	
	public class ExtensionSerializerRenriNexObjectsBehaviorsCameraControllerCameraHelper : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Behaviors.CameraController.CameraHelper();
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
			RenriNex.Objects.Behaviors.CameraController.CameraHelper target = new RenriNex.Objects.Behaviors.CameraController.CameraHelper();
			this.CloneMembers(value, target, e);
			return target;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			RenriNex.Objects.Behaviors.CameraController.CameraHelper sourceCast = source as RenriNex.Objects.Behaviors.CameraController.CameraHelper;
			RenriNex.Objects.Behaviors.CameraController.CameraHelper targetCast = target as RenriNex.Objects.Behaviors.CameraController.CameraHelper;
			// A null or wrong-typed argument ends the method quietly.
			if (sourceCast == null)
			{
				return;
			}
			if (targetCast == null)
			{
				return;
			}
			// Only the pairing of source and copy is recorded. The copy otherwise keeps whatever
			// the parameterless constructor set.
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
