/*
 * Makes a camera follow the player smoothly. The caller passes the player position through
 * SetPlayerPosition, which keeps the last ten positions. Update asks GetWatchAfterPosition for a
 * target, moves an internal position toward it at a capped speed on each axis, and writes the
 * result to the camera, clamped to the camera's bounds.
 */
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace StandartBehaviors.Strongmen.Player
{
	public class CameraController
	{


		Camera _camera;
		float _z;
		Vector _playerPosition;
		Vector _actualPosition;

		bool _reverse;

		float _maxZoom = 2.0f;
		float _minZoom = 1.0f;

		float _top;
		float _bottom;

		/// <summary>
		/// Holds up to ten recent player positions, dropping the oldest first.
		/// GetWatchAfterPosition sorts them by y.
		/// </summary>
		Queue<Vector> _history = new Queue<Vector>();

		const float VelocityX = 2000;
		const float VelocityY = 2000;
		const float VelocityZ = 400;

		const float HintLimit = 2000.0f;
		const float ZoomLimit = 400.0f;
		const float ZoomScale = 0.4f;

		public CameraController(Camera camera)
		{
			_camera = camera;
			_z = camera.PositionZ;
			// Because this starts at the camera's own position, the first Update glides from there
			// instead of jumping to the player.
			_actualPosition = new Vector(camera.PositionX, camera.PositionY, camera.PositionZ);
		}

		public Vector GetWatchAfterPosition(Vector pos, bool reverse)
		{
			return pos + (reverse ?
			new Vector(-_camera.WatchAfterOffsetX, _camera.WatchAfterOffsetY) :
			new Vector(_camera.WatchAfterOffsetX, _camera.WatchAfterOffsetY));
		}

		public Vector GetWatchAfterPosition()
		{
			var arr = _history.OrderBy(v => v.y).ToArray();

			if (arr.Length > 0)
			{
				// Takes the middle element after sorting by y. With 10 samples that is index 5,
				// the upper of the two middle values; with 3 samples it is index 1.
				var p = arr[arr.Length / 2];

				p = new Vector(_playerPosition.x, p.y, _playerPosition.z);

				return GetWatchAfterPosition(p, _reverse);
			}

			return GetWatchAfterPosition(_playerPosition, _reverse);
		}

		public void SetPlayerPosition(Vector playerPosition, float topHint, float bottomHint, bool reverse)
		{
			_playerPosition = playerPosition;


			_top = topHint;
			_bottom = bottomHint;

			// A hint farther than 2000 from the player's y is replaced by that y. For example,
			// player y 500 and topHint 3000 give _top 500.
			if (MathF.Abs(_top - _playerPosition.y) > HintLimit)
			{
				_top = _playerPosition.y;
			}

			if (MathF.Abs(_bottom - _playerPosition.y) > HintLimit)
			{
				_bottom = _playerPosition.y;
			}

			_reverse = reverse;

			_history.Enqueue(playerPosition);

			if (_history.Count > 10)
			{
				_history.Dequeue();
			}
		}


		public void Update(float delta)
		{
			var p = GetWatchAfterPosition();

			var deltaX = p.x - _actualPosition.x;
			var deltaY = p.y - _actualPosition.y;



			if (MathF.Abs(deltaX) > delta * VelocityX)
			{
				// Adds the sign of deltaX times the per-call cap of delta*2000. With delta 0.016
				// the cap is 32, so a target 100 away moves 32 now, while a target 20 away snaps
				// in the else branch.
				_actualPosition.x += deltaX * delta * VelocityX / MathF.Abs(deltaX);
			}
			else
			{
				_actualPosition.x = p.x;
			}

			if (MathF.Abs(deltaY) > delta * VelocityY)
			{
				_actualPosition.y += deltaY * delta * VelocityY / MathF.Abs(deltaY);
			}
			else
			{
				_actualPosition.y = p.y;
			}

			// Only the camera is clamped. _actualPosition keeps the unclamped value, and the next
			// Update continues from it.
			_camera.PositionX = _actualPosition.x;
			_camera.PositionY = _actualPosition.y;

			if (_camera.PositionX < _camera.MinX)
				_camera.PositionX = _camera.MinX;

			if (_camera.PositionX > _camera.MaxX)
				_camera.PositionX = _camera.MaxX;

			if (_camera.PositionY < _camera.MinY)
				_camera.PositionY = _camera.MinY;

			if (_camera.PositionY > _camera.MaxY)
				_camera.PositionY = _camera.MaxY;
		}
	}
}
