/*
 * Lets the static serializer create, describe, clone and stream CameraScrollerBehaviorState, which
 * holds a camera position as two floats and the name of the selected level object as a string. All
 * three are plain values, so cloning is straight assignment and streaming is paired Write and Read
 * calls.
 */
using RenriNex.Objects.Models;
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors.Strongmen.CameraBehaviors;


namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenCameraBehaviorsCameraScrollerBehaviorState : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		
		public object Instanciate()
		{
			return new CameraScrollerBehaviorState();
		}
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
            e.AddProperty("CameraPositionX", "System.Single", typeof(float), null);
            e.AddProperty("CameraPositionY", "System.Single", typeof(float), null);
            e.AddProperty("SelectedLevelObjectName", "System.String", typeof(string), null);
		}
		
		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;
			
			var target = new CameraScrollerBehaviorState();
			CloneMembers(value, target, e);
			
			return target;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var s = source as CameraScrollerBehaviorState;
			var t = target as CameraScrollerBehaviorState;
			
			if (s == null) return;
			if (t == null) return;

            e.RegisterClone(source, t);
            t.CameraPositionX = s.CameraPositionX;
            t.CameraPositionY = s.CameraPositionY;
            t.SelectedLevelObjectName = s.SelectedLevelObjectName;
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			var target = (CameraScrollerBehaviorState)value;

            // Order on the stream is X, Y, then the name; Deserialize reads two floats followed by
            // ReadString, so swapping X and Y on either side would silently transpose the saved
            // position.
            e.Write(target.CameraPositionX);
            e.Write(target.CameraPositionY);
            e.Write(target.SelectedLevelObjectName);
		}

		
		public void Deserialize(object value, SerializeReader e)
		{
			// value must already be a CameraScrollerBehaviorState; the cast throws for any other
			// type, and members are overwritten in place.
			var target = (CameraScrollerBehaviorState)value;

            target.CameraPositionX = e.Read<float>();
            target.CameraPositionY = e.Read<float>();
            target.SelectedLevelObjectName = e.ReadString();
		}
	}
}
