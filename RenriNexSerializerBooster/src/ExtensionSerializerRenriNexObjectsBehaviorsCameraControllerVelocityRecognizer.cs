/*
 * Gives VelocityRecognizer a serializer that stores only its Enabled flag. The header declares one
 * bool, Serialize writes it, Deserialize reads it back, and CloneMembers copies it. Clone creates
 * the copy with the parameterless constructor and leaves the copying to CloneMembers.
 */
namespace RenriNex.SerializerBooster
{
	using RenriNex.Engine.StaticSerialization;
	
	public class ExtensionSerializerRenriNexObjectsBehaviorsCameraControllerVelocityRecognizer : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Behaviors.CameraController.VelocityRecognizer();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Enabled", "System.Boolean", typeof(bool), null);
		}
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}
			RenriNex.Objects.Behaviors.CameraController.VelocityRecognizer target = new RenriNex.Objects.Behaviors.CameraController.VelocityRecognizer();
			this.CloneMembers(value, target, e);
			return target;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			// The as operator yields null for a mismatched type, and either null leads to an early
			// return before registration.
			RenriNex.Objects.Behaviors.CameraController.VelocityRecognizer sourceCast = source as RenriNex.Objects.Behaviors.CameraController.VelocityRecognizer;
			RenriNex.Objects.Behaviors.CameraController.VelocityRecognizer targetCast = target as RenriNex.Objects.Behaviors.CameraController.VelocityRecognizer;
			if (sourceCast == null)
			{
				return;
			}
			if (targetCast == null)
			{
				return;
			}
			e.RegisterClone(source, targetCast);
			targetCast.Enabled = sourceCast.Enabled;
		}
		public void Serialize(object value, SerializeWriter e)
		{
			// The hard cast throws InvalidCastException for any other type.
			RenriNex.Objects.Behaviors.CameraController.VelocityRecognizer valueCast = (RenriNex.Objects.Behaviors.CameraController.VelocityRecognizer)value;
			e.Write(valueCast.Enabled);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			RenriNex.Objects.Behaviors.CameraController.VelocityRecognizer valueCast = (RenriNex.Objects.Behaviors.CameraController.VelocityRecognizer)value;
			// Reads the single bool from the position where Serialize wrote it.
			valueCast.Enabled = e.Read<bool>();
		}
	}
}
