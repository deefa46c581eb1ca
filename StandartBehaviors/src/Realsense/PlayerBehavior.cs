/*
 * Moves two claws built from the prefab's splines and keeps a kill score. Each Update reads one
 * input source in priority order (hand tracking, then gamepad, then mouse), sets each claw's
 * target position and finger angle, then updates both claws. Load builds the claws, so it must run
 * before Update, and it registers the behavior for EventDataKillFish. Each kill raises the score,
 * rewrites the "score" text and restarts the "blood" emitter at the kill position.
 */
namespace StandartBehaviors.Realsense
{
    using System.Linq;
    using RenriNex.Core;
    using RenriNex.Engine.Graphics;
    using RenriNex.Mathematics;
    using RenriNex.Objects.Models.Entities;
    using RenriNex.Objects.Models.Scenes;
    using RenriNex.Objects.Models.Scripting;
    using RenriNex.Platform;
    using RenriNex.Platform.Input;
    using RenriNex.Objects;

    public class PlayerBehavior : PrefabBehavior<PlayerBehaviorSharedOptions>, ILoadBehavior, IUpdateBehavior, IBehaviorEventListener<EventDataKillFish>
    {
        private Claw _left;
        private Claw _right;
        private Vector _positionLeft = Vector.Empty;
        private Vector _positionRight = Vector.Empty;

        private ParticlesEmitter _emmiterBlood;

        /// <summary>
        /// Right mouse button state from the previous frame, kept so only a fresh press toggles
        /// claws.
        /// </summary>
        private bool _rightTapState;
        /// <summary>
        /// Selects which claw the mouse drives; the other claw keeps its last target.
        /// </summary>
        private bool useLeft;

        /// <summary>
        /// Stick speed, multiplied by the axis value, frame time and the stick-press multiplier.
        /// </summary>
        private float _velocity = 500;
        /// <summary>
        /// While LS or RS is held, that stick's movement is multiplied by this value.
        /// </summary>
        private float _velocityMul = 5f;

        private TextItem _scoreText;
        private int _score;


        public void Load(LoadArgs e)
        {
            var spline = this.PrefabContext.PrefabItems.OfType<Spline>();

            this._emmiterBlood = this.PrefabContext.PrefabItems.OfType<ParticlesEmitter>().FirstOrDefault(em => em.Name == "blood");

            var left = spline.FirstOrDefault(s => s.Name == "left");
            var right = spline.FirstOrDefault(s => s.Name == "right");

            var leftFinger0 = spline.FirstOrDefault(s => s.Name == "leftFinger0");
            var leftFinger1 = spline.FirstOrDefault(s => s.Name == "leftFinger1");
            var rightFinger0 = spline.FirstOrDefault(s => s.Name == "rightFinger0");
            var rightFinger1 = spline.FirstOrDefault(s => s.Name == "rightFinger1");

            this._left = new Claw(left, leftFinger0, leftFinger1, this.Options.InternalOptions.SegmentImage, true);
            this._right = new Claw(right, rightFinger0, rightFinger1, this.Options.InternalOptions.SegmentImage, false);
            // Gamepad mode adds stick deltas to these, starting from each claw joint's initial
            // position.
            this._positionLeft = this._left.Joint.GetPosition();
            this._positionRight = this._right.Joint.GetPosition();

            this._scoreText = this.PrefabContext.PrefabItems.OfType<TextItem>().FirstOrDefault(t => t.Name == "score");

            this.Scene.BehaviorEventsManager.AddEventListener(this);
        }

        public void Update(UpdateArgs e)
        {
            this.ProcessInput(e.Time);
            this.UpdateView();
        }

        /// <summary>
        /// The depth is taken from projecting the scene origin, so the unprojected point lands at
        /// the origin's depth. Without a camera the value is returned unchanged.
        /// </summary>
        public Vector TransformToSceneCoords(Vector value)
        {
            CameraPerspective perspective = this.Scene.ApplyedCamera;
            if (perspective == null) return value;


            value.z = perspective.SceneToViewPort(Vector.Empty).z;

            // Transform to world
            return perspective.ViewPortToScene(value);
        }

