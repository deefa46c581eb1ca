/*
 * Scrolls a camera sideways by a fixed step each time one of two GUI buttons is released, and
 * moves a set of skeleton characters by the same distance. Load finds the buttons in the linked
 * GUI scene, hooks their release handlers to LeftScroll and RightScroll, and builds one
 * SkeletonAnimator per configured AnimatorOptions. A scroll clamps the step to the camera's
 * MinX..MaxX range, scales the duration to the clamped distance, and starts the camera value and
 * every animator in Move. Update advances them each frame and calls Finish once, on the first
 * frame after the camera value stops updating. SetScrollEnabled blocks new scrolls and asks a GUI
 * script to show or hide both buttons.
 */
namespace TorneVio.CameraScroll
{
    using System.Collections.Generic;
    using System.Linq;
    using RenriNex.Engine.Graphics;
    using RenriNex.Mathematics;
    using RenriNex.Mathematics.Geometry;
    using RenriNex.Objects;
    using RenriNex.Objects.Behaviors;
    using RenriNex.Objects.Behaviors.Helpers;
    using RenriNex.Objects.Models;
    using RenriNex.Objects.Models.Entities;
    using RenriNex.Objects.Models.Events;
    using RenriNex.Objects.Models.Scenes;
    using RenriNex.Objects.Models.Scripting;
    using RenriNex.Script.NativeExecutor;
    using RenriNex.Utilities;
    using StandartBehaviors.SystemBehaviors;

    public class CameraScrollBehavior : Behavior<Camera, CameraScrollShared>, ILoadBehavior, IUpdateBehavior
    {
        /// <summary>
        /// Animated camera X. While IsUpdating is true, it also marks a scroll in progress, and new
        /// clicks are ignored.
        /// </summary>
        private readonly SFloat _cameraPosition = new SFloat();

        private Prefab _left;

        /// <summary>
        /// Tells whether the camera value was updating on the last frame. Update uses it to spot
        /// the moment a scroll ends.
        /// </summary>
        private bool _prevUpdated;
        private bool _scrollEnabled = true;

        private Prefab _right;
        /// <summary>
        /// Built in Load, one per entry in Options.Animators and in the same order.
        /// </summary>
        private SkeletonAnimator[] Animators;

        /// <summary>
        /// Call only after Load, because the script arguments read the button names from _left and
        /// _right. If no GUI event has an ActionName equal to GuiButtonsVisibilityScript, only the
        /// flag changes.
        /// </summary>
        public void SetScrollEnabled(bool value)
        {
            this._scrollEnabled = value;
            BusEvent guiVisibilityHandler =
                (this.Scene as GameScene).Gui.As<BasicScene>()
                    .GetEventBus()
                    .FirstOrDefault(e => e.ActionName == this.Options.GuiButtonsVisibilityScript);
            if (guiVisibilityHandler != null)
            {
                Log.Instance.Message("call script Options.GuiButtonsVisibilityScript");
                // The script runs once per button. Each call sends the button name, the requested
                // visibility and ButtonsAnimationDuration as "time".
                guiVisibilityHandler.Event.Rise(
                    this._left,
                    new Dictionary<string, object>
                                  {
                                      {
                                          "buttonName", this._left.Name
                                          },
                                      {
                                          "value", value
                                          },
                                      {
                                          "time",
                                          this.Options.ButtonsAnimationDuration
                                          }
                                  });
                guiVisibilityHandler.Event.Rise(
                    this._right,
                    new Dictionary<string, object>
                        {
                        {
                            "buttonName", this._right.Name
                            }, {
                                            "value", value
                                            }, {
                                                   "time",
                                                   this.Options.ButtonsAnimationDuration
                                                   }
                        });
            }
        }

        public void Load(LoadArgs e)
        {
            // Resets the end-of-scroll detector, so a reload does not call Finish on its first
            // Update.
            this._prevUpdated = false;       
            GameScene gameScene = this.Scene as GameScene;
            if (gameScene == null)
                throw new System.Exception("CameraScrollBehavior scene need to be GameScene");
            if (gameScene.Gui == null)
                throw new System.Exception("CameraScrollBehavior scene need have gui scene link");
            this._left = gameScene.Gui.As<BasicScene>().FindByPath(this.Options.GuiButtonLeftPath) as Prefab;
            this._right = gameScene.Gui.As<BasicScene>().FindByPath(this.Options.GuiButtonRightPath) as Prefab;
            if (this._left == null)
                throw new System.Exception("Unable find left button prefab");
            if (this._right == null)
                throw new System.Exception("Unable find right button prefab");
            PrefabInputEventsBehavior leftBehavior = this._left.BehaviorInstance as PrefabInputEventsBehavior;
            PrefabInputEventsBehavior rightBehavior = this._right.BehaviorInstance as PrefabInputEventsBehavior;
            if (leftBehavior == null)
                throw new System.Exception("left button prefab has no PrefabInputEventsBehavior");
            if (rightBehavior == null)
                throw new System.Exception("right button prefab has no PrefabInputEventsBehavior");
            // Scrolling happens on button release, not on press. RebindEvents follows, so the new
            // handlers take effect.
            leftBehavior.UpActionHandler = this.LeftScroll;
            rightBehavior.UpActionHandler = this.RightScroll;
            leftBehavior.RebindEvents();
            rightBehavior.RebindEvents();
            List<SkeletonAnimator> animators = new List<SkeletonAnimator>();
            // A SkeletonAnimator constructor throws if its object or all of its animations are
            // missing, and that aborts Load.
            foreach (AnimatorOptions options in this.Options.Animators)
                animators.Add(new SkeletonAnimator(this.Scene, options));
            this.Animators = animators.ToArray();
        }

