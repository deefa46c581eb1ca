/*
 * Handles CameraTouchStateMove for the static serializer; its only stored member is a Controller
 * reference to a FreeMoveTouchConroller. Instances come from the parameterless constructor,
 * cloning copies Controller through CloneRef, and saving and loading use WriteRef and ReadRef.
 */
namespace RenriNex.SerializerBooster
{
	using RenriNex.Engine.StaticSerialization;
	
	public class ExtensionSerializerRenriNexObjectsBehaviorsCameraControllerCameraTouchStateMove : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Behaviors.CameraController.CameraTouchStateMove();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Controller", "RenriNex.Objects.Behaviors.CameraController.FreeMoveTouchConroller", typeof(RenriNex.Objects.Behaviors.CameraController.FreeMoveTouchConroller), null);
		}
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
			{
				// A null source yields a null clone without CloneMembers being called.
				return null;
			}
			RenriNex.Objects.Behaviors.CameraController.CameraTouchStateMove target = new RenriNex.Objects.Behaviors.CameraController.CameraTouchStateMove();
			this.CloneMembers(value, target, e);
			return target;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			RenriNex.Objects.Behaviors.CameraController.CameraTouchStateMove sourceCast = source as RenriNex.Objects.Behaviors.CameraController.CameraTouchStateMove;
			RenriNex.Objects.Behaviors.CameraController.CameraTouchStateMove targetCast = target as RenriNex.Objects.Behaviors.CameraController.CameraTouchStateMove;
			if (sourceCast == null)
			{
				return;
			}
			if (targetCast == null)
			{
				return;
			}
			// The source and copy are registered before Controller is cloned. A mismatched
			// argument type makes the method return with the target untouched.
			e.RegisterClone(source, targetCast);
			targetCast.Controller = e.CloneRef(sourceCast.Controller);
		}
		public void Serialize(object value, SerializeWriter e)
		{
			RenriNex.Objects.Behaviors.CameraController.CameraTouchStateMove valueCast = (RenriNex.Objects.Behaviors.CameraController.CameraTouchStateMove)value;
			// Only the reference is written here, so Deserialize must make exactly one ReadRef
			// call to stay aligned with it.
			e.WriteRef(valueCast.Controller);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			RenriNex.Objects.Behaviors.CameraController.CameraTouchStateMove valueCast = (RenriNex.Objects.Behaviors.CameraController.CameraTouchStateMove)value;
			valueCast.Controller = e.ReadRef<RenriNex.Objects.Behaviors.CameraController.FreeMoveTouchConroller>();
		}
	}
}
