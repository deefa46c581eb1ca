using RenriNex.Objects;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Scripting;

namespace Ivan
{
	/// <summary>
	/// Base of a prefab behavior that drives its own animation state controller, independent of the
	/// scene graph. The subclass builds the controller; animations are looked up among the
	/// prefab's components.
	/// </summary>
	public abstract class IvanIndependentAnimatorBehaviorBase<TSharedOptions, TInternalOptions, TAnimatorOptions>
		: PrefabBehavior<TSharedOptions>, ILoadBehavior, IUpdateBehavior, IBehaviorAnimationContainer
		where TSharedOptions : PrefabBehaviorOptions<TInternalOptions>
		where TInternalOptions : PrefabInternalOptions, new()
		where TAnimatorOptions : class
	{
		StateController _stateController;
		bool _animationControllerEnabled = true;

		/// <summary>
		/// Animation names used by the state controller.
		/// </summary>
		public TAnimatorOptions AnimatorOptions { get; set; }

		/// <summary>
		/// While false, the state controller is not updated, so the current animation state holds.
		/// </summary>
		public bool AnimationControllerEnabled
		{
			get { return _animationControllerEnabled; }
			set
			{
				_animationControllerEnabled = value;
				if (_stateController != null)
					_stateController.Enabled = value;
			}
		}

		protected abstract StateController InstanciateStateController();

		/// <summary>
		/// Stops the animations of the old controller and builds a new one.
		/// </summary>
		protected void ReinstanciateStateController()
		{
			var old = _stateController as IAnimationStateController;
			if (old != null)
				old.AnimationController.StopAll();

			_stateController = InstanciateStateController();
			if (_stateController != null)
				_stateController.Enabled = _animationControllerEnabled;
		}

		public virtual void Load(LoadArgs e)
		{
			ReinstanciateStateController();
		}

		public virtual void Update(UpdateArgs e)
		{
			if (_stateController != null)
				_stateController.Update();
		}

		public BasicAnimation FindAnimation(string name)
		{
			return Sender.FindComponent<BasicAnimation>(name);
		}
	}
}
