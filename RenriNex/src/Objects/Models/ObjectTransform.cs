/*
 * Holds an object's local placement (position, scale, pivot, three rotation angles and two unsaved
 * extra scale factors) and turns it into matrices. Every mutator raises one shared dirty flag.
 * Callers read it through IsUpdated and lower it with SetUpdated(false) once they have rebuilt
 * whatever depends on these values. ToMatrix composes the full local matrix from all fields.
 * ToMatrixXYNonScale gives a flat placement that leaves out scale, depth and the X and Y tilts.
 */
using RenriNex.Core;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;

namespace RenriNex.Objects.Models
{
    /// <summary>
    /// Position, scale, pivot and rotations of an object relative to its parent. Every setter marks
    /// the transform as updated, so VisualObject rebuilds its cached local matrix.
    /// </summary>
    [GenerateBooster]
    public class ObjectTransform
    {
        private Vector _position;
        /// <summary>
        /// Starts at the same scale that Clear restores, so a new transform and a cleared one build
        /// the same matrix.
        /// </summary>
        private Vector _scale = Vector.EmptyScale;
        private Vector _pivot;
        private float _rotation;
        private float _rotationY;
        private float _rotationX;
        private float _extraScaleX = 1;
        private float _extraScaleY = 1;
        /// <summary>
        /// Starts raised, so the first check after construction reports a change even before any
        /// setter has run.
        /// </summary>
        private bool _updated = true;

        public Vector Position
        {
            get { return _position; }
            set { _position = value; _updated = true; }
        }

        public Vector Scale
        {
            get { return _scale; }
            set { _scale = value; _updated = true; }
        }

        public Vector Pivot
        {
            get { return _pivot; }
            set { _pivot = value; _updated = true; }
        }

        public float Rotation
        {
            get { return _rotation; }
            set { _rotation = value; _updated = true; }
        }

        public float RotationY
        {
            get { return _rotationY; }
            set { _rotationY = value; _updated = true; }
        }

        public float RotationX
        {
            get { return _rotationX; }
            set { _rotationX = value; _updated = true; }
        }

        [BranoniaPropertyIgnore]
        public float PositionX
        {
            get { return _position.x; }
            // Writes only the X component and leaves Y and Z as they were.
            set { _position.x = value; _updated = true; }
        }

        [BranoniaPropertyIgnore]
        public float PositionY
        {
            get { return _position.y; }
            set { _position.y = value; _updated = true; }
        }

        [BranoniaPropertyIgnore]
        public float PositionZ
        {
            get { return _position.z; }
            set { _position.z = value; _updated = true; }
        }

        [BranoniaPropertyIgnore]
        public float ScaleX
        {
            get { return _scale.x; }
            set { _scale.x = value; _updated = true; }
        }

        [BranoniaPropertyIgnore]
        public float ScaleY
        {
            get { return _scale.y; }
            set { _scale.y = value; _updated = true; }
        }

        [BranoniaPropertyIgnore]
        public float ScaleZ
        {
            get { return _scale.z; }
            set { _scale.z = value; _updated = true; }
        }

        [BranoniaPropertyIgnore]
        public float PivotX
        {
            get { return _pivot.x; }
            set { _pivot.x = value; _updated = true; }
        }

        [BranoniaPropertyIgnore]
        public float PivotY
        {
            get { return _pivot.y; }
            set { _pivot.y = value; _updated = true; }
        }

        [BranoniaPropertyIgnore]
        public float PivotZ
        {
            get { return _pivot.z; }
            set { _pivot.z = value; _updated = true; }
        }

        /// <summary>
        /// Extra factors multiplied into the scale by ToMatrix only; they are not saved.
        /// </summary>
        [BranoniaPropertyIgnore]
        public float ExtraScaleX
        {
            get { return _extraScaleX; }
        }

        [BranoniaPropertyIgnore]
        public float ExtraScaleY
        {
            get { return _extraScaleY; }
        }

        public void SetExtraScaleX(float value)
        {
            // Unlike the property setters, these skip the flag when the value is unchanged.
            // Setting the same factor every frame therefore does not force a rebuild.
            if (_extraScaleX == value) return;
            _extraScaleX = value;
            _updated = true;
        }

        public void SetExtraScaleY(float value)
        {
            if (_extraScaleY == value) return;
            _extraScaleY = value;
            _updated = true;
        }

        [BranoniaPropertyIgnore]
        public bool IsUpdated
        {
            get { return _updated; }
        }

        public void SetUpdated(bool value = true)
        {
            // Lower the flag only after the new values have been consumed. A change made between
            // the rebuild and the reset would otherwise go unnoticed.
            _updated = value;
        }

        /// <summary>
        /// Back to the neutral transform: no offset or rotation and a scale of one.
        /// </summary>
        public void Clear()
        {
            _position = Vector.Empty;
            _pivot = Vector.Empty;
            _scale = Vector.EmptyScale;
            _rotation = 0;
            _rotationY = 0;
            _rotationX = 0;
            _extraScaleX = 1;
            _extraScaleY = 1;
            _updated = true;
        }

        public ObjectTransform CreateClone()
        {
            // The copy takes every field but is always marked updated, so its first consumer
            // rebuilds from it.
            return new ObjectTransform
            {
                _position = _position,
                _scale = _scale,
                _pivot = _pivot,
                _rotation = _rotation,
                _rotationY = _rotationY,
                _rotationX = _rotationX,
                _extraScaleX = _extraScaleX,
                _extraScaleY = _extraScaleY,
                _updated = true
            };
        }

        /// <summary>
        /// Row-vector local matrix: the pivot goes to the origin, then scale, the X, Y and Z
        /// rotations, then the move to Position. So the local point Pivot lands on Position.
        /// </summary>
        public Matrix ToMatrix()
        {
            // Example with pivot (10,0), scale (2,2) and position (100,0): the local point (11,0)
            // moves to (1,0), scales to (2,0) and lands at (102,0). The extra factors multiply X
            // and Y only; Z has no extra factor.
            var m = Matrix.CreateTranslate(-_pivot.x, -_pivot.y, -_pivot.z)
                    * Matrix.CreateScaling(_scale.x * _extraScaleX, _scale.y * _extraScaleY, _scale.z);
            // Zero angles are skipped to save a multiplication each. Nonzero ones apply in the
            // fixed order X, Y, then Z, and changing that order changes the result.
            if (_rotationX != 0)
                m = m * Matrix.CreateRotationX(_rotationX);
            if (_rotationY != 0)
                m = m * Matrix.CreateRotationY(_rotationY);
            if (_rotation != 0)
                m = m * Matrix.CreateRotationZ(_rotation);
            return m * Matrix.CreateTranslate(_position.x, _position.y, _position.z);
        }

        /// <summary>
        /// The XY placement only: pivot, Z rotation and position, without scale or depth, as used
        /// for physics fixtures.
        /// </summary>
        public Matrix ToMatrixXYNonScale()
        {
            // Pivot and position Z are dropped, and RotationX, RotationY and every scale are
            // ignored. The result matches ToMatrix only for an unscaled, untilted object with no
            // depth offset.
            return Matrix.CreateTranslate(-_pivot.x, -_pivot.y, 0)
                   * Matrix.CreateRotationZ(_rotation)
                   * Matrix.CreateTranslate(_position.x, _position.y, 0);
        }
    }
}
