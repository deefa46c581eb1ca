/*
 * Base for keyframe animations on a VisualObject. It keeps a list of frames sorted by time,
 * advances a clock on each update, finds the frames around the current time and has the subclass
 * blend them. Start creates a ScriptCommandState, locks interactions if BlockInteractions is set
 * and registers with the scene's update list. Update then advances ActualTime by TimeScale and
 * wraps when Circled. Otherwise, at the end it applies the final frame, calls OnFinish and marks
 * the state as no longer executing. Each time playback enters a frame, that frame can play a sound
 * and raise its event once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenriNex.Core;
using RenriNex.Engine.Graphics.GeometryTree;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Events;
using RenriNex.Script;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Components.Attributes;
using RenriNex.Objects.Models.Resources;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace RenriNex.Objects.Models.Components.Animations
{
    [GenerateBooster]
    public abstract class BasicAnimation : ObjectComponent<VisualObject>, IFrameId
    {
        /// <summary>
        /// Kept in ascending Time order by FillFramesDictionary after every add, remove and load,
        /// and the scan in ApplyFrame depends on that order.
        /// </summary>
        public List<BasicAnimationFrame> Frames = new List<BasicAnimationFrame>();
        private bool _paused;
        /// <summary>
        /// Editor selection; GetResources also renews the sound of this frame.
        /// </summary>
        private BasicAnimationFrame _selected;
        public EventHandler SelectionChanged;
        private float _timeScale = 1;
        private bool _riseEvents = true;
        /// <summary>
        /// The frame whose sound and event fired last. It is cleared in OnStart, so the frame at
        /// the start time fires again when the animation restarts.
        /// </summary>
        private BasicAnimationFrame _lastFrame;

        public bool StaticTime;

        /// <summary>
        /// Time of the last frame, recorded on each executing Update and read by ReverseTime.
        /// OverrideDuration is not included.
        /// </summary>
        private float _fullTime;

        protected bool ForceExcecute;

        /// <summary>
        /// Handed to callers by StartAsync and GetState. It is null before the first Start and
        /// after FinishState, and Executing reads it.
        /// </summary>
        private ScriptCommandState _startState;

        private bool _circled;

        /// <summary>
        /// Subclasses build a frame at the given time. AddFrame then updates the new frame from
        /// Source before inserting it.
        /// </summary>
        public abstract BasicAnimationFrame DoCreateFrame(float time);

        /// <summary>
        /// Returns true when the object changed, which makes ApplyFrame call Change.
        /// </summary>
        public abstract bool InterpolateFrame(float time, BasicAnimationFrame from, BasicAnimationFrame to, float fromK, float toK);

        public virtual AnimationMarker[] GetMarkers()
        {
            return new AnimationMarker[0];
        }

        public IEnumerable<Resource> GetResources(DataPackage package)
        {
            var res = new List<Resource>();
            foreach (var f in Frames)
            {
                res.AddRange(f.GetResources(package));
            }
            return res;
        }

        public override void UpdateResourceLink(Resource resource)
        {
            foreach (var f in Frames)
            {
                f.UpdateResourceLink(resource);
            }
        }

        public override void UpdateResourceValue(UpdateResourceValueArgs e)
        {
            foreach (var f in Frames)
            {
                f.UpdateResourceValue(e);
            }
        }

        public override void OnRemoveResource(Resource resource)
        {
            foreach (var f in Frames)
            {
                f.OnRemoveResource(resource);
            }
        }

        public override void OnUpdateResource(Resource resource)
        {
            foreach (var f in Frames)
            {
                f.OnUpdateResource(resource);
            }
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("BlockInteractions")]
        [BranoniaDescription("BlockInteractions description")]
        [BranoniaCategory("Basic animation")]
        public bool BlockInteractions
        { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("TimeScale")]
        [BranoniaDescription("TimeScale description")]
        [BranoniaCategory("Basic animation")]
        public float TimeScale
        {
            get { return _timeScale; }
            set { _timeScale = value; }
        }

        [BranoniaDescription("AutoPlay description")]
        [BranoniaCategory("Basic animation")]
        [BranoniaDisplayName("AutoPlay")]
        [BranoniaBrowsable(true)]
        public bool AutoPlay { get; set; }

        [BranoniaBrowsable(false)]
        public BasicAnimationFrame Selected
        {
            get
            {
                
                return _selected;
            }
            // Raises SelectionChanged on every assignment, even when the value is the same.
            set
            {
                _selected = value;
                if (SelectionChanged != null)
                {
                    SelectionChanged(this, new EventArgs());
                }
            }
        }

        [BranoniaBrowsable(false)]
        public virtual float OverrideDuration
        {
            get
            {
                return 0;
            }
        }

        [BranoniaDescription("Circled description")]
        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("Circled")]
        [BranoniaCategory("Basic animation")]
        public bool Circled
        {
            get { return _circled;}
            set
            {
                _circled = value;
            }
        }

        [BranoniaBrowsable(true)]
        [BranoniaDisplayName("Reversed")]
        [BranoniaDescription("Reversed description")]
        [BranoniaCategory("Basic animation")]
        public bool Reversed { get; set; }

        public virtual void OnStart()
        {
            _lastFrame = null;

        }

        /// <summary>
        /// The field is cleared before the flag is set, so Executing reports false through its null
        /// check, and a caller still holding the state sees IsExecuting become false.
        /// </summary>
        public void FinishState()
        {
            var s = _startState;
            _startState = null;
            if (s != null)
            {
                s.IsExecuting=false;
            }
        }

        /// <summary>
        /// Releases the locks that Start set. The collider is rebuilt only when BlockInteractions
        /// had suspended colliding.
        /// </summary>
        public virtual void OnFinish()
        {
                Source.InteractionsLock = false;
                Source.SuspendColliding = false;
                if (BlockInteractions)
                {
                    Source.DoUpdateCollider();
                }
        }

        public virtual void DoSelectFrame(BasicAnimationFrame newSelection)
        {

        }

        /// <summary>
        /// The Selected setter raises SelectionChanged first, then the subclass hook runs, then
        /// Source is notified.
        /// </summary>
        public void SelectFrame(BasicAnimationFrame newSelection)
        {
            Selected = newSelection;
            DoSelectFrame(newSelection);
            Source.RiseChanged();
        }

        /// <summary>
        /// With the default NaN, the new frame goes 0.1 after the last frame, or at 0 when the list
        /// is empty. For example, a last frame at 1.5 gives 1.6. FillFramesDictionary re-sorts
        /// between the before and after events.
        /// </summary>
        public BasicAnimationFrame AddFrame(float time = float.NaN)
        {
            if (Frames == null)
            {
                Frames = new List<BasicAnimationFrame>();
            }
            if (float.IsNaN(time))
            {
                var last = Frames.LastOrDefault();
                if (last == null)
                {
                    time = 0;
                }
                else
                {
                    time = last.Time + 0.1f;
                }
            }

            var newFrame = DoCreateFrame(time);
            newFrame.Update(Source);
            Package.RiseEvents(this, newFrame, Package.Delegate.Others.Add, Package.Delegate.Others.AddOrRemove);
            Frames.Add(newFrame);
            FillFramesDictionary();
            Package.RiseEvents(this, newFrame, Package.Delegate.Others.Added, Package.Delegate.Others.AddedOrRemoved);
            return newFrame;
        }

        /// <summary>
        /// Calls frame.Update with Source, wrapped in the Change and Changed events.
        /// </summary>
        public void UpdateFrame(BasicAnimationFrame frame)
        {
            Package.RiseEvents(this, frame, Package.Delegate.Others.Change);
            frame.Update((VisualObject)Source);
            Package.RiseEvents(this, frame, Package.Delegate.Others.Changed);
        }

        /// <summary>
        /// Mirror of AddFrame: the remove events come before the list changes and the removed
        /// events after it.
        /// </summary>
        public void RemovaFrame(BasicAnimationFrame frame)
        {
            Package.RiseEvents(this, frame, Package.Delegate.Others.Remove, Package.Delegate.Others.AddOrRemove);
            Frames.Remove(frame);
            FillFramesDictionary();
            Package.RiseEvents(this, frame, Package.Delegate.Others.Removed, Package.Delegate.Others.AddedOrRemoved);
        }

        /// <summary>
        /// Each sound is renewed against the package before it is listed. If the selected frame is
        /// also in Frames, its sound appears twice.
        /// </summary>
        public override IEnumerable<Resource> GetResources()
        {
            var resources = new List<Resource>();
            foreach (var frame in Frames)
            {
                if (frame.Sound != null)
                {
                    Resource.Renew(ref frame.SoundInternal, Source.Package);
                    resources.Add(frame.Sound);
                }
            }
            if (_selected != null && _selected.Sound != null)
            {
                Resource.Renew(ref _selected.SoundInternal, Source.Package);
                resources.Add(_selected.Sound);
            }
            return resources;
        }

        /// <summary>
        /// Setting RiseEvents to false suppresses the change notification to Source.
        /// </summary>
        public virtual void Change()
        {
            if (RiseEvents)
            {
                Source.RiseChanged();
            }
        }

        [BranoniaPropertyIgnore]
        [BranoniaBrowsable(false)]
        public bool RiseEvents
        {
            get
            {
                return _riseEvents;
            }
            set
            {
                _riseEvents = value;
            }
        }

        /// <summary>
        /// Blends the frame at or before time with the one after it. For example, with frames at 0,
        /// 1 and 3, a time of 2 gives from=1 and to=3, a span of 2 and a raw fraction of 0.5, which
        /// frameFrom.Interpolator then eases into toK.
        /// </summary>
        public virtual void ApplyFrame(float time, bool playsScriptsAndSounds = true)
        {
            BasicAnimationFrame frameFrom = null;
            BasicAnimationFrame frameTo = null;
            for (var index = 0; index < Frames.Count; index++)
            {
                var frame = Frames[index];
                if (frame.Time > time) break;
                frameFrom = frame;
                // Past the last frame, both ends are the last frame.
                frameTo = index == Frames.Count - 1 ? frame : Frames[index + 1];
            }
            // A time before the first frame leaves both ends null, so the first frame is held.
            if (frameFrom == null || frameTo == null)
            {
                frameFrom = frameTo = Frames.FirstOrDefault();
            }
            // No frames at all: BasicAnimation.Empty stands in for both ends.
            if (frameFrom == null)
            {
                frameFrom = frameTo = BasicAnimationFrame.Empty;
            }
            var absoluteTime = frameTo.Time - frameFrom.Time;
            var toK = 1f;
            var fromK = 0f;
            // A zero span happens with a single frame, past the last frame, or with duplicate
            // times.
            if (!RenriNex.Mathematics.MathF.Equal(absoluteTime,0f,1e-08f))
            {               
                toK = frameFrom.Interpolator.Interpolate((time - frameFrom.Time) / absoluteTime);               
                fromK = 1f - toK;
            }
            else
            {
                // For example, a single frame with duration 2 at time 0.5 gives toK =
                // Interpolate(0.25). With no duration, toK stays 1 and frameTo gets full weight.
                var duration = OverrideDuration;
                if (!RenriNex.Mathematics.MathF.Equal(duration, 0f, 1e-08f))
                {
                     toK = frameFrom.Interpolator.Interpolate(time / duration);
                    fromK = 1f - toK;
                }


            }
            var change = InterpolateFrame(time, frameFrom, frameTo, fromK, toK);
            if (change)
            {
                Change();
            }
            // When Reversed, the frame being entered is the later one of the pair.
            var frameToReal= Reversed ? frameTo : frameFrom;
            // Fires only when the frame changes, so a frame's sound and event happen once per
            // entry, not once per tick.
            if (frameToReal != _lastFrame)
            {
                if (frameToReal.Sound != null & playsScriptsAndSounds)
                {
                    Package.SoundPlayer.PlayEffect(frameToReal.Sound, false);
                }
                if (frameToReal.CloseIn != null & playsScriptsAndSounds)
                {
                    frameToReal.CloseIn.Rise((RenriNex.Objects.Models.Abstracts.BasicSceneObject)Source);
                }             
            }
            _lastFrame = frameToReal;
        }

        [BranoniaBrowsable(false)]
        [BranoniaPropertyIgnore]
        public float ActualTime { get; protected set; }

        public virtual void SetActualTime(float time)
        {
            ActualTime = time;
        }

        /// <summary>
        /// Same length rule as Update. For example, with OverrideDuration 0 and frames up to 2.5,
        /// the result is 2.5.
        /// </summary>
        public float GetFillTime()
        {
            var fullTime = 0f;
            if (OverrideDuration > 0)
            {
                fullTime = OverrideDuration;
            }
            else if (Frames.Count > 0)
            {
                fullTime = Frames.Last().Time;
            }
            return fullTime;
        }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Basic animation")]
        [BranoniaDescription("UpdateInvisible description")]
        [BranoniaDisplayName("UpdateInvisible")]
        public bool UpdateInvisible
        { get; set; }

        /// <summary>
        /// time is the elapsed time since the last call. The method does nothing unless a state
        /// from Start is still executing.
        /// </summary>
        public override void Update(float time)
        {
            if (!Executing) return;    
            var timeMax = 0f;
            if (Frames.Count > 0)
            {
                timeMax = Frames.Last().Time;
            }
            _fullTime = timeMax;
            if (OverrideDuration > 0)
            {
                timeMax = OverrideDuration;
            }
            // When Circled, the clock wraps: a timeMax of 2 and an ActualTime of 2.3 give 0.3. A
            // zero length resets to 0, because % 0 would give NaN.
            if (ActualTime > timeMax)
            {
                if (Circled)
                {
                    if (RenriNex.Mathematics.MathF.Equal(timeMax, 0, 1e-08f))
                    {
                        ActualTime = 0;
                    }
                    else
                    {
                        ActualTime %= timeMax;
                    }
                }
                else
                {
                    // Non-looping end: unregister, snap to the end (or to 0 when Reversed), apply
                    // that frame with sounds, release the locks, end the state, and skip the clock
                    // advance.
                    RemoveUpdateObject();
                    ActualTime = timeMax;
                    if (Reversed) ActualTime = 0;
                    ApplyFrame(ActualTime, true);
                    OnFinish();                    
                    FinishState();
                    return;
                }
            }
            // ActualTime always counts forward. Reversed playback mirrors it only for this apply
            // and then restores it. For example, with timeMax 3 and ActualTime 1, the frame at 2
            // is applied.
            var t = ActualTime;
            if (Reversed) ActualTime = timeMax - ActualTime;
            // A disabled object shows no frame change, but its clock still advances.
            if (Object.IsEnabled)
                ApplyFrame(ActualTime, true);
            ActualTime = t;
            // A TimeScale of 0.5 plays at half speed.
            ActualTime += time * TimeScale;
        }

        public void RemoveFromUpdateList()
        {
            RemoveUpdateObject();
        }

        public void AddToUpdateList()
        {
            AddUpdateObject();
        }

        /// <summary>
        /// Requires Source.Scene to be set; unlike RemoveUpdateObject, it has no null check.
        /// </summary>
        private void AddUpdateObject()
        {
            Source.Scene.AddUpdateObject(this);
        }

        private void RemoveUpdateObject()
        {
            if (Source.Scene != null)
                Source.Scene.RemoveUpdateObject(this);
        }
        public void SetForceExcecute(bool value)
        {
            ForceExcecute = value;
        }

        [BranoniaBrowsable(false)]
        public bool Executing
        {
            get
            {
                if (_startState == null)
                {
                    return false;
                }
                return _startState.IsExecuting;
            }
        }

        protected BasicAnimation()
        {
           
        }

        /// <summary>
        /// OrderBy is stable, so frames with equal times keep their insertion order. The list is
        /// replaced, so any reference held to the old list stops tracking Frames.
        /// </summary>
        private void FillFramesDictionary()
        {
            Frames = Frames.OrderBy(f => f.Time).ToList();
        }

        /// <summary>
        /// The returned state turns IsExecuting false when the animation finishes, is stopped, or
        /// is started again.
        /// </summary>
        [BranoniaBrowsable(true)]
        public ScriptCommandState StartAsync()
        {
            Start();
            return _startState;
        }

        [BranoniaBrowsable(true)]
        public ScriptCommandState StartAsync(float time)
        {
            Start(time);
            return _startState;
        }

        public override void Load(LoadArgs args)
        {
            base.Load(args);
            FillFramesDictionary();
        }

        /// <summary>
        /// An earlier run's state is marked ended before being replaced. When AllowStartPaused is
        /// set and the animation is paused, everything is prepared but not registered until Resume.
        /// Start does not clear the paused flag.
        /// </summary>
        [BranoniaBrowsable(true)]
        public virtual void Start(float time = 0)
        {
            if (_startState != null)
            {
                _startState.IsExecuting = false;
            }
            _startState = new ScriptCommandState();
            _startState.IsExecuting = true;
            Source.InteractionsLock = BlockInteractions;
            Source.SuspendColliding = BlockInteractions;
            ActualTime = time;
            if (!AllowStartPaused)
            {
                AddUpdateObject();
            }
            else if (!_paused)
            {
                AddUpdateObject();
            }
            OnStart();
        }

        public bool AllowStartPaused { get; set; }

        public ScriptCommandState GetState()
        {
            return _startState;
        }

        /// <summary>
        /// Resets the clock and ends the run, and the object keeps whatever frame it last showed.
        /// </summary>
        [BranoniaBrowsable(true)]
        public void Stop()
        {
            ActualTime = 0;
            RemoveUpdateObject();
            OnFinish();
            FinishState();
        }

        [BranoniaBrowsable(true)]
        public void Stop(bool rollToFirstFrame)
        {
            ActualTime = 0;
            RemoveUpdateObject();
            OnFinish();
            if (rollToFirstFrame)
            {
                // Uses the default playsScriptsAndSounds, so the sound and event of frame 0 can
                // fire here.
                ApplyFrame(0);
            }
            FinishState();
        }

        [BranoniaBrowsable(true)]
        public void Pause()
        {
            _paused = true;
            RemoveUpdateObject();
        }

        [BranoniaBrowsable(true)]
        public void Resume()
        {
            _paused = false;
            AddUpdateObject();
        }

        [BranoniaBrowsable(true)]
        public void StartFrom(float time)
        {
            ActualTime = time;
            AddUpdateObject();
        }

        public void Build()
        {

        }

        [BranoniaBrowsable(false)]
        public float Length
        {
            get
            {
                return 0f;
            }
        }

        /// <summary>
        /// Mirrors the clock around the last frame's time seen by Update. For example, with
        /// _fullTime 4, an ActualTime of 1 becomes 3. _fullTime is 0 until the first executing
        /// Update.
        /// </summary>
        public void ReverseTime()
        {
            ActualTime = _fullTime - ActualTime;
        }

        /// <summary>
        /// One entry per frame, including frames whose CloseIn is null.
        /// </summary>
        public override IEnumerable<Event> GetEvents()
        {
            return Frames.Select(f => f.CloseIn);
        }

        public int FrameId
        {
            get
            {
                return Source.FrameId;
            }
        }
    }
}
