/*
 * Drives a camera toward an ICameraTarget through three states and copies the result into the
 * Camera each frame. Update(float) first checks a pending stop wait and stores the frame time. It
 * then runs base.Update, velocity recognition and edge clamping, and writes CameraPosition plus
 * the watch offsets to the camera. SetTargetAsync and WaitForTargetStop return awaitable
 * ScriptCommandState objects, which the states or UpdateTargetStopState complete. Touch input
 * reaches the optional TouchController only while UseTouchController is set, and Load must run
 * before updates so the limits exist.
 */
using System;
using System.Linq;
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors.InputController;
using RenriNex.Objects.Models.Entities;
using RenriNex.Script;
using System.Threading.Tasks;


namespace RenriNex.Objects.Behaviors.CameraController
{
	public class AbstractCameraController : CameraStateController, IInputTouchDelegate, ICameraController
	{
	    public ICameraTarget Target;
		public ICameraTarget ActualTarget { get { return Target;}}
		
		/// <summary>
		/// Computes where the camera should be for the current target. A single target point keeps
		/// the camera at its starting depth unless a hint is set; in that case the hint points and
		/// that point are framed together. Several points are always framed. A framed depth is
		/// clamped by magnitude into [MinZ, MaxZ] and made negative, so a framed z of -30 with MinZ
		/// 10 and MaxZ 25 gives -25.
		/// </summary>
		public Vector CalcTargetPosition ()
		{
			Vector[] positions = Target.GetPositions ();
			if (positions.Length == 1)
			{
				if (this.Hint != null) {
					var list = this.Hint.GetPositions().ToList();
					list.Add(new Vector(positions[0].x, positions[0].y, this._originZ));
					var v = CameraFocusHelper.CalcCameraPosition(this.Camera, list.ToArray());
					v.z = MathF.Abs(v.z);
					if (v.z < this.Configuration.MinZ) {
						v.z = this.Configuration.MinZ;
					}
					if (v.z > this.Configuration.MaxZ) {
						v.z = this.Configuration.MaxZ;
					}
					v.z = -v.z;
					return  v;
				}
				return new Vector (positions [0].x, positions [0].y, this._originZ);
			} else {
				var v = CameraFocusHelper.CalcCameraPosition(this.Camera, positions);
				v.z = MathF.Abs(v.z);
				if (v.z < this.Configuration.MinZ) {
					v.z = this.Configuration.MinZ;
				}
				if (v.z > this.Configuration.MaxZ) {
					v.z = this.Configuration.MaxZ;
				}
				v.z = -v.z;
				return v;
			}
		}
		
		public CameraConfiguration Configuration = new CameraConfiguration ();		
		public Vector CameraPosition;
		/// <summary>
		/// Refreshed from VelocityRecognizer on every Update; the touch detector compares its XY
		/// length with a threshold.
		/// </summary>
		public Vector RecognizedVelocity = Vector.Empty;
		public VelocityRecognizer VelocityRecognizer = new VelocityRecognizer ();
		public float Time;
		/// <summary>
		/// IdleState sets this and UnlimitedMoveAfterState clears it; it gates forwarding of touch
		/// updates.
		/// </summary>
		public bool UseTouchController;

		/// <summary>
		/// Bounds for CameraPosition X and Y, set by CalcLimits. All four stay 0 until Load runs,
		/// so ApplyLimits pins X and Y to 0 before then.
		/// </summary>
		private float _minX;
		private float _minY;
		private float _maxX;
		private float _maxY;

		/// <summary>
		/// Asks the current state to stop. Of the states shown, only MoveAfterState reacts, by
		/// switching to IdleState. The touch move state calls this when a drag begins.
		/// </summary>
		public void Cancel()
		{
			var state = this.CurrentState as AbstractCameraState;
			if (state != null)
			{
				state.Cancel();
			}
		}

		/// <summary>
		/// Camera depth at construction, used when a single target point is followed without a
		/// hint.
		/// </summary>
		private readonly float _originZ;
		/// <summary>
		/// When set, MoveAfterState stops short of the target by Configuration.Safezone.
		/// </summary>
		public bool Safezone;
		
	    /// <summary>
	    /// Registers the three camera states and starts in MoveAfterState.
	    /// </summary>
	    public AbstractCameraController (Camera camera): base(camera)
		{
			this._camera = camera;
			this._originZ = this._camera.PositionZ;
			
			this.AddState <MoveAfterState> ();
			this.AddState <IdleState> ();
			this.AddState <UnlimitedMoveAfterState>();
			
			this.SetState <MoveAfterState> (0);
		}
		
		ScriptCommandState _targetStopState;
		
