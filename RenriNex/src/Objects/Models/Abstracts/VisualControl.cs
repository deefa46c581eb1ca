/*
 * Routes pointer input for a control. Motion takes a scene motion into object space and calls
 * RiseDown, RiseUp or RiseMove. Each of these asks the overridable hook, the MotionDelegate, the
 * runtime handler and the script event, in that order, and ORs together whether any of them
 * handled it. A private _moving flag links a Move to a later Up or loss of input, so that
 * OnEndMove runs once per move. Drag and receiver events are raised by outside callers with
 * dictionaries built by CreateParameters, and scripts can wait for an event through the awaiter
 * queue.
 */
using System;
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Objects.Models.Abstracts
{
    /// <summary>
    /// A visual object that takes pointer input: Up/Down/Move events, the drag and drop layer
    /// (receivers, limits, pinch scale and rotation) and the hooks its subclasses override.
    /// </summary>
    public abstract class VisualControl : VisualObject
    {
        /// <summary>
        /// Keys of the parameter dictionary given to script events: the three positions for every
        /// event, plus the start position for Drag.
        /// </summary>
        public const string PositionWindowParameterKey = "PositionWindow";
        public const string PositionSceneParameterKey = "PositionScene";
        public const string PositionObjectParameterKey = "PositionObject";
        public const string StartPositionParameterKey = "StartPosition";

        /// <summary>
        /// Bounds of what a render updater draws, set by RenderUpdater.SetBounds.
        /// </summary>
        protected Bounds om = new Bounds();

        private List<DragReceiver> _dragReceivers = new List<DragReceiver>();
        private readonly EventAwaiters _awaiters = new EventAwaiters();
        /// <summary>
        /// Set by RiseMove and cleared by RiseDown, RiseUp and RiseMotionUnhandled. RiseUp and
        /// RiseMotionUnhandled read it to know that a move happened and that OnEndMove is still
        /// owed.
        /// </summary>
        private bool _moving;

        protected VisualControl()
        {
            // Auto-properties start at 0, so each constructor sets the scale limits to the
            // declared defaults of 0.5 and 2.
            MinDragScale = 0.5f;
            MaxDragScale = 2f;
        }

        protected VisualControl(Layer layer, string name)
            : base(layer, name)
        {
            MinDragScale = 0.5f;
            MaxDragScale = 2f;
        }

        #region Events

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Events")]
        [BranoniaDisplayName("Up")]
        [BranoniaDescription("Up description")]
        [BranoniaUrl]
        public Event Up { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Events")]
        [BranoniaDisplayName("Down")]
        [BranoniaDescription("Down description")]
        [BranoniaUrl]
        public Event Down { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Events")]
        [BranoniaDisplayName("Move")]
        [BranoniaDescription("Move description")]
        [BranoniaUrl]
        public Event Move { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Drag events")]
        [BranoniaDisplayName("Drag")]
        [BranoniaDescription("Drag description")]
        [BranoniaUrl]
        public Event Drag { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Drag events")]
        [BranoniaDisplayName("DragStart")]
        [BranoniaDescription("DragStart description")]
        [BranoniaUrl]
        public Event DragStart { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Drag events")]
        [BranoniaDisplayName("DragEnd")]
        [BranoniaDescription("DragEnd description")]
        [BranoniaUrl]
        public Event DragEnd { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Drag events")]
        [BranoniaDisplayName("EnterReceiver")]
        [BranoniaDescription("EnterReceiver description")]
        [BranoniaUrl]
        public Event EnterReceiver { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Drag events")]
        [BranoniaDisplayName("LeaveReceiver")]
        [BranoniaDescription("LeaveReceiver description")]
        [BranoniaUrl]
        public Event LeaveReceiver { get; set; }

        #endregion

        #region Drag properties

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Drag and drop")]
        [BranoniaDisplayName("Draggable")]
        [BranoniaDescription("Draggable description")]
        public bool Draggable { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Drag and drop")]
        [BranoniaDisplayName("DragMode")]
        [BranoniaDescription("DragMode description")]
        public DragMode DragMode { get; set; }

        [BranoniaBrowsable(false)]
        public List<DragReceiver> DragReceiversData
        {
            get { return _dragReceivers; }
            // A null list is replaced with an empty one, so DragReceivers never returns null.
            set { _dragReceivers = value ?? new List<DragReceiver>(); }
        }

        /// <summary>
        /// The receivers this control may be dropped on, looked up by object name.
        /// </summary>
        [BranoniaPropertyIgnore]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Drag and drop")]
        [BranoniaDisplayName("DragReceivers")]
        [BranoniaDescription("DragReceivers description")]
        public List<DragReceiver> DragReceivers
        {
            // Returns the same list object as DragReceiversData and has no setter, so edits made
            // through this view change the stored list in place.
            get { return DragReceiversData; }
        }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Drag and drop")]
        [BranoniaDisplayName("DragRestriction")]
        [BranoniaDescription("DragRestriction description")]
        public bool DragRestriction { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Drag and drop")]
        public float DragFromX { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Drag and drop")]
        public float DragFromY { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Drag and drop")]
        public float DragToX { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Drag and drop")]
        public float DragToY { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Drag and drop")]
        public bool AllowDragScale { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Drag and drop")]
        [BranoniaDefaultValue("0.5f")]
        public float MinDragScale { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Drag and drop")]
        [BranoniaDefaultValue("2f")]
        public float MaxDragScale { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Drag and drop")]
        public bool AllowDragRotation { get; set; }

        [BranoniaBrowsable(true)]
        [BranoniaCategory("Drag and drop")]
        [BranoniaDisplayName("BackAfterDrag")]
        [BranoniaDescription("BackAfterDrag description")]
        public bool BackAfterDrag { get; set; }

        /// <summary>
        /// A pass-through control lets the pointer go on to the controls beneath it.
        /// </summary>
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Interaction")]
        [BranoniaDisplayName("PassThrough")]
        [BranoniaDescription("PassThrough description")]
        public bool PassThrough { get; set; }

        #endregion

        #region Runtime handlers

        [BranoniaPropertyIgnore]
        [BranoniaBrowsable(false)]
        public IMotionDelegate MotionDelegate { get; set; }

        [BranoniaPropertyIgnore]
        [BranoniaBrowsable(false)]
        public Action<VisualControl, MotionData> UpHandler { get; set; }

        [BranoniaPropertyIgnore]
        [BranoniaBrowsable(false)]
        public Action<VisualControl, MotionData> DownHandler { get; set; }

        [BranoniaPropertyIgnore]
        [BranoniaBrowsable(false)]
        public Action<VisualControl, MotionData> MoveHandler { get; set; }

        #endregion

        #region Render list

        [BranoniaPropertyIgnore]
        [BranoniaBrowsable(false)]
        public RenderQueues RenderQueue
        {
            get
            {
                var scene = ActualScene;
                // A control that is in no scene falls back to the main render queue.
                return scene == null ? RenderQueues.MainRenderQueue : scene.RenderQueue;
            }
        }

        [BranoniaBrowsable(false)]
        public bool IsStatic
        {
            // Controls are never reported as static.
            get { return false; }
        }

        /// <summary>
        /// Locked objects stay visible but are not picked in the editor.
        /// </summary>
        [BranoniaBrowsable(false)]
        public bool IsVisibleForPicker
        {
            get { return IsVisible && !IsLocked; }
        }

        #endregion

        /// <summary>
        /// Each call builds a new dictionary, so RiseDrag and the receiver events can add their own
        /// keys without affecting any other event.
        /// </summary>
        public static Dictionary<string, object> CreateParameters(Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            return new Dictionary<string, object>
            {
                {PositionWindowParameterKey, positionWindow},
                {PositionSceneParameterKey, positionScene},
                {PositionObjectParameterKey, positionObject},
            };
        }

        /// <summary>
        /// A script waiting for this control's next event of the given code (Up, or a button's
        /// Click).
        /// </summary>
        public EventAwaiter EnqueueAwaiter(EventCode code)
        {
            return _awaiters.Enqueue(code);
        }

        /// <summary>
        /// Releases every script waiting for the code.
        /// </summary>
        public void InvokeAwaiters(EventCode code)
        {
            _awaiters.Invoke(code);
        }

        /// <summary>
        /// Feeds the runtime handlers. It carries only the window and scene positions, not the
        /// object position.
        /// </summary>
        private static MotionData CreateMotionData(MotionType type, Vector positionWindow, Vector positionScene)
        {
            return new MotionData
            {
                PositionWindow = positionWindow,
                PositionScene = positionScene,
                Type = type
            };
        }

        /// <summary>
        /// A non-null result sends this control's motion through another camera (see
        /// SceneManager.RedirectMotion).
        /// </summary>
        public virtual MotionRedirectParameters GetMotionRedirectParameters()
        {
            // The base control asks for no redirection.
            return null;
        }

        /// <summary>
        /// True keeps the input on this control after the pointer has left it.
        /// </summary>
        public virtual bool KeepHandledInput()
        {
            // A control without a motion delegate does not keep the input.
            return MotionDelegate != null && MotionDelegate.KeepHandledInput();
        }

        #region Overridables

        /// <summary>
        /// The base hooks return false, so a plain control is handled only through its delegate or
        /// its script events.
        /// </summary>
        public virtual bool OnDown(Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            return false;
        }

        public virtual bool OnUp(Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            return false;
        }

        public virtual bool OnMove(Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            return false;
        }

        /// <summary>
        /// Called once when a pointer that moved over the control is released or taken away.
        /// </summary>
        public virtual bool OnEndMove(Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            return false;
        }

        /// <summary>
        /// This control has just become the one holding the input.
        /// </summary>
        public virtual void OnMotionHandled(Vector positionWindow, Vector positionScene, Vector positionObject)
        {
        }

        /// <summary>
        /// Another control (or none) has taken the input from this one.
        /// </summary>
        public virtual void OnMotionUnhandled(Vector positionWindow, Vector positionScene, Vector positionObject)
        {
        }

        #endregion

        #region Rise

        /// <summary>
        /// The event counts as handled when the control itself, its motion delegate or a non-empty
        /// script event takes it.
        /// </summary>
        private static bool RiseEvent(VisualControl sender, Event evt, Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            // A missing or empty event is neither raised nor counted as handled.
            if (evt == null || evt.IsEmpty)
                return false;
            // The event is raised before the method returns true; the script's own outcome does
            // not affect the result.
            evt.Rise(sender, CreateParameters(positionWindow, positionScene, positionObject));
            return true;
        }

        public bool RiseDown(Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            // A new press clears any move left over from an earlier gesture, so the next Up does
            // not report a stale end of move.
            _moving = false;
            // Every stage runs even after an earlier one has handled the press, because |= does
            // not short-circuit. The DownHandler result plays no part in handled.
            var handled = OnDown(positionWindow, positionScene, positionObject);
            if (MotionDelegate != null)
                handled |= MotionDelegate.OnDown(this, positionWindow, positionScene, positionObject);
            DownHandler?.Invoke(this, CreateMotionData(MotionType.Down, positionWindow, positionScene));
            handled |= RiseEvent(this, Down, positionWindow, positionScene, positionObject);
            return handled;
        }

        public bool RiseUp(Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            // OnUp runs first, then the owed OnEndMove, then the delegate and the script event.
            var handled = OnUp(positionWindow, positionScene, positionObject);
            if (_moving)
            {
                _moving = false;
                // The end-of-move result also counts toward handling the Up.
                handled |= OnEndMove(positionWindow, positionScene, positionObject);
            }
            if (MotionDelegate != null)
                handled |= MotionDelegate.OnUp(this, positionWindow, positionScene, positionObject);
            UpHandler?.Invoke(this, CreateMotionData(MotionType.Up, positionWindow, positionScene));
            handled |= RiseEvent(this, Up, positionWindow, positionScene, positionObject);
            // Awaiters waiting for Up are released on every Up, whether or not anything handled
            // it.
            InvokeAwaiters(EventCode.Up);
            return handled;
        }

        public bool RiseMove(Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            // The flag is set before OnMove, so a later Up or loss of input triggers OnEndMove
            // after any Move, handled or not.
            _moving = true;
            var handled = OnMove(positionWindow, positionScene, positionObject);
            if (MotionDelegate != null)
                handled |= MotionDelegate.OnMove(this, positionWindow, positionScene, positionObject);
            MoveHandler?.Invoke(this, CreateMotionData(MotionType.Move, positionWindow, positionScene));
            handled |= RiseEvent(this, Move, positionWindow, positionScene, positionObject);
            return handled;
        }

        /// <summary>
        /// Only the overridable hook runs; no delegate, handler or script event is told.
        /// </summary>
        public void RiseMotionHandled(Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            OnMotionHandled(positionWindow, positionScene, positionObject);
        }

        /// <summary>
        /// Losing the input also ends a move in progress.
        /// </summary>
        public void RiseMotionUnhandled(Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            OnMotionUnhandled(positionWindow, positionScene, positionObject);
            // Here the OnEndMove result is dropped, because this method reports nothing back.
            if (_moving)
            {
                _moving = false;
                OnEndMove(positionWindow, positionScene, positionObject);
            }
        }

        public void RiseDragStart(Vector positionWindow, Vector positionScene)
        {
            // Drag start and end carry Vector.Empty as the object position and count nothing as
            // handled.
            if (DragStart != null)
                DragStart.Rise(this, CreateParameters(positionWindow, positionScene, Vector.Empty));
        }

        public void RiseDragEnd(Vector positionWindow, Vector positionScene)
        {
            if (DragEnd != null)
                DragEnd.Rise(this, CreateParameters(positionWindow, positionScene, Vector.Empty));
        }

        /// <summary>
        /// Raised on a drop over a receiver; the Drag event's result decides (in
        /// SceneManager.DragCompleate) whether the control slides back to startPosition.
        /// </summary>
        public void RiseDrag(VisualObject receiver, Vector positionWindow, Vector positionScene, Vector positionObject, Vector startPosition)
        {
            // With no Drag event, the receiver and start position go nowhere.
            if (Drag == null)
                return;
            var parameters = CreateParameters(positionWindow, positionScene, positionObject);
            // The receiver and start position are added to the three position keys under their own
            // keys.
            parameters[RunScriptArgs.ReceiverParameterKey] = receiver;
            parameters[StartPositionParameterKey] = startPosition;
            Drag.Rise(this, parameters);
        }

        public void RiseEnterReceiver(VisualObject receiver, Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            // Unlike RiseEvent, the receiver events are raised when present even if empty, since
            // only null is checked.
            if (EnterReceiver == null)
                return;
            var parameters = CreateParameters(positionWindow, positionScene, positionObject);
            parameters[RunScriptArgs.ReceiverParameterKey] = receiver;
            EnterReceiver.Rise(this, parameters);
        }

        public void RiseLeaveReceiver(VisualObject receiver, Vector positionWindow, Vector positionScene, Vector positionObject)
        {
            // Mirrors RiseEnterReceiver with the LeaveReceiver event.
            if (LeaveReceiver == null)
                return;
            var parameters = CreateParameters(positionWindow, positionScene, positionObject);
            parameters[RunScriptArgs.ReceiverParameterKey] = receiver;
            LeaveReceiver.Rise(this, parameters);
        }

        #endregion

        /// <summary>
        /// Delivers a scene motion to this control: the point is taken into object space and the
        /// matching Rise runs. A handled motion claims the input cache for this control.
        /// </summary>
        public void Motion(SceneMotionArgs e)
        {
            var motion = e.Motion;
            // Multiplying the scene point by the inverse of the full transform gives the
            // object-space point. For example, with a transform that only translates by (100, 50),
            // scene point (120, 60) becomes (20, 10).
            var positionObject = motion.PositionScene * GetFullTransform().Inverse();
            var handled = false;
            // Motion types other than Down, Up and Move call nothing and leave handled false.
            switch (motion.Type)
            {
                case MotionType.Down:
                    handled = RiseDown(motion.PositionWindow, motion.PositionScene, positionObject);
                    break;
                case MotionType.Up:
                    handled = RiseUp(motion.PositionWindow, motion.PositionScene, positionObject);
                    break;
                case MotionType.Move:
                    handled = RiseMove(motion.PositionWindow, motion.PositionScene, positionObject);
                    break;
            }
            // The control is recorded as the input holder only when the motion was handled and the
            // event carries a cache.
            if (handled && e.InputCache != null)
                e.InputCache.Handled = this;
        }
    }
}