        private void ForeachAnimator(System.Action<SkeletonAnimator> action)
        {
            foreach (SkeletonAnimator animator in this.Animators)
                action?.Invoke(animator);
        }

        /// <summary>
        /// Returns the part of offset that keeps the camera's X inside the range between
        /// Sender.MinX and Sender.MaxX, in either order. The current X comes from the camera's own
        /// transform. The range is inset by cameraSize at each end, unless that end's mode is
        /// CameraPosition. Example with MinX 0, MaxX 1000, cameraSize 200 and both modes
        /// CameraBounds: the allowed X is 200..800. At X 700, an offset of +250 gives 950, so the
        /// method returns 100. If the camera already sits outside the range, the returned offset
        /// can point the opposite way.
        /// </summary>
        private float LimitOffset(float currentPosition, float cameraSize, float offset)
        {
            float currentX = this.Sender.Transform.PositionX;
            float updatedX = currentX + offset;

            float leftBorderThreshold = cameraSize;
            float rightBorderThreshold = cameraSize;
            if (this.Options.CameraRightBoundsMode == CameraBoundsMode.CameraPosition)
                leftBorderThreshold = 0;
            if (this.Options.CameraLeftBoundMode == CameraBoundsMode.CameraPosition)
                rightBorderThreshold = 0;
            
            // Under CameraBounds the half camera width is removed from each end, so the whole view
            // stays inside the range. Under CameraPosition only the camera's X is limited.
            float maxX = MathF.Max(this.Sender.MaxX, this.Sender.MinX) - leftBorderThreshold;
            float minX = MathF.Min(this.Sender.MaxX, this.Sender.MinX) + rightBorderThreshold;

            if (updatedX > maxX)
                return maxX - currentX;
            if (updatedX < minX)
                return minX - currentX;
            return offset;
        }

        private void LeftScroll(object o, MotionData motionData)
        {
            if (!this._scrollEnabled)
                return;
            if (this._cameraPosition.IsUpdating())
                return;
            Bounds bounds = this.Scene.ApplyedCamera.GetBoundsProjection(0);
            // Half of the projected view size. The x part is the distance from the camera's X to
            // each visible edge.
            Vector cameraSize = bounds.GetSize() * 0.5f;

            float availableOffset = this.LimitOffset(
                this.Sender.Transform.PositionX,
                cameraSize.x,
                -this.Options.OffsetX);
            // At a border the clamped step is about zero, so nothing moves and no OnStart fires.
            if (MathF.Abs(availableOffset) > 0.001f)
            {
                // Keeps the speed constant for shorter steps. With Duration 1 and OffsetX 250, a
                // clamped step of 100 takes 0.4.
                float duration = this.Options.Duration * MathF.Abs(availableOffset) / this.Options.OffsetX;
                this.Move(availableOffset, duration);
            }
        }

        private void RightScroll(object o, MotionData motionData)
        {
            if (!this._scrollEnabled)
                return;
            if (this._cameraPosition.IsUpdating())
                return;
            // Same as LeftScroll, but with a positive step.
            Bounds bounds = this.Scene.ApplyedCamera.GetBoundsProjection(0);
            Vector cameraSize = bounds.GetSize() * 0.5f;
            float availableOffset = this.LimitOffset(
                this.Sender.Transform.PositionX,
                cameraSize.x,
                this.Options.OffsetX);
            if (MathF.Abs(availableOffset) > 0.001f)
            {
                float duration = this.Options.Duration * MathF.Abs(availableOffset) / this.Options.OffsetX;
                this.Move(availableOffset, duration);
            }
        }

        /// <summary>
        /// The order of steps matters: mirroring, then a new random animation, then the animators'
        /// tweens, then the camera tween. The camera eases with SoftSmooth while the skeletons move
        /// linearly over the same duration.
        /// </summary>
        private void Move(float offset, float duration)
        {
            // A positive offset keeps each skeleton's original ScaleX sign, and a negative one
            // mirrors it. An offset of exactly zero also mirrors, but the 0.001 check in the
            // callers skips such steps.
            float scale = offset > 0 ? 1 : -1;
            this.ForeachAnimator(a => a.SetScale(scale));
            this.ForeachAnimator(a => a.Start());
            this.ForeachAnimator(a => a.Move(offset, duration));

            float sourcePosition = this.Sender.Transform.PositionX;
            this._cameraPosition.SetAll(sourcePosition);
            this._cameraPosition.SetConfig(new SConfig(Ease.SoftSmooth, duration));
            this._cameraPosition.SetTarget(sourcePosition + offset);

            Log.Instance.Message("call OnStart script");
            this.Options.OnStart?.Rise(this.Sender);
        }

        /// <summary>
        /// Runs once per scroll, from Update. It puts every skeleton back to idle and raises OnStop
        /// with the camera as sender.
        /// </summary>
        public void Finish()
        {
            this.ForeachAnimator(a => a.Stop());

            Log.Instance.Message("call OnStop script");
            this.Options.OnStop?.Rise(this.Sender);
        }

        public void Update(UpdateArgs e)
        {
            bool isUpdatedNow = this._cameraPosition.IsUpdating();
            if (isUpdatedNow)
            {
                // e.Time advances the camera value, and the camera X is set from it.
                // ImmediateRiseTransformChanged then publishes the new X in the same frame.
                this._cameraPosition.Update(e.Time);
                this.Sender.Transform.PositionX = this._cameraPosition.Get();
                this.Sender.ImmediateRiseTransformChanged();
            }
            else if (this._prevUpdated)
                this.Finish();
            this._prevUpdated = isUpdatedNow;
            // Animators are updated every frame. Each one returns at once when its own value is
            // not updating.
            this.ForeachAnimator(a => a.Update(e.Time));
        }
    }
}
