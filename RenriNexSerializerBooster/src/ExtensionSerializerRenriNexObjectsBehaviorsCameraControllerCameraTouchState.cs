/*
 * Lets the static serializer create, clone, save and load CameraTouchState, which stores a single
 * Controller reference of type FreeMoveTouchConroller. The reference is cloned with CloneRef and
 * saved and loaded with WriteRef and ReadRef. The header records the same name and type for it.
 */
namespace RenriNex.SerializerBooster
{
	using RenriNex.Engine.StaticSerialization;
	
	public class ExtensionSerializerRenriNexObjectsBehaviorsCameraControllerCameraTouchState : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Behaviors.CameraController.CameraTouchState();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// The type given here is the same one that Deserialize passes to ReadRef, which keeps
			// the header and the stream in agreement.
			e.AddProperty("Controller", "RenriNex.Objects.Behaviors.CameraController.FreeMoveTouchConroller", typeof(RenriNex.Objects.Behaviors.CameraController.FreeMoveTouchConroller), null);
		}
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}
			RenriNex.Objects.Behaviors.CameraController.CameraTouchState target = new RenriNex.Objects.Behaviors.CameraController.CameraTouchState();
			this.CloneMembers(value, target, e);
			return target;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			RenriNex.Objects.Behaviors.CameraController.CameraTouchState sourceCast = source as RenriNex.Objects.Behaviors.CameraController.CameraTouchState;
			RenriNex.Objects.Behaviors.CameraController.CameraTouchState targetCast = target as RenriNex.Objects.Behaviors.CameraController.CameraTouchState;
			if (sourceCast == null)
			{
				return;
			}
			if (targetCast == null)
			{
				return;
			}
			e.RegisterClone(source, targetCast);
			// Registration precedes CloneRef on Controller. If the source or target is not a
			// CameraTouchState, nothing is registered or copied.
			targetCast.Controller = e.CloneRef(sourceCast.Controller);
		}
		public void Serialize(object value, SerializeWriter e)
		{
			RenriNex.Objects.Behaviors.CameraController.CameraTouchState valueCast = (RenriNex.Objects.Behaviors.CameraController.CameraTouchState)value;
			e.WriteRef(valueCast.Controller);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			RenriNex.Objects.Behaviors.CameraController.CameraTouchState valueCast = (RenriNex.Objects.Behaviors.CameraController.CameraTouchState)value;
			// A value of another type throws at the cast above before ReadRef is called.
			valueCast.Controller = e.ReadRef<RenriNex.Objects.Behaviors.CameraController.FreeMoveTouchConroller>();
		}
	}
}
