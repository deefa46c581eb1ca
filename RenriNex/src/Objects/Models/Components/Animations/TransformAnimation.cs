/*
 * Animates a visual object's pivot, position, scale, rotation and color through keyframes. Compile
 * turns the frames into chained segments: each frame stores the total change up to the previous
 * frame (origin) and its own change from that frame (offset). OnInterpolateFrame evaluates the
 * current segment at toK and pushes the result to the object in a reused AnimationContainer
 * instead of writing the transform directly. Absolute mode measures offsets from the first frame's
 * transform, and relative mode measures them from a snapshot of the source taken at Compile. An
 * optional Path spline replaces keyframed position with a point along the spline. Compile must run
 * after frames change, so the Set methods and OnStart call it.
 */
using RenriNex.Core;
using RenriNex.Mathematics;
using System;
using System.Linq;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Attributes;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Entities.CustomObjects;

namespace RenriNex.Objects.Models.Components.Animations
{
    [GenerateBooster]
    [ComponentName("Transform Animation")]
    public class TransformAnimation : BasicAnimationModel<Objects.Models.Abstracts.VisualObject, TransformAnimationFrame>
    {
        [BranoniaBrowsable(true), BranoniaDisplayName("AutoRotate"), BranoniaCategory("Path animation"), BranoniaDescription("AutoRotate description")]
        public bool AutoRotate { get; set; }

        [BranoniaBrowsable(true), BranoniaDisplayName("Path"), BranoniaCategory("Path animation"), BranoniaTypeConverter("CustomObject"), BranoniaTypeEditor("CustomObject"), BranoniaDescription("Path description")]
        public Spline Path { get; set; }

        public override void OnSelectFrame(TransformAnimationFrame newSelection)
        {
            // A clone is assigned, so later edits to the object do not write back into the
            // selected frame.
            AnimatedObject.Transform = newSelection.Transform.CreateClone();
            AnimatedObject.Color = newSelection.Color;
        }

        public override void Change()
        {
        }

        private bool _absolute = true;

        public bool IgnoreZ { get; set; }

        [BranoniaBrowsable(true), BranoniaCategory("Transform animation"), BranoniaDescription("Absolute description"), BranoniaDisplayName("Absolute")]
        public bool Absolute
        {
            get { return _absolute; }
            set { _absolute = value; }
        }

        /// <summary>
        /// Shifts every frame by the difference between the object's current transform and the
        /// first frame, so the animation plays from where the object stands. For example, with the
        /// object at (10,0) and frames at (0,0) and (5,0), the frames become (10,0) and (15,0).
        /// </summary>
        public void ApplyRelative()
        {
            if (Frames.Count > 0)
            {
                var d = AnimatedObject.Transform.Pivot - (FrameByIndex(0)).Transform.Pivot;
                var d2 = AnimatedObject.Transform.Position - FrameByIndex(0).Transform.Position;
                var d3 = AnimatedObject.Transform.Scale - FrameByIndex(0).Transform.Scale;
                var d4 = AnimatedObject.Transform.Rotation - FrameByIndex(0).Transform.Rotation;
                for (var i = 0; i < Frames.Count; i++)
                {
                    FrameByIndex(i).Transform.Pivot += d;
                    // With a Path, positions are resampled from the spline at each frame's share
                    // of the fill time, and rotation is rebuilt from the spline (or zero) before
                    // the shared rotation delta is added.
                    if (Path != null)
                    {
                        float rot;
                        FrameByIndex(i).Transform.Position =
                            Path.SplinePoints.GetPointByDist(FrameByIndex(i).FrameTime * Path.SplinePoints.Length / GetFillTime(), out rot) *
                            Path.GetFullTransform(true);
                        if (AutoRotate)
                            FrameByIndex(i).Transform.Rotation = -rot;
                        else
                            FrameByIndex(i).Transform.Rotation = 0f;
                    }
                    else
                    {
                        FrameByIndex(i).Transform.Position += d2;
                    }
                    FrameByIndex(i).Transform.Scale += d3;
                    FrameByIndex(i).Transform.Rotation += d4;
                }
            }

            Compile();
        }

        /// <summary>
        /// Replaces all frames with a two-frame move from the current transform at time 0 to the
        /// target position at duration. Both frames hold clones, so neither shares the object's
        /// transform. SetScale and SetRotate follow the same pattern.
        /// </summary>
        public void SetTranslate(Vector to, float duration)
        {
            Frames.Clear();
            _from = NewFrame(0f);
            _from.Transform = AnimatedObject.Transform.CreateClone();
            _to = NewFrame(duration);
            _to.Transform = AnimatedObject.Transform.CreateClone();
            _to.Transform.Position = to;
            Compile();
        }

