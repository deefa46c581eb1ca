/*
 * Base types for camera states: a state type bound to camera controllers, a controller holding the
 * Camera, and a time holder for state updates.
 */
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Entities;


namespace RenriNex.Objects.Behaviors.CameraController
{
    public class CameraState <TController>: State <TController>
    where TController: CameraStateController
    {
		
    }
    
    public class CameraStateController: StateController
    {
		public Camera Camera;
		
		public CameraStateController (Camera camera)
        {
			this.Camera = camera;
        }
    }
    
    public class StateUpdateArgs
    {
        public float Time;
    }
}
