#if DALO || LOCALEXT
using System;

namespace RenriNex.SerializerBooster
{

	public class ExtensionSerializerRenriNexObjectsBehaviorsCameraControllerStateUpdateArgs : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate ()
				{
					return new RenriNex.Objects.Behaviors.CameraController.StateUpdateArgs();
				}

		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
				{
					// properties of the current type
					e.AddProperty("Time", "System.Single", typeof(System.Single), null);

				}

		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
				{
					if (value == null)
					{ return null; }
					
					RenriNex.Objects.Behaviors.CameraController.StateUpdateArgs cloned = new RenriNex.Objects.Behaviors.CameraController.StateUpdateArgs();
					CloneMembers(value, cloned, e);
					
					return cloned;
				}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
				{
					var srcTyped = source as RenriNex.Objects.Behaviors.CameraController.StateUpdateArgs;
					var dstTyped = target as RenriNex.Objects.Behaviors.CameraController.StateUpdateArgs;
					if (srcTyped == null) return;
					if (dstTyped == null) return;
					e.RegisterClone(source, dstTyped);

					
					// handle primitive clone : Time
					dstTyped.Time = srcTyped.Time;

				}

		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
				{
					var typedValue = (RenriNex.Objects.Behaviors.CameraController.StateUpdateArgs)value;
					
					// Time
					e.Write(typedValue.Time);

				}

		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
				{
					var typedValue = (RenriNex.Objects.Behaviors.CameraController.StateUpdateArgs)value;
					
					// Time
					typedValue.Time = e.Read<System.Single>();

				}

	}
}
#endif
