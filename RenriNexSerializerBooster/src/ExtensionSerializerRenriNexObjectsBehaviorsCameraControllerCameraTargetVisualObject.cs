/*
 * Serializes and clones CameraTargetVisualObject, whose one stored member, Entity, is a
 * VisualObject reference. Unlike the plain value fields of the other camera types, Entity goes
 * through the reference calls: CloneRef when copying, and WriteRef and ReadRef<VisualObject> when
 * saving and loading.
 */
namespace RenriNex.SerializerBooster
{
	using RenriNex.Engine.StaticSerialization;
	
	public class ExtensionSerializerRenriNexObjectsBehaviorsCameraControllerCameraTargetVisualObject : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Behaviors.CameraController.CameraTargetVisualObject();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Entity", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
		}
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}
			RenriNex.Objects.Behaviors.CameraController.CameraTargetVisualObject target = new RenriNex.Objects.Behaviors.CameraController.CameraTargetVisualObject();
			this.CloneMembers(value, target, e);
			return target;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			RenriNex.Objects.Behaviors.CameraController.CameraTargetVisualObject sourceCast = source as RenriNex.Objects.Behaviors.CameraController.CameraTargetVisualObject;
			RenriNex.Objects.Behaviors.CameraController.CameraTargetVisualObject targetCast = target as RenriNex.Objects.Behaviors.CameraController.CameraTargetVisualObject;
			if (sourceCast == null)
			{
				return;
			}
			if (targetCast == null)
			{
				return;
			}
			// The pair is registered before CloneRef runs on Entity, so that call happens with
			// this object's source-to-copy mapping already given to e.
			e.RegisterClone(source, targetCast);
			targetCast.Entity = e.CloneRef(sourceCast.Entity);
		}
		public void Serialize(object value, SerializeWriter e)
		{
			RenriNex.Objects.Behaviors.CameraController.CameraTargetVisualObject valueCast = (RenriNex.Objects.Behaviors.CameraController.CameraTargetVisualObject)value;
			// Entity is written with WriteRef, and Deserialize reads it back with ReadRef of the
			// declared VisualObject type, matching the header entry.
			e.WriteRef(valueCast.Entity);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			RenriNex.Objects.Behaviors.CameraController.CameraTargetVisualObject valueCast = (RenriNex.Objects.Behaviors.CameraController.CameraTargetVisualObject)value;
			valueCast.Entity = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
		}
	}
}
