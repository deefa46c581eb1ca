#if DALO || LOCALEXT

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsBehaviorsCameraControllerCameraTouchDetectMove : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate ()
				{
					return new RenriNex.Objects.Behaviors.CameraController.CameraTouchDetectMove();
				}

		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
				{
					// properties of the current type
					e.AddProperty("Controller", "RenriNex.Objects.Behaviors.CameraController.FreeMoveTouchConroller", typeof(RenriNex.Objects.Behaviors.CameraController.FreeMoveTouchConroller), null);

				}

		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
				{
					if (value == null)
					{ return null; }
					
					RenriNex.Objects.Behaviors.CameraController.CameraTouchDetectMove cloned = new RenriNex.Objects.Behaviors.CameraController.CameraTouchDetectMove();
					CloneMembers(value, cloned, e);
					
					return cloned;
				}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
				{
					var srcTyped = source as RenriNex.Objects.Behaviors.CameraController.CameraTouchDetectMove;
					var dstTyped = target as RenriNex.Objects.Behaviors.CameraController.CameraTouchDetectMove;
					if (srcTyped == null) return;
					if (dstTyped == null) return;
					e.RegisterClone(source, dstTyped);

					
					// handle clone : ControllerFreeMoveTouchConroller
					dstTyped.Controller = e.CloneRef(srcTyped.Controller);

				}

		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
				{
					var typedValue = (RenriNex.Objects.Behaviors.CameraController.CameraTouchDetectMove)value;
					
					// Controller
					e.WriteRef(typedValue.Controller);

				}

		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
				{
					var typedValue = (RenriNex.Objects.Behaviors.CameraController.CameraTouchDetectMove)value;
					
					// Controller
					typedValue.Controller = e.ReadRef<RenriNex.Objects.Behaviors.CameraController.FreeMoveTouchConroller>();

				}

	}
}
#endif
