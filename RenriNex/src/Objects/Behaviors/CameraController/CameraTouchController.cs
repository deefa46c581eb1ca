/*
 * Turns touches into camera motion through a two-state machine, fed by
 * AbstractCameraController.Update(InputTouchUpdateArgs). Each update applies the perspective
 * camera, stores the touch arguments, and starts in CameraTouchDetectMove when no state is set.
 * The detect state finds the touch that moved farthest past Sensitivity and records its index in
 * ListenIndex, feeding the velocity recognizer. Otherwise it lets the camera coast. The move state
 * drags CameraPosition by the transformed offset of that touch and derives velocity for later
 * coasting. Input counts as enabled only while the controller's flag and every registered enabler
 * allow it.
 */
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors.InputController;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Entities;
using RenriNex.Engine.Graphics;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Platform.Input;


namespace RenriNex.Objects.Behaviors.CameraController
{
    public class VelocityInfo
    {
        public Vector Offset;
        public float Time;
        public float TimeDelta;
    }

   
public class FreeMoveTouchConroller : StateController, ICameraTouchController
{
	public InputTouchUpdateArgs InputArgs;
	public Camera Camera;
	public CameraPerspective PerspectiveCamera;
	public AbstractCameraController CameraController;

    public FreeMoveTouchConroller(AbstractCameraController cameraController, Camera camera)
    {
        this.CameraController = cameraController;
        
        Camera = camera;

		PerspectiveCamera = SceneManager.CreatePerspectiveCamera(camera, false);
		
        AddState <CameraTouchStateMove>  ();
        AddState <CameraTouchDetectMove> ();
		
		_inputEnabled = true;
    }

	public CameraTouchMode TouchMode
	{
	  get 
      {
		if (this.CurrentState is CameraTouchDetectMove)
		{
			return CameraTouchMode.DetectMove;
		}
		if (this.CurrentState is CameraTouchStateMove)
		{
			return CameraTouchMode.Move;
		}
		return CameraTouchMode.None;
      }
   }

	private List<IInputEnabler> _enablers = new List<IInputEnabler>();
	public bool IsInputEnabled
	{
		get
		{
			if (!this._inputEnabled)
			{
				return false;
			}
			foreach (var enabler in this._enablers)
			{
				if (!enabler.IsInputEnabled)
				{
					return false;
				}
			}
			return true;
		}
	}
	private bool _inputEnabled;
	bool ICameraTouchController.InputEnabled { get { return _inputEnabled; } set { _inputEnabled = value; } }

	public void AddInputEnabler(IInputEnabler value)
	{
		// Duplicates are ignored, so one Remove call fully unregisters an enabler.
		if (!this._enablers.Contains(value))
		{
			this._enablers.Add(value);
		}
	}

	public void RemoveInputEnabler(IInputEnabler value)
	{
		this._enablers.Remove(value);
	}

	public void Update(InputTouchUpdateArgs e)
	{
		this.PerspectiveCamera.Apply();
		this.InputArgs = e;
		
		if (this.CurrentState == null)
		{
			this.SetState <CameraTouchDetectMove> ();
		}
		
		Update ();
	}
	
	public int ListenIndex;

	/// <summary>
	/// Builds a point at the negated touch X, the touch Y and the depth of the transformed origin,
	/// then maps it back through UnTransform.
	/// </summary>
	public Vector TransformTouch(Vector touch)
	{
		var v0  = Vector.Empty*this.PerspectiveCamera.Transform;
		return new Vector (-touch.x, touch.y, v0.z)*this.PerspectiveCamera.UnTransform;
	}

}

public class CameraTouchState: State <FreeMoveTouchConroller>
{
}

public class CameraTouchStateMove: CameraTouchState
{
    /// <summary>
    /// Snapshots the touches and camera position so later frames move relative to them, and cancels
    /// any automatic camera move.
    /// </summary>
    public override void StateActivated ()
    {
        _prevTouches = this.Controller.InputArgs.SortedTouches.ToArray();
		this.Controller.InputArgs.LockMotion();
		_cameraPosition = Controller.CameraController.CameraPosition;
		this._prevFrameTouches = null;
      
	    this.Controller.CameraController.Cancel ();
    }

	public override void StateDeactivated ()
	{
		base.StateDeactivated ();
	}
	
	private Touch[] _prevTouches;
	private Touch[] _prevFrameTouches;
	private Vector _cameraPosition;

