/*
 * Gives the static serializer one handler for CameraAsyncState that can create an empty instance,
 * declare its single Canceled field, deep-copy it, and write or read that field. Clone builds the
 * copy with the parameterless constructor and fills it through CloneMembers. Serialize and
 * Deserialize handle Canceled as one bool in matching position.
 */
namespace RenriNex.SerializerBooster
{
	using RenriNex.Engine.StaticSerialization;
	
	public class ExtensionSerializerRenriNexObjectsBehaviorsCameraControllerCameraAsyncState : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Behaviors.CameraController.CameraAsyncState();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Canceled", "System.Boolean", typeof(bool), null);
		}
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}
			RenriNex.Objects.Behaviors.CameraController.CameraAsyncState target = new RenriNex.Objects.Behaviors.CameraController.CameraAsyncState();
			this.CloneMembers(value, target, e);
			return target;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			RenriNex.Objects.Behaviors.CameraController.CameraAsyncState sourceCast = source as RenriNex.Objects.Behaviors.CameraController.CameraAsyncState;
			RenriNex.Objects.Behaviors.CameraController.CameraAsyncState targetCast = target as RenriNex.Objects.Behaviors.CameraController.CameraAsyncState;
			if (sourceCast == null)
			{
				return;
			}
			if (targetCast == null)
			{
				return;
			}
			// The source and its new copy are handed to e before Canceled is copied. If either
			// argument is not a CameraAsyncState, the method returns without registering anything.
			e.RegisterClone(source, targetCast);
			targetCast.Canceled = sourceCast.Canceled;
		}
		public void Serialize(object value, SerializeWriter e)
		{
			// This is a direct cast, so a value of another type throws InvalidCastException here.
			RenriNex.Objects.Behaviors.CameraController.CameraAsyncState valueCast = (RenriNex.Objects.Behaviors.CameraController.CameraAsyncState)value;
			e.Write(valueCast.Canceled);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			RenriNex.Objects.Behaviors.CameraController.CameraAsyncState valueCast = (RenriNex.Objects.Behaviors.CameraController.CameraAsyncState)value;
			valueCast.Canceled = e.Read<bool>();
		}
	}
}