        public void ProcessInput(float time)
        {
            CameraPerspective perspective = this.Scene.ApplyedCamera;
            // With no applied camera no input is read this frame, in any mode.
            if (perspective == null) return;
            if (PlatformFacade.Hands != null)
            {
                Vector left = PlatformFacade.Hands.GetLeft().GetMarker(HandMarkers.Index);
                Vector leftL1 = PlatformFacade.Hands.GetLeft().GetMarker(HandMarkers.IndexFingerProximal);
                Vector leftL2 = PlatformFacade.Hands.GetLeft().GetMarker(HandMarkers.IndexFingerMetacarpal);

                Vector right = PlatformFacade.Hands.GetRight().GetMarker(HandMarkers.Index);
                Vector rightR1 = PlatformFacade.Hands.GetRight().GetMarker(HandMarkers.IndexFingerProximal);
                Vector rightR2 = PlatformFacade.Hands.GetRight().GetMarker(HandMarkers.IndexFingerMetacarpal);

                // A finger counts as bent when its proximal and metacarpal markers are closer than
                // 0.1 in XY. Bent closes the fingers to -PI/8; otherwise they open to PI/2.
                bool leftBent = (leftL1 - leftL2).GetLengthXY() < 0.1f;
                bool rightBent = (rightR1 - rightR2).GetLengthXY() < 0.1f;

                float leftAngle = leftBent ? -MathF.PI / 8 : MathF.PI / 2;
                float rightAngle = rightBent ? -MathF.PI / 8 : MathF.PI / 2;

                // Marker x and y are multiplied by the viewport size before unprojecting. The z
                // kept here is replaced inside TransformToSceneCoords.
                this._left.SetPosition(this.TransformToSceneCoords(left * new Vector(perspective.ViewPortWidth, perspective.ViewPortHeight, 1)), Vector.Empty, Vector.Empty, leftAngle);
                this._right.SetPosition(this.TransformToSceneCoords(right * new Vector(perspective.ViewPortWidth, perspective.ViewPortHeight, 1)), Vector.Empty, Vector.Empty, rightAngle);
            }
            else if (PlatformFacade.Gamepad != null)
            {
                float leftSlow = PlatformFacade.Gamepad.IsKeyPressed(GamepadKeys.LS) ? this._velocityMul : 1;
                float rightSlow = PlatformFacade.Gamepad.IsKeyPressed(GamepadKeys.RS) ? this._velocityMul : 1;

                bool leftLock = PlatformFacade.Gamepad.IsKeyPressed(GamepadKeys.LT);
                bool rightLock = PlatformFacade.Gamepad.IsKeyPressed(GamepadKeys.RT);

                // A held trigger closes that claw's fingers to -PI/8; released, they open to PI/2.
                float lockLeftFinged = leftLock ? -MathF.PI / 8 : MathF.PI / 2;
                float lockRightFinged = rightLock ? -MathF.PI / 8 : MathF.PI / 2;


                float ax = PlatformFacade.Gamepad.GetAxis(GamepadAxis.LeftX);
                float ay = PlatformFacade.Gamepad.GetAxis(GamepadAxis.LeftY);

                float ax2 = PlatformFacade.Gamepad.GetAxis(GamepadAxis.RightX);
                float ay2 = PlatformFacade.Gamepad.GetAxis(GamepadAxis.RightY);

                // With axis 0.5, speed 500 and time 0.016, a claw moves 4 units, or 20 while its
                // stick is pressed.
                this._positionLeft.x += ax * this._velocity * time * leftSlow;
                this._positionLeft.y += ay * this._velocity * time * leftSlow;

                this._positionRight.x += ax2 * this._velocity * time * rightSlow;
                this._positionRight.y += ay2 * this._velocity * time * rightSlow;


                this._left.SetPosition(this._positionLeft, Vector.Empty, Vector.Empty, lockLeftFinged);
                this._right.SetPosition(this._positionRight, Vector.Empty, Vector.Empty, lockRightFinged);
            }
            else if (PlatformFacade.Mouse != null)
            {
                bool primaryPressed = PlatformFacade.Mouse.IsKeyPressed(MouseButton.Left);
                bool secondPressed = PlatformFacade.Mouse.IsKeyPressed(MouseButton.Right);

                // In mouse mode, holding the left button gives angle 0 rather than the -PI/8 used
                // by the other modes.
                float angle = primaryPressed ? 0 : MathF.PI / 2f;

                Vector position = PlatformFacade.Mouse.GetPosition();

                // Toggles only on the frame the right button goes from released to pressed.
                if (this._rightTapState != secondPressed && secondPressed)
                {
                    this.useLeft = !this.useLeft;
                }

                if (this.useLeft)
                {
                    this._left.SetPosition(this.TransformToSceneCoords(position), Vector.Empty, Vector.Empty, angle);
                }
                else
                {
                    this._right.SetPosition(this.TransformToSceneCoords(position), Vector.Empty, Vector.Empty, angle);
                }
                this._rightTapState = secondPressed;
            }
        }

        public void UpdateView()
        {
            // Runs after ProcessInput in Update, so each claw updates with this frame's target.
            this._left.NullSafe().Update();
            this._right.NullSafe().Update();
        }

        /// <summary>
        /// Relies on the "score" text item and the "blood" emitter found in Load.
        /// </summary>
        public void EventRised(BehaviorEventArgs<EventDataKillFish> data)
        {
            this._score++;
            this._scoreText.Text = this._score.ToString();
            this._scoreText.RiseChanged();

            this._emmiterBlood.AbsolutePosition = data.Data.Position;
            this._emmiterBlood.Restart();
        }
    }
}
