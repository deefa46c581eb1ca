/*
 * The camera's three states. MoveAfterState eases from the position where it was activated toward
 * the target over MoveTime. It then completes the pending move and goes to UnlimitedMoveAfterState
 * if the target is moving, or to IdleState if not. UnlimitedMoveAfterState snaps to the target
 * every frame with touch disabled until the target stops or disappears. IdleState enables touch
 * and remembers the target position at activation. It returns to MoveAfterState once the target
 * drifts more than TargetEqualR from that position, with X weighted by the aspect.
 */
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Entities;


namespace RenriNex.Objects.Behaviors.CameraController
{
	public class AbstractCameraState : CameraState <AbstractCameraController>
	{
		public virtual void Cancel()
		{
		}
	}
	
public class MoveAfterState : AbstractCameraState
{
	private float _time;
	private Vector _startPosition;
	
	public override void StateActivated ()
	{
		base.StateActivated ();
		this._time = 0;
		this._startPosition = this.Controller.CameraPosition;
	}

	public override void Cancel()
	{
		this.Controller.SetState <IdleState> ();
	}

	/// <summary>
	/// Velocity is zeroed so touch coasting does not act during the move. Position is not written
	/// on the frame the time runs out, so the last written value comes from the previous frame's
	/// ease value.
	/// </summary>
	public override void Update ()
	{
		this.Controller.CameraVelocity = Vector.Empty;
		base.Update ();
		
		if (this.Controller.Target == null)
		{
			this.Controller.SetState (typeof (IdleState));
			this.Controller.CompleateMoveToTargetState();
			return;
		}
		
        Vector targetPosition = this.Controller.CalcTargetPosition ();
		
		float moveTime = this.Controller.Configuration.MoveTime;
		
		if (this._time >= moveTime)
		{

			if (this.Controller.ActualTarget != null)
			{
				if (this.Controller.ActualTarget.IsMoving)
				{
					this.Controller.SetState <UnlimitedMoveAfterState> ();
				} 
				else
				{
					this.Controller.SetState <IdleState> ();	
				}
			} else
			{
				this.Controller.SetState <IdleState> ();	
			}
			
			this.Controller.CompleateMoveToTargetState ();
			return;
		}
		
		
		Vector delta = targetPosition - this._startPosition;
		
		Vector aspect = new Vector (this.Controller.Configuration.Aspect, 1,1);
		Vector delta_w = delta*aspect;
		
		float l = delta_w.GetLengthXY ();
		
		
		// Shortens the aspect-weighted distance by Safezone while keeping the target's Z. Example:
		// Aspect 0.5 and delta (10,0) give length 5; Safezone 2 cuts it to 3, and dividing by the
		// aspect gives start + (6,0). A distance at or under Safezone is left whole.
		if (this.Controller.Safezone)
		{
			if (l > this.Controller.Configuration.Safezone)
			{
				l -= this.Controller.Configuration.Safezone;
			}
			Vector pp = this._startPosition + delta_w.Normalize()*l/aspect;
			targetPosition = new Vector(pp.x, pp.y, targetPosition.z);
		}
		
		float ip = Ease.HalfSmooth.Interpolate (this._time/moveTime);
		
		this.Controller.CameraPosition = Vector.Lerp (this._startPosition, targetPosition, ip);
		
		this._time += this.Controller.Time;
	}
}

public class UnlimitedMoveAfterState : AbstractCameraState
{
	/// <summary>
	/// Touch stays off while following, and velocity is zeroed so nothing coasts.
	/// </summary>
	public override void Update ()
	{
		if (this.Controller is AbstractCameraController)
		{
			(this.Controller as AbstractCameraController).UseTouchController = false;
		}
		
		this.Controller.CameraVelocity = Vector.Empty;
		base.Update ();
		
        var targetPosition = this.Controller.CalcTargetPosition ();
		this.Controller.CameraPosition = targetPosition;
		
		if (this.Controller.ActualTarget == null)
		{
			this.Controller.SetState (typeof (IdleState));
			return;
		}
		
		if (!this.Controller.ActualTarget.IsMoving)
		{
			this.Controller.SetState (typeof (IdleState));
		}
	}
}

public class IdleState : AbstractCameraState
{
	private Vector _target;
	
	/// <summary>
	/// The snapshot is kept only when a target exists; Update then measures drift from it.
	/// </summary>
	public override void StateActivated ()
	{
		base.StateActivated ();
		
		if (this.Controller.Target == null)
		{
			return;
		}
		
        this._target = this.Controller.CalcTargetPosition ();
	}
	
	public override void Update ()
	{
		
		this.Controller.UseTouchController = true;

		base.Update ();
		if (this.Controller.Target == null)
		{
			return;
		}
		
        var targetPosition = this.Controller.CalcTargetPosition ();
		
		float l = ((targetPosition - this._target)*new Vector (this.Controller.Configuration.Aspect, 1, 1)).GetLengthXY ();		
		if (l > this.Controller.Configuration.TargetEqualR)
		{
			this.Controller.SetState <MoveAfterState> ();
		}
		
		
	}
}

}
