/*
 * Serializes and clones VelocityInfo, which holds an Offset of type Vector plus two floats, Time
 * and TimeDelta. Offset is handled with the same plain Write, Read and assignment calls as the
 * floats, not with the reference calls used for object members elsewhere. All four member lists
 * keep the order Offset, Time, TimeDelta.
 */
namespace RenriNex.SerializerBooster
{
	using RenriNex.Engine.StaticSerialization;
	
	public class ExtensionSerializerRenriNexObjectsBehaviorsCameraControllerVelocityInfo : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Behaviors.CameraController.VelocityInfo();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Offset", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
			e.AddProperty("Time", "System.Single", typeof(float), null);
			e.AddProperty("TimeDelta", "System.Single", typeof(float), null);
		}
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}
			RenriNex.Objects.Behaviors.CameraController.VelocityInfo target = new RenriNex.Objects.Behaviors.CameraController.VelocityInfo();
			this.CloneMembers(value, target, e);
			return target;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			RenriNex.Objects.Behaviors.CameraController.VelocityInfo sourceCast = source as RenriNex.Objects.Behaviors.CameraController.VelocityInfo;
			RenriNex.Objects.Behaviors.CameraController.VelocityInfo targetCast = target as RenriNex.Objects.Behaviors.CameraController.VelocityInfo;
			if (sourceCast == null)
			{
				return;
			}
			if (targetCast == null)
			{
				return;
			}
			e.RegisterClone(source, targetCast);
			// Each member is copied by direct assignment after the pair is registered.
			targetCast.Offset = sourceCast.Offset;
			targetCast.Time = sourceCast.Time;
			targetCast.TimeDelta = sourceCast.TimeDelta;
		}
		public void Serialize(object value, SerializeWriter e)
		{
			RenriNex.Objects.Behaviors.CameraController.VelocityInfo valueCast = (RenriNex.Objects.Behaviors.CameraController.VelocityInfo)value;
			// Three values go out in header order. Deserialize reads them back by position, so
			// swapping Time and TimeDelta in only one of the two methods would exchange their
			// values on load.
			e.Write(valueCast.Offset);
			e.Write(valueCast.Time);
			e.Write(valueCast.TimeDelta);
		}
		public void Deserialize(object value, SerializeReader e)
		{
			RenriNex.Objects.Behaviors.CameraController.VelocityInfo valueCast = (RenriNex.Objects.Behaviors.CameraController.VelocityInfo)value;
			valueCast.Offset = e.Read<RenriNex.Mathematics.Vector>();
			valueCast.Time = e.Read<float>();
			valueCast.TimeDelta = e.Read<float>();
		}
	}
}