	/// <summary>
	/// Returns to detection when input is disabled, the arguments are unsynchronized, or
	/// ListenIndex is outside the touch list. ListenIndex is -1 when a switch was triggered by
	/// velocity alone.
	/// </summary>
	public override void Update ()
	{
		if (!this.Controller.IsInputEnabled)
		{
			this.Controller.SetState <CameraTouchDetectMove> ();
			return;
		}
		
		if (!this.Controller.InputArgs.Synchronized 
		    || this.Controller.InputArgs.SortedTouches.Count == 0
		    || this.Controller.ListenIndex >= this.Controller.InputArgs.SortedTouches.Count
		    || this.Controller.ListenIndex < 0)
		{
			this.Controller.SetState <CameraTouchDetectMove> ();
			return;
		}

        var touches = this.Controller.InputArgs.SortedTouches.ToArray ();
		var touchStart = this.Controller.TransformTouch (_prevTouches[this.Controller.ListenIndex].PercentPosition);
        var touchEnd = this.Controller.TransformTouch(touches[this.Controller.ListenIndex].PercentPosition);

		// Velocity is only derived for a positive frame time, avoiding division by zero. The first
		// frame after activation only records the touches used by the next frame.
		if (this.Controller.CameraController.Time > 0.00000001f )
		{
			if (this._prevFrameTouches != null)
			{
				var touchPrevFrame = this.Controller.TransformTouch(this._prevFrameTouches[this.Controller.ListenIndex].PercentPosition);
				var deltaFrame = (touchEnd - touchPrevFrame)*this.Controller.CameraController.Configuration.StartResistance;
				this.Controller.CameraController.CameraVelocity = deltaFrame/this.Controller.CameraController.Time;
			}
			this._prevFrameTouches = touches.ToArray();
		}
		
		// The offset is measured from the activation snapshot, not the last frame. It is doubled,
		// and Z is dropped so depth is unchanged.
		var delta = (touchEnd - touchStart)*2;
		delta.z = 0;
		this.Controller.CameraController.CameraPosition = this._cameraPosition + delta;
	}
}

public class CameraTouchDetectMove: CameraTouchState
{
    public override void StateActivated ()
    {
        _prevTouches = this.Controller.InputArgs.SortedTouches.ToArray();
		this.Controller.InputArgs.UnlockMotion();

	    this.Controller.CameraController.VelocityRecognizer.Enabled = true;
    }

	public override void StateDeactivated ()
	{
		base.StateDeactivated ();
	    this.Controller.CameraController.VelocityRecognizer.Enabled = false;
	}
	
	private Touch[] _prevTouches;

	/// <summary>
	/// A changed touch count or lost synchronization takes a new snapshot, so _prevTouches always
	/// has as many entries as touches before it is indexed.
	/// </summary>
	public override void Update ()
	{
		var touches = this.Controller.InputArgs.SortedTouches.ToArray ();
				
		if (!this.Controller.InputArgs.Synchronized 
			|| touches.Length != this._prevTouches.Length)
		{
			this.StateActivated ();
		}
		
		// Any finger down stops coasting.
		if (touches.Length != 0)
		{
			this.Controller.CameraController.CameraVelocity = Vector.Empty;
		}
		
		this.Controller.ListenIndex = -1;
		float lengthOrigin = this.Controller.CameraController.Configuration.Sensitivity;
		float actualLenght = lengthOrigin;
		Vector motionDelta = Vector.Empty;
		// Movement is measured from the snapshot, and the largest one over Sensitivity wins.
		// Example: Sensitivity 0.02 with moves of 0.01 and 0.05 sets ListenIndex 1.
		for (int i = 0; i < touches.Length; i++)
		{
			var startTouch = this._prevTouches[i].PercentPosition;
			var endTouch   = touches[i].PercentPosition;
			var motionLenght = (endTouch - startTouch).GetLengthXY();
			if (motionLenght > actualLenght)
			{
				actualLenght = motionLenght;
				this.Controller.ListenIndex = i;
				motionDelta = endTouch - startTouch;
			}
		}

		this.Controller.CameraController.VelocityRecognizer.UpdateMotionDelta(motionDelta);
		
		// Switches to the move state on a drag past Sensitivity, or when the recognized XY speed
		// exceeds 0.2, but only while input is enabled. Otherwise the camera coasts.
		if (actualLenght > lengthOrigin || this.Controller.CameraController.RecognizedVelocity.GetLengthXY() > 0.2f)
		{
			if (this.Controller.IsInputEnabled)
			{
				this.Controller.SetState <CameraTouchStateMove> ();
			}
		} else
		{
			this.Controller.CameraController.ApplyVelocity ();
		}
	}
    
}
}
