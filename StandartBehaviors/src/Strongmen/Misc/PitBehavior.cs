/*
 * Sets up a pit prefab that reacts when the player touches a circular sensor around it. On contact
 * it plays the animator's destroy animation, or hides the animator if there is none. It also fades
 * out an optional front object, restarts an optional particle system and plays an optional destroy
 * sound. Load resolves all of these from the internal options and subscribes the contact handler.
 * In the editor, the sensor radius is drawn as a blue circle.
 */
using System.Linq;
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Components.Physics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;
using StandartBehaviors.Strongmen.Enemies;
using RenriNex.Objects;
using RenriNex.Engine.Graphics.GraphicsCanvas;

namespace StandartBehaviors.Strongmen.Misc
{
	public class PitBehavior : PrefabBehavior<PitBehaviorSharedOptions>, ILoadBehavior
	{
		private VisualObject _animator;
		private PitAnimatorOptions _animatorOptions;
		private BasicAnimation _animationDestroy;

		private Sensor _sensor;
		private ISoundSource _soundDestroy;

		public void Load(LoadArgs e)
		{
			_animator = Options.InternalOptions.Animator;
			// The destroy animation is found by the name stored in this data. When no animation
			// matches, Contact hides the animator instead.
			_animatorOptions = _animator.NativeDataModel as PitAnimatorOptions;

			_animationDestroy = _animator.Components.OfType<BasicAnimation>().FirstOrDefault(a => a.Name == _animatorOptions.AnimationNameDestroy);

			// The sensor uses the configured SensorRadius, the same radius EditorRender draws
			// around the prefab's absolute position.
			_sensor = Sender.AddCircleSensorPlayer("_sensor", Vector.Empty, Options.InternalOptions.SensorRadius);
			
			_soundDestroy = SoundSourceFactory.CreateSoundSource(Options.InternalOptions.SoundSourceDestroy);

			Sender.CreateCollider();
			_sensor.Contact += Contact;
		}

		/// <summary>
		/// The handler runs on every contact and does not check for an earlier one, so each touch
		/// repeats the whole sequence.
		/// </summary>
		private void Contact(object sender, ContactArgs contactArgs)
		{
			if (_animationDestroy != null)
			{
                _animationDestroy.Start();
			}
			else
			{
				_animator.Visible = false;
            }

			if (Options.InternalOptions.FrontObject != null)
			{
				// Fades the alpha to 0 over FrontFadingTime, which defaults to 0.5.
				Options.InternalOptions.FrontObject.AlphaAnimation.SetAlpha(0, Options.InternalOptions.FrontFadingTime);
				Options.InternalOptions.FrontObject.AlphaAnimation.Start();
			}

			if (Options.InternalOptions.ParticlesSystemDestroy != null)
			{
				Options.InternalOptions.ParticlesSystemDestroy.RestartChildsEmitters();
			}

			if (_soundDestroy != null)
			{
				_soundDestroy.Play(false);
			}
		}
	}

	public class PitBehaviorSharedOptions : BasicPrefabBehaviorOptions<PitBehaviorInternalOptions>
	{
		
	}

	public class PitBehaviorInternalOptions : PrefabInternalOptions, IPrefabOptionsEditorRender
	{
		private float _frontFadingTime = 0.5f;

		[BranoniaTypeEditor("CustomVisualObject"), BranoniaNativeData(typeof(PitAnimatorOptions))]
		public VisualObject Animator { get; set; }

		[BranoniaTypeEditor("CustomVisualObject"), BranoniaTypeConverter("CustomObject")]
		public VisualObject FrontObject { get; set; }

		[BranoniaTypeEditor("CustomVisualObject"), BranoniaTypeConverter("CustomObject")]
		public Dummy ParticlesSystemDestroy { get; set; }

		[BranoniaTypeEditor("CustomVisualObject"), BranoniaTypeConverter("CustomObject")]
		public Dummy SoundSourceDestroy { get; set; }

		public float SensorRadius { get; set; }

		public float FrontFadingTime { get{ return _frontFadingTime; } set { _frontFadingTime = value; }}

		public void EditorRender(PrefabOptionsEditorRenderArgs e)
		{
			var v = e.Context.AbsolutePosition;
			e.Canvas.DrawCircle(Color.Blue, v, SensorRadius);
		}
	}

	public class PitAnimatorOptions : EnemyNativeDataBase
	{
		[BranoniaTypeConverter("AnimationName")]
		public string AnimationNameDestroy { get; set; }
	}
}
