/*
 * Pans a camera by pointer dragging, then lets it coast, and keeps its view inside the camera's
 * MinX/MaxX/MinY/MaxY area. Motion handles pointer events. A press records the camera and pointer
 * positions. Each move sets the camera directly to the press position minus the scaled pointer
 * offset. Release starts an inertia phase. Update must run every frame with the elapsed time: it
 * eases a tracked position toward the target, drives the camera during inertia and clamps the
 * camera through Limit.
 */
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.Objects.Models.Entities
{
	public class CameraDragDropComponent
	{
		public CameraDragDropState DragDropState;
		public Camera Camera;
		bool _wasDown;
		bool _wasMove;
		/// <summary>
		/// Remaining inertia time, in the same units as the time passed to Update; set to 0.3 on
		/// release.
		/// </summary>
		float	 _inertiaTimer;
		Vector _positionCameraDown;
		Vector _positionMotionDown;
		/// <summary>
		/// Eased position that lags behind _targetPosition; on release, its gap to the target
		/// becomes the inertia push.
		/// </summary>
		Vector _interpolatedPosition;
		Vector _targetPosition;

		public bool Motion(MotionType type, Vector windowPosition)
		{
			if (type == MotionType.Down)
			{
				DragDropState = CameraDragDropState.Move;
				_positionCameraDown = Camera.AbsolutePosition;
				_positionMotionDown = windowPosition;
				_interpolatedPosition = _positionCameraDown;
				_targetPosition = _positionCameraDown;
				_inertiaTimer = 0;
				_wasDown = true;
				_wasMove = false;
				return false;
			}
			else
			if (type == MotionType.Move)
			{
				// A move with no press before it is ignored and reports no drag.
				if(!_wasDown) return false;
				DragDropState = CameraDragDropState.Move;


				// Pointer offset since the press, scaled by Camera.DragScale; y is negated before
				// the offset is subtracted from the camera position.
				var dragScale = (windowPosition - _positionMotionDown) * Camera.DragScale;
				var drag = new Vector(dragScale.x, -dragScale.y);

				// Once the drag length exceeds 5 it counts as a real move until the next press, so
				// callers can tell a tap from a drag.
				if (!_wasMove)
					_wasMove = drag.GetLength() > 5;

				_targetPosition = _positionCameraDown - drag;
				// Depth keeps its value from the press, so only x and y pan.
				_targetPosition.z = _positionCameraDown.z;

				_targetPosition = Limit(_targetPosition);
				Camera.AbsolutePosition = _targetPosition;
				_inertiaTimer = 0f;

				return _wasMove;
			}
			else
			if (type == MotionType.Up || type == MotionType.CrossBorder)
			{
				if (DragDropState == CameraDragDropState.Move)
				{
					if (!_wasDown) return false;
					_wasDown = false;

					_inertiaTimer = 0.3f;
					DragDropState = CameraDragDropState.Inertia;

					// Example: target (100,0) with eased position (90,0) gives power (10,0), so
					// the camera coasts from (100,0) toward (110,0).
					var power = _targetPosition - _interpolatedPosition;

					_interpolatedPosition = _targetPosition;
					_targetPosition = _targetPosition + power;

					return _wasMove;
				}
			}

			return false;
		}

		/// <summary>
		/// Shifts p so that a view box centred on it stays inside the allowed area. On an axis
		/// where the view is larger than the area, it centres the view on the area instead.
		/// Example: area x 0..100 and view width 40 at x 10 put the left edge at -10, so the offset
		/// is +10 and the centre becomes 20. A view 120 wide is centred at 50. Returns p unchanged
		/// when there is no applied camera.
		/// </summary>
		public Vector Limit(Vector p)
		{
			if (Camera?.Scene?.ApplyedCamera == null)
				return p;

			float offset_x = 0;
			float offset_y = 0;

			var center = p;
			// Half the size of the applied camera's bounds projection at 0, used as the view box
			// half-extent.
			var dz = (Camera.Scene.ApplyedCamera.GetBoundsProjection(0).GetSize() * 0.5f);
			var bounds = new Bounds(center - dz, center + dz);

			var bounds1 = new Bounds();
			bounds1.Test(Camera.MinX, Camera.MinY, 0);
			bounds1.Test(Camera.MinX, Camera.MaxY, 0);
			bounds1.Test(Camera.MaxX, Camera.MaxY, 0);
			bounds1.Test(Camera.MaxX, Camera.MinY, 0);


			var bounds_size = bounds.GetSize();
			var bounds1_size = bounds1.GetSize();

			var bounds1_center = bounds1.GetCenter();

			if (bounds_size.x > bounds1_size.x)
			{
				offset_x = bounds1_center.x - center.x;
			}
			else
			{
				if (bounds.Min.x < bounds1.Min.x)
					offset_x += bounds1.Min.x - bounds.Min.x;

				if (bounds.Max.x > bounds1.Max.x)
					offset_x += bounds1.Max.x - bounds.Max.x;
			}

			if (bounds_size.y > bounds1_size.y)
			{
				offset_y = bounds1_center.y - center.y;

			}
			else
			{
				if (bounds.Min.y < bounds1.Min.y)
					offset_y += bounds1.Min.y - bounds.Min.y;

				if (bounds.Max.y > bounds1.Max.y)
					offset_y += bounds1.Max.y - bounds.Max.y;
			}


			return p + new Vector(offset_x, offset_y);
		}

		public void Update(float time)
		{
			switch (DragDropState)
			{
				case CameraDragDropState.Move:
					// During a drag, Motion already places the camera; this step only keeps the
					// eased position moving for the release push.
					_interpolatedPosition = Vector.Lerp(_interpolatedPosition, _targetPosition, time * 12f);
					break;

				case CameraDragDropState.Inertia:
					// The state drops to None once the timer runs out, but this frame still
					// applies one more easing step.
					if (_inertiaTimer <= 0)
					{
						_inertiaTimer = 0;
						DragDropState = CameraDragDropState.None;
					}

					_interpolatedPosition = Vector.Lerp(_interpolatedPosition, _targetPosition, time * 8f);
					Camera.AbsolutePosition = _interpolatedPosition;

					_inertiaTimer -= time;
					break;

				case CameraDragDropState.None:
					break;

				default:
					break;
			}

			if (Camera.Scene.ApplyedCamera == null)
				return;

			var limited = Limit(Camera.AbsolutePosition);

			Camera.AbsolutePosition = limited;
		}

		public void Reset()
		{
		}
	}
}
