/*
 * Moves a visual object's position toward a target over a fixed duration, easing each axis on its
 * own power curve. Each Update adds the elapsed time, turns it into a fraction of the duration,
 * passes that fraction through the three eases, and interpolates each axis from the start position
 * to the target. Once the time passes the duration, the animation finishes and leaves the scene's
 * update list. Scripts can poll State to wait for that.
 */
using RenriNex.Objects.Behaviors;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Script;

namespace RenriNex.Objects.Models.ScriptGraphFunctions
{
    public class EaseTransformer: BasicObject
    {
        private readonly VisualObject _visual;
        private readonly BasicScene _scene;
        private Vector _from;
        private Vector _to;
        private readonly Vector _easeValue;
        private readonly Ease _easeX;
        private readonly Ease _easeY;
        private readonly Ease _easeZ;
        private readonly float _duration;
        private float _time;
        public ScriptCommandState State = new ScriptCommandState();

        public EaseTransformer(VisualObject visual, Vector target, Vector ease, float duration)
        {
            _visual = visual;
            // The scene is cached here, so the transformer removes itself from the scene the
            // object was in when the animation began.
            _scene = _visual.Scene;
            _from = visual.Transform.Position;
            _to = target;
            _easeValue = ease;
            _duration = duration;

            _easeX = new PowInNormalizedEase(_easeValue.X);
            _easeY = new PowInNormalizedEase(_easeValue.Y);
            _easeZ = new PowInNormalizedEase(_easeValue.Z);

            _time = 0;
            State.IsExecuting = true;
        }

        public override void Update(float time)
        {
            if (_visual.IsDeleted) Utilities.Log.Instance.Error($"object {_visual.Name} is animating when already removed.");
            _time += time;

            // Clamping makes the last frame land exactly on the end of the curve. For example,
            // with a duration of 2 and 2.1 seconds accumulated, the fraction is 1.0 rather than
            // 1.05.
            if (_time > _duration)
            {
                _time = _duration;
                State.IsExecuting = false;
                _scene.RemoveUpdateObject(this);
            }

            var normalized = _time/_duration;

            var valX = _easeX.Interpolate(normalized);
            var valY = _easeY.Interpolate(normalized);
            var valZ = _easeZ.Interpolate(normalized);
            var x = _from.x + (_to.x - _from.x) * valX;
            var y = _from.y + (_to.y - _from.y) * valY;
            var z = _from.z + (_to.z - _from.z) * valZ;

            // Time still advances for a deleted object, but its position is no longer written.
            if (!_visual.IsDeleted)
            {
                _visual.Transform.Position = new Vector(x, y, z);
                _visual.RiseChanged();
            }
        }

        public override DataPackage Package => null;
    }
}