        public void SetScale(Vector to, float duration)
        {
            Frames.Clear();
            _from = NewFrame(0f);
            _from.Transform = AnimatedObject.Transform.CreateClone();
            _to = NewFrame(duration);
            _to.Transform = AnimatedObject.Transform.CreateClone();
            _to.Transform.Scale = to;
            Compile();
        }

        public void SetRotate(float to, float duration)
        {
            Frames.Clear();
            _from = NewFrame(0f);
            _from.Transform = AnimatedObject.Transform.CreateClone();
            _to = NewFrame(duration);
            _to.Transform = AnimatedObject.Transform.CreateClone();
            _to.Transform.Rotation = to;
            Compile();
        }

        private TransformAnimationFrame _from;
        private TransformAnimationFrame _to;

        /// <summary>
        /// Returns origin when the two ends are equal within 1e-08; otherwise it returns the
        /// weighted sum. For example, from 2, to 6, fromK 0.75 and toK 0.25 give 3.
        /// </summary>
        public float IntrpolateValue(float from, float to, float fromK, float toK, float origin)
        {
            if (MathF.Equal(from, to, 1e-08f))
                return origin;
            return (from * fromK) + (to * toK);
        }

        /// <summary>
        /// A snapshot of the source transform taken by Compile, used as the base when the animation
        /// is neither absolute nor in static time.
        /// </summary>
        private ObjectTransform _sourceOrigin = new ObjectTransform();

        /// <summary>
        /// Compile sets this to the first frame's Transform, and absolute mode uses it as the base.
        /// </summary>
        private ObjectTransform _origin = new ObjectTransform();
        /// <summary>
        /// The offset and container are reused on every frame and pushed to the object each time,
        /// rather than being allocated anew.
        /// </summary>
        private readonly ObjectTransform _offset = new ObjectTransform();
        private readonly AnimationContainer _container = new AnimationContainer();

        private bool _backToFirstFrame = true;
        /// <summary>
        /// Records that the body was not dynamic at start, which makes OnFinish skip the joint
        /// cleanup.
        /// </summary>
        private bool _wasStatic;

        /// <summary>
        /// Rebinds Path to the object with the same name inside the prefab, so Path becomes null if
        /// that object is missing or is not a Spline.
        /// </summary>
        public override void SyncForPrefab(Prefab prefab)
        {
            if (Path == null)
                return;
            var dest = prefab.FindObjectByName(Path.Name) as Spline;
            Path = dest;
        }


        public override void OnStart()
        {
            base.OnStart();
            Compile();
            var pth = Path;
            if (pth != null)
            {
                // The spline's full transform is combined with the inverse of the parent's full
                // transform, so spline points line up with the source's parent space. This matrix
                // is computed only here, so moving the spline after start has no effect.
                _splineTransform = pth.GetFullTransform(true);
                if (Source.Parent != null)
                    _splineTransform *= Source.Parent.GetFullTransform(true).Inverse();
            }

            if (Source.Body != null)
            {
                _wasStatic = !Source.DynamicBody;
                _container.Joint = true;
            }
        }

        public bool BackToFirstFrame
        {
            get { return _backToFirstFrame; }
            set { _backToFirstFrame = value; }
        }

        public override void OnFinish()
        {
            base.OnFinish();
            // In relative, non-static mode with BackToFirstFrame set, the stored offset and
            // rotation are reset to empty and zero.
            if (!Absolute && !StaticTime && _backToFirstFrame)
            {
                _offset.Position = Vector.Empty;
                _offset.Scale = Vector.Empty;
                _offset.Pivot = Vector.Empty;
                _offset.Rotation = 0f;
            }

            // The animation joint is removed only for a body that was dynamic at start and still
            // has a joint, and the container stops requesting one.
            if (Source.Body != null && !_wasStatic && Source.AnimationJoint != null)
            {
                Source.AnimationJoint.Remove();
                Source.AnimationJoint = null;
                _container.Joint = false;
            }
        }

        private Matrix _splineTransform;


