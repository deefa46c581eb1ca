/*
 * Moves a picked object, frame by frame, toward a point given in screen coordinates. Init stores
 * the object, preset, target and duration, negates the target's y and lowers the object's z by 10.
 * After that, each Update converts the target to scene coordinates and steers and scales the
 * object. When the duration is up, Update calls the callback, hides the object and removes itself
 * from the scene's updates.
 */
using RenriNex.Engine.Graphics;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Scenes;

namespace StandartBehaviors.Strongmen.PowerUps
{
    public class ObjectScreenMover : BasicObject
	{
		public MoveToGuiConfiguration Configuration;

		private VisualObject _movedObject;
		public BasicAnimation MovedObjectAnimation;
		public Vector ScreenPosition;
		private float _duration;
		private float _actualTime;
		private float _z;
		private Vector _scaleFrom;
		private BasicScene _scene;
		private System.Action _callback;
		private float? _portZ;

		public void Init(BasicScene scene, VisualObject movedObject, MoveToGuiConfiguration configuration, Vector screenPosition, float duration, System.Action callback)
		{
			_callback = callback;
			_scene = scene;
			Configuration = configuration;
			_movedObject = movedObject;
			screenPosition.y = -screenPosition.y;
			ScreenPosition = screenPosition;
			_duration = duration;
			_actualTime = 0;
			_z = movedObject.AbsolutePosition.z - 10;
			_scaleFrom = movedObject.Transform.Scale;
		}

		public Vector TransformToSceneCoords(Vector value)
		{
			var camera = _scene.ApplyedCamera;

			// The viewport depth of the scene origin is computed once and reused for every later
			// conversion.
			if ( !_portZ.HasValue )
			{
				_portZ = camera.SceneToViewPort(Vector.Empty).z;
			}

			value.z = _portZ.Value;
			// Adds half the difference between the current camera width and its original viewport
			// width to x before converting to the scene.
			value.x += ( _scene.Camera.Width - _scene.Camera.OriginViewPortWidth ) * 0.5f;

			return camera.ViewPortToScene(value);
		}

		public override void Update(float time)
		{
			Vector target = TransformToSceneCoords(ScreenPosition);

			if ( _actualTime > _duration - 0.01f )
			{
				_callback();
				_movedObject.Visible = false;
				if ( MovedObjectAnimation != null )
				{
					MovedObjectAnimation.Stop();
				}

				_scene.RemoveUpdateObject(this);
				return;
			}

			Vector position = _movedObject.Transform.Position;
			// Homing velocity covers the remaining distance in the remaining time; for example,
			// 300 units left with 0.2 of 0.5 elapsed gives 300 / 0.3 = 1000. The finish check
			// above keeps this divisor at 0.01 or more.
			Vector currentVel = ( target - position ) / ( _duration - _actualTime );
			currentVel.z = 0;

			float percent = _actualTime / _duration;

			Vector vel = Configuration.StartVelocity;
			if ( percent > Configuration.StartPeriod )
			{
				if ( percent < Configuration.LerpPeriod )
				{
					vel = Vector.Lerp(Configuration.StartVelocity, currentVel,
						MathF.Saturate(
							( percent - Configuration.StartPeriod ) /
							( Configuration.LerpPeriod - Configuration.StartPeriod )));
				}
				else
				{
					vel = currentVel;
				}
			}

			Vector scale = Vector.Lerp(_scaleFrom, _scaleFrom * Configuration.Scale, _actualTime / _duration);
			position += ( vel * time );
			_movedObject.Transform.Scale = scale;
			_movedObject.Transform.Position = new Vector(position.x, position.y, _z);
			_movedObject.RiseTransformChanged();

			_actualTime += time;
		}

		public override DataPackage Package
		{
			get { return null; }
		}
	}
}