		/// <summary>
		/// Makes this controller the scene's touch delegate and adopts the camera's current
		/// position. It stores height over width as the aspect that the states use to weight X
		/// distances, and computes the limits.
		/// </summary>
		public void Load (){
			this._camera.Scene.InputTouchController.TouchDelegate = this;


			this.CameraPosition = this._camera.Transform.Position;

			this.Configuration.Aspect = this._camera.Height/this._camera.Width;
			
			CalcLimits ();
		}
		
		/// <summary>
		/// Callback form of SetTargetAsync. If the target is unchanged, the callback runs at once
		/// only when no move is pending, and is not called otherwise. For a new target it runs
		/// after that move's state completes.
		/// </summary>
		public async void SetTarget (ICameraTarget target, Action callback, bool useSafeZone = false)
		{
			this.Safezone = useSafeZone;
			
			if (this.Target == target)
			{
				if (this.MoveToTargetState == null && callback != null)
				{
					callback();
				}
				return;
			}

			try
			{
				await this.SetTargetAsync(target, useSafeZone);
				if (callback != null)
				{
					callback();
				}
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Starts a move to a new target and resolves when its state object completes. Returns
		/// false at once for an unchanged target. Otherwise it returns the Canceled flag, which
		/// CompleateMoveToTargetState sets on every completion it performs. A pending move is
		/// completed first so its awaiter resumes before the new move starts.
		/// </summary>
		public async Task<bool> SetTargetAsync(ICameraTarget target, bool useSafeZone)
		{
			this.Safezone = useSafeZone;

			if (this.Target == target)
			{
				return false;
			}
			if (MoveToTargetState != null)
			{
				this.CompleateMoveToTargetState();
			}
			this.Target = target;

			var scriptCommandStateOut = new ScriptCommandState {IsExecuting = true, UserData = new CameraAsyncState() };
			this.MoveToTargetState = scriptCommandStateOut;
			SetState <MoveAfterState> (0);
			await this.MoveToTargetState;
			var result = (scriptCommandStateOut.UserData as CameraAsyncState).Canceled;
			// A newer call may have replaced the pending state while this one waited; only this
			// call's own state is cleared.
			if (this.MoveToTargetState == scriptCommandStateOut)
			{
				this.MoveToTargetState = null;
			}
			return result;
		}
		public ICameraTouchController TouchController { get; set; }
		public ScriptCommandState MoveToTargetState;

		/// <summary>
		/// UnlimitedMoveAfterState maps to None.
		/// </summary>
		public CameraMode CameraMode
		{
			get
			{
				if (this.CurrentState is IdleState)
				{
					return CameraMode.Idle;
				}
				if (this.CurrentState is MoveAfterState)
				{
					return CameraMode.MoveAfter;
				}
				return CameraMode.None;
			}
		}
		
		/// <summary>
		/// Follows the target without easing until it stops, then goes idle. Resetting the previous
		/// position means UpdateTargetStopState needs two samples before it can detect a stop.
		/// </summary>
		public async Task WaitForTargetStop ()
		{
			_targetStopState = new ScriptCommandState(){IsExecuting = true};
			_prevTergetPos = null;
			this.SetState <UnlimitedMoveAfterState> ();
			await _targetStopState;
			_targetStopState = null;
			this.SetState <IdleState> ();
		}
		
		public void SetHint (ICameraTarget hint)
		{
			Hint = hint;
		}
		public ICameraTarget Hint;

		Vector? _prevTergetPos;
		/// <summary>
		/// Completes the stop wait when the target is gone, or when its computed XY matches the
		/// previous frame's within the tolerance passed to Vector.EqualXY.
		/// </summary>
		public void UpdateTargetStopState()
		{
			if (_targetStopState != null)
			{
				if (this.Target == null)
				{
					_targetStopState.IsExecuting = false;
					return;
				}

				Vector currentPos = CalcTargetPosition();
				if (_prevTergetPos != null)
				{
					if (Vector.EqualXY(currentPos, _prevTergetPos.Value, 0.00000001f))
					{
						_targetStopState.IsExecuting = false;
					}
				}
				_prevTergetPos = currentPos;
			}
		}
		
		/// <summary>
		/// Checks the stop wait against the previous frame before the states run, then stores the
		/// time they read.
		/// </summary>
		public void Update (float time)
		{
			this.UpdateTargetStopState();
			
			this.Time = time;
			this.Update ();
		}

		
		private readonly Camera _camera;
		private float _cameraVelocityX;
		private float _cameraVelocityY;
		private float _cameraVelocityZ;
		/// <summary>
		/// Clamping follows base.Update and velocity recognition, so position changes made there
		/// are limited before X and Y, shifted by the watch offsets, are copied to the camera.
		/// </summary>
		public override void Update ()
		{
			base.Update ();
			
			// Move
			this.VelocityRecognizer.Update (this.Time);
			this.RecognizedVelocity = this.VelocityRecognizer.GetVelocity ();

			this.ApplyLimits ();

			_camera.PositionX = this.CameraPosition.X + _camera.WatchAfterOffsetX;
			_camera.PositionY = this.CameraPosition.Y + _camera.WatchAfterOffsetY;
			_camera.PositionZ = this.CameraPosition.Z;
		}
		
		/// <summary>
		/// Half the visible height at z=0 is |z|·tan(Fov/2), and half the width scales that by
		/// Width/Height. The bounds are pulled in by these amounts and then shifted by the watch
		/// offsets. Example: z -10, tan 0.5 and Width/Height 2 give 5 and 10, so X runs from the
		/// smaller edge plus 10 to the larger edge minus 10.
		/// </summary>
		public void CalcLimits ()
		{
			float cameraHeightAtZeroZ = Math.Abs (_camera.PositionZ) * MathF.Tan (_camera.Fov / 2);
			float cameraWidthAtZeroZ = cameraHeightAtZeroZ * _camera.Width / _camera.Height;
			
			_minX = MathF.Min (_camera.MaxX, _camera.MinX) + cameraWidthAtZeroZ - _camera.WatchAfterOffsetX;
			_minY = MathF.Min (_camera.MaxY, _camera.MinY) + cameraHeightAtZeroZ - _camera.WatchAfterOffsetY;
		
			_maxX = MathF.Max (_camera.MaxX, _camera.MinX) - cameraWidthAtZeroZ - _camera.WatchAfterOffsetX;
			_maxY = MathF.Max (_camera.MaxY, _camera.MinY) - cameraHeightAtZeroZ - _camera.WatchAfterOffsetY;
		}

		/// <summary>
		/// The max checks run after the min checks, so if the area is narrower than the view, the
		/// max limit wins.
		/// </summary>
		public void ApplyLimits ()
		{
			if (this.CameraPosition.X < _minX)
			{
				this.CameraPosition.X = _minX;
			}
			
			if (this.CameraPosition.Y < _minY)
			{
				this.CameraPosition.Y = _minY;
			}
			
			if (this.CameraPosition.X > _maxX)
			{
				this.CameraPosition.X = _maxX;
			}
			
			if (this.CameraPosition.Y > _maxY)
			{
				this.CameraPosition.Y = _maxY;
			}
		}
		
		public void Update (InputTouchUpdateArgs e)
		{
			if (!UseTouchController)
			{
				return;
			}
			if (TouchController == null)
			{
				return;
			}

				TouchController.Update (e);
		}
		
		/// <summary>
		/// Stored as three floats. Each read builds a new Vector, so changing a value that was read
		/// does not change the velocity.
		/// </summary>
		public Vector CameraVelocity 
		{
			get { return new Vector (_cameraVelocityX, _cameraVelocityY, _cameraVelocityZ); }
			set
			{
				_cameraVelocityX = value.x;
				_cameraVelocityY = value.y;
				_cameraVelocityZ = value.z;
			}
		}

		/// <summary>
		/// Finishes the pending move. The state stops executing, which resumes its awaiter, and it
		/// is marked canceled when it carries a CameraAsyncState.
		/// </summary>
		public void CompleateMoveToTargetState()
		{
			var state = this.MoveToTargetState;
			if (state == null)
			{
				return;
			}
			state.IsExecuting = false;
			var cameraAsyncState = state.UserData as CameraAsyncState;
			if (cameraAsyncState != null)
			{
				cameraAsyncState.Canceled = true;
			}
			// Completing runs the awaiting code at once, which may already have started a newer move.
			if (this.MoveToTargetState == state)
			{
				this.MoveToTargetState = null;
			}
		}

		/// <summary>
		/// Coasting step. The velocity shrinks by Velocity·Resistance·Time and is then added to X
		/// and Y as a displacement. Example: velocity (4,0), Resistance 2 and Time 0.1 remove
		/// (0.8,0), leaving a move of 3.2. If the removed part is longer in XY than the velocity,
		/// the velocity is zeroed instead.
		/// </summary>
		public void ApplyVelocity ()
		{
			var resisted = this.CameraVelocity*this.Configuration.Resistance*this.Time;
			float resistedXYLen = resisted.GetLengthXY ();
			float velXYLen = this.CameraVelocity.GetLengthXY ();
			if (resistedXYLen > velXYLen)
			{
				CameraVelocity = Vector.Empty;
			} else
			{
				CameraVelocity -= resisted;	
			}
			CameraPosition.X += CameraVelocity.X;
			CameraPosition.Y += CameraVelocity.Y;
		}
	}
}
