/*
 * Drives a camera over a level map: dragging pans it within fixed bounds, and releasing lets it
 * glide on with the averaged drag velocity. On load it reads options and sets the bounds around
 * the camera's starting position. It collects level objects sorted by the digits in their names,
 * picks the current and next level from lock and completion variables, and sorts objects on a
 * progress layer by where they fall along a spline path. MoveToNext then pans from the current to
 * the next level while ProgressDisplayer reveals those objects and HeroMover walks the hero along
 * the spline, and the result is saved to package variables. _startExecuting blocks Update and
 * Motion until that sequence ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects.Models.Scenes;

namespace StandartBehaviors.Strongmen.CameraBehaviors
{
    /// <summary>
    /// Motion receives pointer input, Update runs each frame, and Load does the setup. The prepare
    /// message arrives through EventRised, while the other script messages are polled in Update.
    /// </summary>
    public class CameraScrollerBehavior: Behavior<Camera>,IBehaviorSupportType, IMotionBehavior,ILoadBehavior,IUpdateBehavior, IBehaviorEventListener<EventDataScriptMessage>
    {
        /// <summary>
        /// True while MoveToNext runs; Update and Motion return at once, so dragging, gliding and
        /// script messages are ignored until the move finishes.
        /// </summary>
        public bool _startExecuting;

        /// <summary>
        /// Duration handed to the camera translation, ProgressDisplayer and HeroMover; MoveToNext
        /// resets it to 1 each time.
        /// </summary>
        private float _statTime = 1;

        /// <summary>
        /// Set by script messages. While true, drags are dropped and the glide is not applied, but
        /// the stored velocity is kept and resumes once scrolling is enabled again.
        /// </summary>
        private bool _disableScroll;

        /// <summary>
        /// Drag anchor: the window position at press time, and below it the camera position at
        /// press time. Move offsets from these rather than accumulating per-event steps.
        /// </summary>
        private Vector _downPosition = Vector.Empty;
        private Vector _positionCamera = Vector.Empty;
        /// <summary>
        /// The last ten or fewer per-frame camera displacements recorded while dragging; they are
        /// averaged on release.
        /// </summary>
        private readonly Queue<Vector> _velocity = new Queue<Vector>();
        /// <summary>
        /// Camera position on the previous drag frame; null means no sample yet, so the first frame
        /// records no displacement.
        /// </summary>
        private Vector? _lastPosition;
        /// <summary>
        /// Glide velocity in scene units per frame, added to the camera and decayed in Update.
        /// </summary>
        private float _velocityValueX;
        private float _velocityValueY;
        /// <summary>
        /// Clamp rectangle for the camera, computed once in Load.
        /// </summary>
        private readonly Bounds _bounds = new Bounds();
        /// <summary>
        /// True from the first Move until Up; it selects sampling instead of gliding in Update.
        /// </summary>
        private bool _move;
        private string _prevLevel;
        private string _nextLevel;
        private VisualObject _prevLevelObject;
        private VisualObject _nextLevelObject;
        private VisualObject _hero;
        private Layer _layerWithProgress;
        /// <summary>
        /// Fractions along the path for the current and next level; they bound the progress items
        /// collected and the stretch of spline HeroMover walks.
        /// </summary>
        private float _fromProgress;
        private float _toProgress;
        /// <summary>
        /// Event raised after the camera reaches the next level and before the hero starts moving.
        /// </summary>
        private Event _compleatePath;
        private List<VisualObject> _levels = new List<VisualObject>();
        private List<ProgressItem> _progressObjects = new List<ProgressItem>();
        private Vector[] _path;
        private Spline _spline;
        /// <summary>
        /// FindCurrentLevel sets _currenLevel to the last completed level (or the one already
        /// opened) and _actualNextLevel to the furthest unlocked level it reached; MoveToNext pans
        /// between them.
        /// </summary>
        private VisualObject _currenLevel;
        private VisualObject _actualNextLevel;

        private CameraScrollerBehaviorOptions _options;

        private CameraScrollerBehaviorState _state;

        private ISoundSource _soundSource;


        /// <summary>
        /// Reruns the discovery steps of Load without touching options, bounds or the listener
        /// registration.
        /// </summary>
        public void Prepare()
        {
            GetLevels();
            FindHero();
            FindCurrentLevel();
            LoadProgressItems();
            ApplyState();
        }


        /// <summary>
        /// Callers cannot await this; Update fires it and carries on. _startExecuting is set before
        /// the first await, so input is blocked from the very next frame.
        /// </summary>
        public async void MoveToNext()
        {
            _startExecuting = true;
            _statTime = 1;
            // The two are the same when nothing new is unlocked or the move was already recorded
            // through last_opened_level; then only the flag toggles.
            if (_currenLevel != _actualNextLevel)
            {
                _soundSource.Play(true);
                // Snaps the camera to the current level first, so the pan always starts there,
                // wherever the user had scrolled.
                ApplyPosition(_currenLevel.AbsolutePosition);
                // The progress items are revealed alongside the translation over the same
                // duration.
                Scene.AddUpdateObject(new ProgressDisplayer(Scene,_progressObjects, _statTime));
                // The target goes through TestPosition, so the animation ends inside the bounds.
                Sender.TranslateAnimation.SetTranslate(TestPosition(_actualNextLevel.AbsolutePosition), _statTime);
                await Sender.TranslateAnimation.StartAsync();
                _soundSource.Stop();
                if (_statTime > 0)
                {
                    if (_compleatePath != null)
                    {
                        await _compleatePath.Rise(Scene);
                    }

                    if (_hero != null)
                    {
                        // The hero starts only after the camera has arrived and the completion
                        // event has finished. HeroMover is not awaited, so the method continues
                        // straight away.
                        Scene.AddUpdateObject(new HeroMover(_hero, _spline, _fromProgress, _toProgress, _statTime));
                    }
                }
                // Saving the camera position and the next level's name means the next
                // FindCurrentLevel finds a matching last_opened_level and makes this level
                // current, so the same move is not replayed.
                ApplyPosition(_actualNextLevel.AbsolutePosition, true);
                Package.SetVariable("last_opened_level", _actualNextLevel.Name);
                Package.SaveVariables();
            }
            _startExecuting = false;
        }

        public void Update(UpdateArgs e)
        {
            if (_startExecuting)
            {
                return;
            }
            // Script messages other than the prepare message are polled here each frame.
            var message = Scene.BehaviorEventsManager.ListenEvent<EventDataScriptMessage>(this);
            if (message != null)
            {
                if (message.Message == "ScriptMessageMoveProgress")
                {
                    FindCurrentLevel();
                    LoadProgressItems();
                    MoveToNext();
                }
                else if (message.Message == "ScriptMessageDisableCameraScroll")
                {
                    _disableScroll = true;
                }
                else if (message.Message == "ScriptMessageEnableCameraScroll")
                {
                    _disableScroll = false;
                }
            }
            if (_move)
            {
                var curPos = Sender.AbsolutePosition;
                if (_lastPosition != null)
                {
                    // Displacement since the previous frame; averaging these on release gives the
                    // glide velocity.
                    _velocity.Enqueue(curPos - _lastPosition.Value);
                    // Only the most recent samples are kept, so the release velocity reflects the
                    // end of the drag.
                    while (_velocity.Count > 10)
                    {
                        _velocity.Dequeue();
                    }
                }
                _lastPosition = curPos;
            }
            else if(!_disableScroll)
            {
                var x = _velocityValueX;
                var y = _velocityValueY;

                var v = MathF.Sqrt(x*x + y*y);
                // The glide stops once its speed falls to 0.01 or below.
                if (v > 0.01f)
                {
                    Vector c = new Vector(x, y);
                    var d = Sender.AbsolutePosition + c;
                    ApplyPosition(d);
                    // The decay term scales with e.Time, so the slowdown per frame follows the
                    // frame's duration.
                    var a = (Vector.Abs(c.Normalize() * 2 * e.Time));
                    c -= a*c;
                    _velocityValueX = c.x;
                    _velocityValueY = c.y;
                    
                }
                // Clearing the sample means the next drag starts without a stale displacement.
                _lastPosition = null;
            }
        }

        public bool SupportType(Type type)
        {
            return type == typeof(Camera);
        }

        /// <summary>
        /// Clamps one axis; ApplyState uses these to set PositionX and PositionY separately.
        /// </summary>
        private float TestBoundsX(float x)
        {
            if (x < _bounds.Min.x)
            {
                x = _bounds.Min.x;
            }
            if (x > _bounds.Max.x)
            {
                x = _bounds.Max.x;
            }
            return x;
        }

        private float TestBoundsY(float y)
        {
            if (y < _bounds.Min.y)
            {
                y = _bounds.Min.y;
            }
            if (y > _bounds.Max.y)
            {
                y = _bounds.Max.y;
            }
            return y;
        }


        /// <summary>
        /// Keeps the camera's current Z and clamps x and y, e.g. bounds x from -100 to 300 turn a
        /// requested x of -150 into -100.
        /// </summary>
        private Vector TestPosition(Vector newPos)
        {
            newPos.Z = Sender.AbsolutePosition.Z;
            if (newPos.x < _bounds.Min.x)
            {
                newPos.x = _bounds.Min.x;
            }
            if (newPos.x > _bounds.Max.x)
            {
                newPos.x = _bounds.Max.x;
            }
            if (newPos.y < _bounds.Min.y)
            {
                newPos.y = _bounds.Min.y;
            }
            if (newPos.y > _bounds.Max.y)
            {
                newPos.y = _bounds.Max.y;
            }
            return newPos;
        }

        /// <summary>
        /// A level is locked if any matching variable's current value reads "true", ignoring case;
        /// null values are skipped.
        /// </summary>
        private bool IsLevelLocked(VisualObject level)
        {
            var findVariables = level.Components.OfType<EntityVariable>().Where(c => c.Name == _options.LocalVariableLevelLocked).ToArray();
            foreach (var findVariable in findVariables)
            {
                var o = level.GetVariable(findVariable.Name);
                if (o == null)
                {
                    continue;
                }

                var sValue = o.ToString().ToLower();
                if (sValue == "true")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The variable's value is the level's name, and completion is looked up package-wide under
        /// "level_compleate_" plus that name, e.g. "forest" checks "level_compleate_forest".
        /// </summary>
        private bool IsLevelCompleate(VisualObject level)
        {
            var findVariables = level.Components.OfType<EntityVariable>().Where(c => c.Name == _options.LocalVariableLevelName).ToArray();
            foreach (var findVariable in findVariables)
            {
                var name = findVariable.Value;
                var o = Package.GetVariable("level_compleate_" + name);
                if (o != null)
                {
                    if (o.ToString().ToLower() == "true")
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Every camera move goes through here so clamping always applies; save also persists the
        /// final position.
        /// </summary>
        private void ApplyPosition(Vector newPos,bool save = false)
        {
            Sender.AbsolutePosition = TestPosition(newPos);
            if (save)
            {
                Package.SetVariable("last_camera_position", Sender.AbsolutePosition);
                Package.SaveVariables();
            }
        }

        public void Motion(MotionArgs e)
        {
            if (_startExecuting)
            {
                return;
            }
            if (_disableScroll)
            {
                _move = false;
                return;
            }
            if (e.MotionInfo.Type == MotionType.Down)
            {
                // The press resets the velocity, so a tap stops a running glide.
                _downPosition = e.MotionInfo.PositionWindow;
                _positionCamera = Sender.AbsolutePosition;
                _velocity.Clear();
                _velocityValueX = 0;
                _velocityValueY = 0;
                _lastPosition = null;
            }
            else if (e.MotionInfo.Type == MotionType.Move)
            {
                // The offset is measured from the press point, not the previous event, so camera =
                // anchor - offset does not drift.
                var delta = e.MotionInfo.PositionWindow - _downPosition;
                // Y is negated, flipping the vertical axis relative to window coordinates.
                delta.Y = -delta.Y;

                delta.Z = 0;
                var newPos = _positionCamera - delta;
                ApplyPosition(newPos);
                // A drag longer than 10 units is marked handled, so shorter touches stay
                // unhandled; on release the threshold is 30.
                if (delta.GetLength() > 10)
                {
                    e.Handled = true;
                }
                _move = true;
            }
            else if (e.MotionInfo.Type == MotionType.Up)
            {
                var delta = e.MotionInfo.PositionWindow - _downPosition;
                delta.Y = -delta.Y;

                delta.Z = 0;
                if (delta.GetLength() > 30)
                {
                    e.Handled = true;
                }
                _move = false;

                // Average of the sampled displacements; with no samples it stays zero and no glide
                // starts. E.g. samples (2,0) and (4,0) give (3,0).
                var average = Vector.Empty;
                foreach (var vector in _velocity)
                {
                    average += vector;
                }
                if (_velocity.Count > 0)
                {
                    average /= _velocity.Count;
                }
                _velocityValueX = average.x;
                _velocityValueY = average.y;
                _velocity.Clear();
                _lastPosition = null;
            }
        }

        /// <summary>
        /// Returns the first level whose level-name variable equals sceneName, or null if there is
        /// none.
        /// </summary>
        public VisualObject FindLevel(string sceneName)
        {
            return _levels.FirstOrDefault(l => l.Components.OfType<EntityVariable>().Where(c => c.Name == _options.LocalVariableLevelName).Any(v => v.Value == sceneName));
        }

        public void GetLevels()
        {
            Scene.Foreach(o =>
            {
                if (!(o is VisualObject v))
                {
                    return;
                }
                // Any visual object carrying a variable with the configured level-name is treated
                // as a level.
                var findVariables = v.Components.OfType<EntityVariable>().Where(c => c.Name == _options.LocalVariableLevelName).ToArray();
                if (findVariables.Length > 0)
                {
                    _levels.Add(v);
                }
            }, ForeachMode.None);

            // The sort key is every digit in the name, in order, put in front of "0": "Level12"
            // gives "012", which is 12; "A1B2" also gives 12; and a name with no digits gives 0.
            // OrderBy is stable, so ties keep scene order.
            _levels = _levels.OrderBy(l =>
            {
                var sLevel = "0";
                for (int i = l.Name.Length - 1; i >= 0; i--)
                {
                    var c = l.Name[i];
                    // ReSharper disable once SwitchStatementMissingSomeCases
                    switch (c)
                    {
                        case '0':
                        case '1':
                        case '2':
                        case '3':
                        case '4':
                        case '5':
                        case '6':
                        case '7':
                        case '8':
                        case '9':
                            sLevel = c + sLevel;
                            break;
                    }
                }
                return int.Parse(sLevel);
            }).ToList();
        }

        /// <summary>
        /// The camera is clamped per axis, but the hero is placed exactly on the level; RiseChanged
        /// tells the hero its position changed.
        /// </summary>
        public void ApplyState()
        {
            if (_currenLevel != null)
            {
                var pos = _currenLevel.AbsolutePosition;
                Sender.PositionX = TestBoundsX(pos.x);
                Sender.PositionY = TestBoundsY(pos.y);
                if (_hero != null)
                {
                    _hero.PositionX = pos.x;
                    _hero.PositionY = pos.y;
                    _hero.RiseChanged();
                }
            }
        }

        public void FindHero()
        {
            // May be null; every use of _hero checks for that.
            _hero = Scene.FindObjectByName(_options.HeroObjectName);
        }

        /// <summary>
        /// Walks the sorted levels, e.g. 1 and 2 completed, 3 not, 4 locked gives current 2 and
        /// next 3. If all are completed and unlocked, both become the last level.
        /// </summary>
        public void FindCurrentLevel()
        {
            foreach (var l in _levels)
            {
                if (IsLevelLocked(l))
                {
                    // The first locked level ends the walk, and it is never chosen.
                    break;
                }
                _actualNextLevel = l;
                if (!IsLevelCompleate(l))
                {
                    break;
                }
                _currenLevel = l;
            }

            // The first level is locked; the fields are not cleared first, so they keep any
            // earlier values.
            if (_actualNextLevel == null)
            {
                return;
            }

            // The first level is not completed yet, so current and next are the same and
            // MoveToNext does no pan.
            if (_currenLevel == null)
            {
                _currenLevel = _actualNextLevel;
            }

            // A stored value that is not a string reads as null here.
            var lastOpenLevelName = Package.GetVariable("last_opened_level") as string;
            if (lastOpenLevelName == _actualNextLevel.Name)
            {
                _currenLevel = _actualNextLevel;
            }
        }

        /// <summary>
        /// Needs the current and next level already found, because their positions fix the range of
        /// items to reveal.
        /// </summary>
        public void LoadProgressItems()
        {
            _layerWithProgress = Scene.FindLayerByPath(_options.LayerWithProgress);
            _progressObjects.Clear();
            if (_layerWithProgress != null&& _options.Path!=null)
            {
                _spline = _options.Path;
                _spline.Load();
                // The spline vertices are transformed into world space, so projections compare
                // with AbsolutePosition values.
                var path = _path = _options.Path.GetFullTransform(true).TransformVectors(_options.Path.SplinePoints.GetVertexes());
                _fromProgress = 0;
                _toProgress = 0;
                if (_currenLevel != null)
                {
                    _fromProgress = PolylineHelper.GetProjectionPercent(path, _currenLevel.AbsolutePosition);
                }
                if (_actualNextLevel != null)
                {
                    _toProgress = PolylineHelper.GetProjectionPercent(path, _actualNextLevel.AbsolutePosition);
                }
                foreach (var visualObject in _layerWithProgress.Objects)
                {
                    var percent = PolylineHelper.GetProjectionPercent(path, visualObject.AbsolutePosition);
                    //Это мы потом анимируем
                    visualObject.Visible = percent <= _fromProgress;
                    // Both ends are inclusive, so an item exactly at the current progress is
                    // already visible and is also queued.
                    if (percent >= _fromProgress && percent <= _toProgress)
                    {
                        _progressObjects.Add(new ProgressItem{Item = visualObject,Value = percent });
                    }
                }

                // Sorted by path fraction so ProgressDisplayer reveals them in path order.
                _progressObjects = _progressObjects.OrderBy(o => o.Value).ToList();
            }
        }

        public void Load(LoadArgs e)
        {
            // Defaults are used when the camera has no options of this type.
            _options = Sender.BehaviorOptions as CameraScrollerBehaviorOptions ?? new CameraScrollerBehaviorOptions();
            _soundSource = SoundSourceFactory.CreateSoundSource(_options.SoundSourcePath);
            _compleatePath = _options.CompleatePath;
            // Narrows horizontal bounds when the screen is wider than OriginViewPortWidth; e.g.
            // OriginViewPortWidth 800 and Width 1000 gives 1 - 0.2*1.3 = 0.74.
            float widthFactor = 1f - (1 - (Sender.OriginViewPortWidth / Sender.Width)) * 1.3f;
            // The bounds are offsets from the camera's position at load time, so later camera
            // moves do not shift them.
            _bounds.Min = Sender.AbsolutePosition + new Vector(_options.DistanceLeft * widthFactor, _options.DistanceBottom );
            _bounds.Max = Sender.AbsolutePosition + new Vector(_options.DistanceRight * widthFactor, _options.DistanceTop );
            GetLevels();
            FindHero();
            FindCurrentLevel();
            LoadProgressItems();
            ApplyState();
            Scene.BehaviorEventsManager.AddEventListener(this);
        }

        public void EventRised(BehaviorEventArgs<EventDataScriptMessage> data)
        {
            // Only the prepare message is handled here; the others go through Update.
            if (data.Data.Message == "ScriptMessagePrepareProgress")
            {
                Prepare();
            }
        }
    }
}
