/*
 * Turns pointer gestures into slider values for GridViewBehavior. A down records the slider value
 * and pointer position. Each move sets the slider directly from the vertical distance dragged and
 * classifies the gesture for the caller. An up switches to an inertia phase that eases toward the
 * nearest snap point. Update must be called every frame to run that easing and write the slider
 * value.
 */
using RenriNex.Mathematics;
using System;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.GridView
{
    public class GridViewMover
    {
        /// <summary>
        /// Distance in scene units within which a press still counts as undecided rather than a
        /// scroll.
        /// </summary>
        private float _sence = 10;
        public float[] SnapPoints = new float[0];
        public bool Enabled = true;

        public CameraDragDropState DragDropState;

        private float _moveScale = 1f;
        private bool _wasDown;
        private bool _wasMove;

        private float _positionSliderDown;
        private float _positionMotionDownY;
        private float _positionMotionDownX;
        private float _interpolatedPosition;
        private float _targetPosition;
        private float _targetSnapPosition;

        public GridViewBehavior GridView;
        public float SnapPadding;

        public GridViewMoverMotionState Motion(MotionType type, Vector scenePosition)
        {
            // Disabled movers change no state and report HandledMoveX for every motion type.
            if (!Enabled)
            {
                return GridViewMoverMotionState.HandledMoveX;
            }

            if (type == MotionType.Down)
            {
                DragDropState = CameraDragDropState.Move;
                _positionSliderDown = GridView.Slider.Value;

                _positionMotionDownY = scenePosition.y;
                _positionMotionDownX = scenePosition.x;

                _interpolatedPosition = _positionSliderDown;
                _targetPosition = _positionSliderDown;

                _wasDown = true;
                _wasMove = false;
                return GridViewMoverMotionState.Handled;
            }

            if (type == MotionType.Move)
            {
                if (!_wasDown)
                {
                    return GridViewMoverMotionState.None;
                }

                DragDropState = CameraDragDropState.Move;

                var motionY = scenePosition.y - _positionMotionDownY;
                var motionX = scenePosition.x - _positionMotionDownX;
                var motionYScaled = motionY * _moveScale;

                // Dragging the pointer up lowers the value, so the content follows the pointer.
                // For example, a press at value 200 moved up 30 gives 170.
                _targetPosition = _positionSliderDown - motionYScaled;
                _targetPosition = Limit(_targetPosition);

                GridView.Slider.Value = _targetPosition;
                // The gesture is classified only until the first vertical move of 10 or more;
                // after that, every move returns Handled. For example, dx 12 and dy 3 give
                // HandledDragX, while dx 4 and dy 6 give HandledMoveY.
                if (!_wasMove && MathF.Abs(motionY) < _sence)
                {
                    if (MathF.Abs(motionX) > _sence)
                    {
                        return GridViewMoverMotionState.HandledDragX;
                    }
                    if (MathF.Abs(motionY) > MathF.Abs(motionX))
                    {
                        return GridViewMoverMotionState.HandledMoveY;
                    }
                    return GridViewMoverMotionState.HandledMoveX;
                }
                _wasMove = true;
                return GridViewMoverMotionState.Handled;
            }

            if (type == MotionType.Up || type == MotionType.None)
            {
                if (DragDropState == CameraDragDropState.Move)
                {
                    if (!_wasDown)
                    {
                        return GridViewMoverMotionState.None;
                    }

                    _wasDown = false;
                    _wasMove = false;

                    DragDropState = CameraDragDropState.Inertia;

                    // The gap between target and eased position serves as a velocity and is
                    // projected forward before snapping. For example, target 150 with eased 170
                    // snaps near 130 plus SnapPadding.
                    var diff = _targetPosition - _interpolatedPosition;
                    _interpolatedPosition = _targetPosition;
                    _targetPosition = GetSnap(_targetPosition + diff);
                }
            }

            return GridViewMoverMotionState.None;
        }

        public void Reset()
        {
            DragDropState = CameraDragDropState.None;
            _wasDown = false;
            _wasMove = false;
        }

        /// <summary>
        /// Returns its input unchanged, so drags and snaps are not kept within the slider's Min and
        /// Max here.
        /// </summary>
        public float Limit(float p)
        {
            return p;
        }

        /// <summary>
        /// Adds SnapPadding, then returns the nearest snap point, or the padded value when there
        /// are none. For example, with points 200 and 72, the value 120 with padding 8 becomes 128,
        /// and 72 is nearer.
        /// </summary>
        public float GetSnap(float pos)
        {
            pos += SnapPadding;
            var snap = pos;
            var distance = 1E10f;
            foreach (var r in SnapPoints)
            {
                var d = MathF.Abs(r - pos);
                if (d < distance)
                {
                    snap = r;
                    distance = d;
                }
            }
            return snap;
        }

        public void Update(float time)
        {
            switch (DragDropState)
            {
                case CameraDragDropState.Move:

                    // During a drag the slider is already set in Motion; the eased value only
                    // trails it so that the release can measure speed.
                    _interpolatedPosition = MathF.Lerp(_interpolatedPosition, _targetPosition, time * 4);
                    break;

                case CameraDragDropState.Inertia:
                    // The state ends once within 0.1, and the closing lerp is still applied. At
                    // time 0.016 each frame covers about 13% of the remaining distance.
                    if (MathF.Equal(_interpolatedPosition, _targetPosition, 0.1f))
                    {
                        DragDropState = CameraDragDropState.None;
                    }
                    _interpolatedPosition = MathF.Lerp(_interpolatedPosition, _targetPosition, time * 8);
                    GridView.Slider.Value = _interpolatedPosition;
                    break;

                case CameraDragDropState.None:
                    break;
            }

            var v = Limit(GridView.Slider.Value);

            GridView.Slider.Value = v;
            // Raised every frame, even when the value has not changed.
            GridView.Slider.ImmediateRiseTransformChanged();
        }

        public void Snap()
        {
            if (SnapPoints.Length == 0)
            {
                return;
            }

            _wasDown = false;
            _wasMove = false;
            DragDropState = CameraDragDropState.Inertia;
            _interpolatedPosition = GridView.Slider.Value;
            // Snap aims from the current value, while SnapTo aims from a given position; both do
            // nothing without snap points.
            _targetPosition = GetSnap(GridView.Slider.Value);
        }

        public void SnapTo(float position)
        {
            if (SnapPoints.Length == 0)
            {
                return;
            }

            _wasDown = false;
            _wasMove = false;
            DragDropState = CameraDragDropState.Inertia;
            _interpolatedPosition = GridView.Slider.Value;
            _targetPosition = GetSnap(position);
        }
    }
}