        public override bool OnInterpolateFrame(float time, TransformAnimationFrame from, TransformAnimationFrame to, float fromK, float toK)
        {
            if (from == null)
                return false;
            if (to == null)
                return false;

            // Offsets are recomputed only while executing, in static time or when execution is
            // forced; otherwise the previously stored offset is pushed again.
            if (Executing || StaticTime || ForceExcecute)
            {
                var rot = 0f;
                if (Path != null)
                {
                    var spline = Path;
                    if (spline != null)
                    {
                        if (spline.SplinePoints == null)
                            spline.CreateSplinePoints();

                        // Distance along the spline grows in proportion to time: a length of 200
                        // with a fill time of 4 puts time 1 at distance 50. The point is written
                        // to the origin's position, not to the offset.
                        _origin.Position = spline.SplinePoints.GetPointByDist(
                            (time * spline.SplinePoints.Length / GetFillTime()), out rot) * _splineTransform;
                    }
                }
                else
                {
                    // Each segment runs from the origin at its start by the fraction toK of its
                    // own offset. For example, with frames at x 0, 10 and 30, the last frame has
                    // origin 10 and offset 20, so toK 0.5 gives 20.
                    _offset.Position = to.PositionOrigin + (to.PositionOffset) * toK;
                }

                _offset.Scale = to.ScaleOrigin + (to.ScaleOffset) * toK;
                _offset.Pivot = to.PivotOrigin + (to.PivotOffset) * toK;
                // Without a Path, rot stays 0, so AutoRotate then sets rotation 0.
                if (AutoRotate)
                    _offset.Rotation = -rot;
                else
                    _offset.Rotation = to.RotationOrigin + (to.RotationOffset) * toK;
            }
            _container.Offset = _offset;
            _container.Color = (from.Color * fromK) + (to.Color * toK);
            // Static time forces absolute mode even when Absolute is false.
            if (Absolute || StaticTime)
            {
                _container.IsAbsolute = true;
                _container.Origin = _origin;
            }
            else
            {
                _container.IsAbsolute = false;
                _container.Origin = _sourceOrigin;
            }
            _container.RiseEvents = RiseEvents;

            // The depth comes from the object's current Z and the offset adds none, so the
            // animation leaves Z unchanged.
            if (IgnoreZ)
            {
                _container.Origin.PositionZ = AnimatedObject.PositionZ;
                _container.Offset.PositionZ = 0f;
            }
            AnimatedObject.PushAnimation(_container);
            return false;
        }

        /// <summary>
        /// The source snapshot is taken before the first-frame check, so it is refreshed even when
        /// that check returns early. The first frame's origin and offset are cleared, since every
        /// other frame is measured against it.
        /// </summary>
        public void Compile()
        {
            if (Frames.Count == 0)
                return;
            var first = Frames.First() as TransformAnimationFrame;
            _sourceOrigin = Source.Transform.CreateClone();
            if (first == null)
                return;

            _origin = first.Transform;

            first.PositionOrigin = Vector.Empty;
            first.PositionOffset = Vector.Empty;
            first.PivotOrigin = Vector.Empty;
            first.PivotOffset = Vector.Empty;
            first.ScaleOrigin = Vector.Empty;
            first.ScaleOffset = Vector.Empty;
            first.RotationOrigin = 0f;
            first.RotationOffset = 0f;
            var firstColor = first.Color;
            _container.ChangeColor = false;
            // Each frame's origin is the previous origin plus the previous offset, and its offset
            // is its difference from the previous frame. A frame is skipped if it is null or if
            // its predecessor is null. ChangeColor turns on once any frame's color differs from
            // the first frame's color.
            for (var i = 1; i < Frames.Count; i++)
            {
                var current = Frames[i] as TransformAnimationFrame;
                var prev = Frames[i - 1] as TransformAnimationFrame;

                if (current == null)
                    continue;
                if (current.Color.Value != firstColor.Value)
                    _container.ChangeColor = true;
                if (prev == null) continue;
                current.PivotOrigin = prev.PivotOrigin + prev.PivotOffset;
                current.PositionOrigin = prev.PositionOrigin + prev.PositionOffset;
                current.ScaleOrigin = prev.ScaleOrigin + prev.ScaleOffset;
                current.RotationOrigin = prev.RotationOrigin + prev.RotationOffset;

                current.PivotOffset = current.Transform.Pivot - prev.Transform.Pivot;
                current.PositionOffset = current.Transform.Position - prev.Transform.Position;
                current.ScaleOffset = current.Transform.Scale - prev.Transform.Scale;
                current.RotationOffset = current.Transform.Rotation - prev.Transform.Rotation;
            }
        }

        public override Type[] GetSupportedClasses()
        {
            return new[]
                {
                    typeof(SpriteItem), typeof(ParticlesEmitter), typeof(InteractiveCanvas), typeof(Skeleton), typeof(Camera), typeof(Dummy), typeof(TextItem),
                    typeof(MeshSpriteItem)
                };
        }
    }
}
