/*
 * Handles CameraConfiguration for the static serializer: it creates a blank instance, declares
 * fourteen float fields in the header, copies them one by one when cloning, and writes and reads
 * them as a flat sequence. The header, CloneMembers, Serialize and Deserialize all list the fields
 * in the same order, from Aspect to ZVelocity, so adding or removing a field means changing all
 * four lists together. Clone relies on CloneMembers for the copying, so a field left out there
 * stays at its constructor default in the copy.
 */
namespace RenriNex.SerializerBooster
{
	using RenriNex.Engine.StaticSerialization;
	
	public class ExtensionSerializerRenriNexObjectsBehaviorsCameraControllerCameraConfiguration : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Behaviors.CameraController.CameraConfiguration();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Each property is declared with its name, its type name as text, its runtime type and
			// a null last argument. The fourteen entries here match the fourteen values that
			// Serialize writes.
			e.AddProperty("Aspect", "System.Single", typeof(float), null);
			e.AddProperty("TargetEqualR", "System.Single", typeof(float), null);
			e.AddProperty("MoveTime", "System.Single", typeof(float), null);
			e.AddProperty("MinVelocity", "System.Single", typeof(float), null);
			e.AddProperty("MaxVelocity", "System.Single", typeof(float), null);
			e.AddProperty("MinDistance", "System.Single", typeof(float), null);
			e.AddProperty("MaxDistance", "System.Single", typeof(float), null);
			e.AddProperty("Resistance", "System.Single", typeof(float), null);
			e.AddProperty("Safezone", "System.Single", typeof(float), null);
			e.AddProperty("StartResistance", "System.Single", typeof(float), null);
			e.AddProperty("Sensitivity", "System.Single", typeof(float), null);
			e.AddProperty("MinZ", "System.Single", typeof(float), null);
			e.AddProperty("MaxZ", "System.Single", typeof(float), null);
			e.AddProperty("ZVelocity", "System.Single", typeof(float), null);
		}
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}
			RenriNex.Objects.Behaviors.CameraController.CameraConfiguration target = new RenriNex.Objects.Behaviors.CameraController.CameraConfiguration();
			this.CloneMembers(value, target, e);
			return target;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			RenriNex.Objects.Behaviors.CameraController.CameraConfiguration sourceCast = source as RenriNex.Objects.Behaviors.CameraController.CameraConfiguration;
			RenriNex.Objects.Behaviors.CameraController.CameraConfiguration targetCast = target as RenriNex.Objects.Behaviors.CameraController.CameraConfiguration;
			if (sourceCast == null)
			{
				return;
			}
			if (targetCast == null)
			{
				return;
			}
			// Registration happens before any field is copied. A mismatched source or target makes
			// the method return early, which leaves the target at its constructor defaults.
			e.RegisterClone(source, targetCast);
			targetCast.Aspect = sourceCast.Aspect;
			targetCast.TargetEqualR = sourceCast.TargetEqualR;
			targetCast.MoveTime = sourceCast.MoveTime;
			targetCast.MinVelocity = sourceCast.MinVelocity;
			targetCast.MaxVelocity = sourceCast.MaxVelocity;
			targetCast.MinDistance = sourceCast.MinDistance;
			targetCast.MaxDistance = sourceCast.MaxDistance;
			targetCast.Resistance = sourceCast.Resistance;
			targetCast.Safezone = sourceCast.Safezone;
			targetCast.StartResistance = sourceCast.StartResistance;
			targetCast.Sensitivity = sourceCast.Sensitivity;
			targetCast.MinZ = sourceCast.MinZ;
			targetCast.MaxZ = sourceCast.MaxZ;
			targetCast.ZVelocity = sourceCast.ZVelocity;
		}
		public void Serialize(object value, SerializeWriter e)
		{
			// Values are written by position only, so their order is the format: Aspect is first
			// and ZVelocity is fourteenth.
			RenriNex.Objects.Behaviors.CameraController.CameraConfiguration valueCast = (RenriNex.Objects.Behaviors.CameraController.CameraConfiguration)value;
			e.Write(valueCast.Aspect);
			e.Write(valueCast.TargetEqualR);
			e.Write(valueCast.MoveTime);
			e.Write(valueCast.MinVelocity);
			e.Write(valueCast.MaxVelocity);
			e.Write(valueCast.MinDistance);
			e.Write(valueCast.MaxDistance);
			e.Write(valueCast.Resistance);
			e.Write(valueCast.Safezone);
			e.Write(valueCast.StartResistance);
			e.Write(valueCast.Sensitivity);
			e.Write(valueCast.MinZ);
			e.Write(valueCast.MaxZ);
			e.Write(valueCast.ZVelocity);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			RenriNex.Objects.Behaviors.CameraController.CameraConfiguration valueCast = (RenriNex.Objects.Behaviors.CameraController.CameraConfiguration)value;
			// Reads must mirror Serialize exactly. If the Safezone read were removed, the stored
			// Safezone value would land in StartResistance, each later field would take its
			// predecessor's stored value, and ZVelocity's stored value would be left unread.
			valueCast.Aspect = e.Read<float>();
			valueCast.TargetEqualR = e.Read<float>();
			valueCast.MoveTime = e.Read<float>();
			valueCast.MinVelocity = e.Read<float>();
			valueCast.MaxVelocity = e.Read<float>();
			valueCast.MinDistance = e.Read<float>();
			valueCast.MaxDistance = e.Read<float>();
			valueCast.Resistance = e.Read<float>();
			valueCast.Safezone = e.Read<float>();
			valueCast.StartResistance = e.Read<float>();
			valueCast.Sensitivity = e.Read<float>();
			valueCast.MinZ = e.Read<float>();
			valueCast.MaxZ = e.Read<float>();
			valueCast.ZVelocity = e.Read<float>();
		}
	}
}
