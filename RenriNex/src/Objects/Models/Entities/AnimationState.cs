/*
 * Drives a Spine animation state against a skeleton. While it plays, it is registered with the
 * skeleton's scene as an update object, so each frame moves the state forward and applies it to
 * the skeleton. Start registers it and sets a looping animation. Stop unregisters it, sets the
 * animation again without looping and applies it once. Dispose unregisters it and releases the
 * state; call it last, because the other methods rely on that state.
 */
using System;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Platform.Spine;

namespace RenriNex.Objects.Models.Entities
{
    public class AnimationState : BasicObject, IDisposable
    {
        private ISpineSkeleton _skeleton;
        private ISpineAnimation _animation;
        private ISpineAnimationState _state;
        private BasicScene _scene;

        public override DataPackage Package { get { return null; } }

        #region Ctor/Dispose
        public AnimationState(Skeleton skeleton, ISpineAnimation animation)
        {
            _scene = skeleton.Scene;
            _skeleton = skeleton.GetSpineSkeleton();
            _animation = animation;
            // Each instance creates and owns its own state from the skeleton data, and Dispose
            // releases it.
            _state = skeleton.GetData().StateData.CreateState();
        }

        public void Dispose()
        {
            // A null state means Dispose already ran, so a second call does nothing.
            if (_state == null)
                return;
            _scene.RemoveUpdateObject(this);
            _state.Dispose();
            _state = null;
        }
        #endregion Ctor/Dispose
        #region Methods

        #region Accessibles

        public void Start()
        {
            _scene.AddUpdateObject(this);
            _state.SetAnimation(_animation, true, false);
        }

        public void Stop()
        {
            _scene.RemoveUpdateObject(this);
            _state.SetAnimation(_animation, false, false);
            _state.Apply(_skeleton);
        }

        #endregion
        #region Inheritance
        public override void Update(float time)
        {
            // The state is moved forward by the elapsed time before it is applied, so the skeleton
            // gets the pose for this frame.
            _state.Update(time);
            _state.Apply(_skeleton);
        }

        #endregion
        #endregion
    }
}
