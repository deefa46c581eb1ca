/*
 * Moves a visual object along a spline while the scene keeps calling Update. The elapsed time is
 * mapped linearly from one path fraction to another over a fixed duration. The object is placed at
 * that point in world space and keeps its own Z. After the duration it lands on the end fraction
 * and removes itself from the scene's update list.
 */
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scenes;

namespace StandartBehaviors.Strongmen.CameraBehaviors
{
    public class HeroMover: BasicObject
    {

        private readonly float _from;
        private readonly float _to;
        private float _time;
        private readonly float _duration;
        private readonly VisualObject _move;
        private readonly Spline _splineGeometry;
        private readonly BasicScene _scene;


        public HeroMover(VisualObject move,Spline path,  float from, float to, float duration)
        {
            _scene = move.Scene;
            _splineGeometry = path;
            _from = from;
            _to = to;
            _duration = duration;
            _move = move;
        }

        public void Apply()
        {
            // The fraction is scaled by spline length to give a distance, e.g. from 0.2 to 0.5
            // over duration 1 at time 0.5 gives 0.35 of the length.
            var f = (_from + _time * (_to - _from) / _duration) * _splineGeometry.SplinePoints.Length;
            var newPos = _splineGeometry.SplinePoints.GetPointByDist(f);
            var z = _move.AbsolutePosition.z;
            newPos *= _splineGeometry.GetFullTransform(true);
            newPos.z = z;
            _move.AbsolutePosition = newPos;
            _move.RiseChanged();
        }


        public override void Update(float time)
        {
            // Past the duration, time is clamped so the final Apply lands exactly on _to; the
            // check runs before time is added, so the first frame applies at _from.
            if (_time > _duration)
            {
                _time = _duration;
                Apply();
                _scene.RemoveUpdateObject(this);
            }
            Apply();
            _time += time;
        }

        public override DataPackage Package
        {
            get { return null; }
        }
    }
}
