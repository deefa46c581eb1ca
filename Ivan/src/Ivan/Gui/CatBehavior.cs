/*
 * Drives an on-screen character that slides in, types out a message and slides away on script
 * commands. Each frame, Update flips orientation, poses the talk animation and advances a
 * CatBehaviorController state machine (invisible, appear, show text, idle, disappear). It then
 * reads script messages. ProcessMessage only stores text and voice in that controller, and its
 * states pick them up on later frames. A separate CatController, built with the current skin,
 * plays idle and talk variations chosen by a randomly timed handler.
 */
using System;
using RenriNex.Objects;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform.Spine;
using RenriNex.Utilities;

namespace Ivan.Gui
{
	/// <summary>
	/// Значения, определяемые пользователем.
	/// </summary>
	public class CatSharedOptions : PrefabBehaviorOptions<CatInternalOptions>
	{
		public bool CutScenesMode { get; set; }

		public override void OnSynchronizeOptions(IPrefabContext context)
		{
		}
	}

	/// <summary>
	/// Overall character behavior. 
	/// </summary>
	public class CatBehavior : IvanIndependentAnimatorBehaviorBase<CatSharedOptions, CatInternalOptions, CatAnimatorOptions>, IMotionBehavior
	{
		/// <summary>
		/// Animation state controller built by InstanciateStateController; ExtraIdleHandler
		/// switches its states.
		/// </summary>
		CatController _controller;
		/// <summary>
		/// Костный скелет.
		/// </summary>
		Skeleton _skeleton;

		/// <summary>
		/// Анимация "Говорит".
		/// </summary>
		ISpineAnimation _talkAnimation;
		/// <summary>
		/// Состояние анимации "Говорит".
		/// </summary>
		ISpineAnimationState _talkState;

		/// <summary>
		/// Звук появления.
		/// </summary>
		ISoundSource _soundShow;

		/// <summary>
		/// Звук исчезновения.
		/// </summary>
		ISoundSource _soundHide;

		/// <summary>
		/// Звук печати текста.
		/// </summary>
		ISoundSource _soundText;

		/// <summary>
		/// Оригинальный масштаб блока текста.
		/// </summary>
		float _originTextScale;
		/// <summary>
		/// Null means no pending timer. Update starts one and ExtraIdleHandler clears it, so a new
		/// timer is scheduled only after the previous one has fired.
		/// </summary>
		Timer _extraIdleTimer;

		/// <summary>
		///  Карта отображения текста.
		/// </summary>
		float[] _alphaMap;

		/// <summary>
		/// Текущий скин.
		/// </summary>
		string _skin = string.Empty;

		/// <summary>
		/// Appearance and text state machine, separate from the animation controller held in
		/// _controller.
		/// </summary>
		readonly CatBehaviorController _behaviorController = new CatBehaviorController();
		/// <summary>
		/// Text bounds and Y captured at load; UpdateTextValue shifts the text relative to them.
		/// </summary>
		Bounds _textBounds;
		float _textY;

		/// <summary>Создание объекта.</summary>
		public CatBehavior()
		{
		}

		/// <summary>
		/// Set while text is being typed. UpdateTalk uses it when no voice is attached, and
		/// ExtraIdleHandler uses it to choose talk or idle extras.
		/// </summary>
		public bool Talk
		{
			get;set;
		}
		/// <summary>
		/// When true, Update mirrors the character and its text horizontally.
		/// </summary>
		public bool Invesed
		{
			get;set;
		}

		protected override StateController InstanciateStateController()
		{
			// The current _skin is passed in here, so a skin change needs the controller rebuilt.
			return _controller = new CatController(this, _skin, false);
		}

		/// <summary>Обработка оновления поведения</summary>
		void UpdateTalk(UpdateArgs e)
		{
			if (_skeleton == null)
				return;
			if (_talkState == null)
				return;

			// A voice clip, when present, decides talking instead of the flag, so the mouth stops
			// when the clip ends even while text is still typing.
			bool talk = Talk;
			if (_behaviorController.HasVoice())
			{
				talk = _behaviorController.IsVoicePlaying();
			}

			if (talk)
			{
				_talkState.Update(e.Time);
				_talkState.Apply(_skeleton.GetSpineSkeleton());
			}
			else
			{
				// Restarting the animation and applying it at time zero leaves the skeleton in the
				// first-frame pose while silent.
				_talkState.SetAnimation(_talkAnimation, true);
				_talkState.Update(0);
				_talkState.Apply(_skeleton.GetSpineSkeleton());
			}
		}

		/// <summary>Инициализация спайн анимаций</summary>
		void LoadSkeletonData()
		{
			if (AnimatorOptions != null)
			{
				_skeleton = Options.InternalOptions.Animator as Skeleton;
				if (_skeleton != null)
				{
					_talkAnimation = _skeleton.GetData().Find(AnimatorOptions.AnimationTalk);
					if (_talkAnimation != null)
					{
						// The state is created only if the talk animation exists; otherwise
						// UpdateTalk returns early.
						_talkState = _skeleton.GetData().StateData.CreateState();
						_talkState.SetAnimation(_talkAnimation, true);
					}
				}
			}
		}

		/// <summary>Звуки появления.</summary>
		public void PlayShowSound()
		{
			_soundShow.Play();
		}

		/// <summary>Воспроизведение звуков исчезновения.</summary>
		public void PlayHideSound()
		{
			_soundHide.Play();
		}

		/// <summary>Воспроизведение звуков печати.</summary>
		public void PlayTextSound()
		{
			_soundText.Play(true);
		}

		/// <summary>Остановка звуков печати.</summary>
		public void StopTextSound()
		{
			_soundText.Stop();
		}

		/// <summary>Загрузка поведения.</summary>
		public override void Load(LoadArgs e)
		{
			base.Load(e);

			// init blackboard values
			_originTextScale = Options.InternalOptions.Text.ScaleX;

			// init sound
			_soundShow = SoundSourceFactory.CreateSoundSource(Options.InternalOptions.SoundShow);
			_soundHide = SoundSourceFactory.CreateSoundSource(Options.InternalOptions.SoundHide);
			_soundText = SoundSourceFactory.CreateSoundSource(Options.InternalOptions.SoundText);

			LoadSkeletonData();

			// Every state is registered here before any SetState call selects one.
			_behaviorController.AddState<CatAppearBehaviorState>();
			_behaviorController.AddState<CatDisappearBehaviorState>();
			_behaviorController.AddState<CatInvisibleBehaviorState>();
			_behaviorController.AddState<CatIdleBehaviorState>();
			_behaviorController.AddState<CatShowTextBehaviorState>();

			// Behavior and both Y positions are assigned before SetState because
			// CatInvisibleBehaviorState.StateActivated reads them to park the character. The
			// hidden Y is DisappearDistance less than the load Y, e.g. Y 300 and distance 200 give
			// 100.
			_behaviorController.Behavior = this;
			_behaviorController.PositionVisibleY = Sender.PositionY;
			_behaviorController.PositionInvisisbleY = _behaviorController.PositionVisibleY - Options.InternalOptions.DisappearDistance;
			_behaviorController.SetState<CatInvisibleBehaviorState>(0);

			var text = Options.InternalOptions.Text;
			if (text != null)
			{
				// Bounds of the initial text are copied as the reference size for later vertical
				// centring.
				var bounds = GetTextBounds();

				_textBounds = new Bounds( bounds.Min, bounds.Max );
				_textY = text.PositionY;
			}
		}

		/// <summary>Обработчик мыши.</summary>
		void DownHandler(VisualControl visualControl, MotionData motionData)
		{
			// A tap shortens the per-step reveal time before the current state's own handler runs,
			// so a message being typed finishes almost at once.
			_behaviorController.TextDuration = 0.001f;
			_behaviorController.DownHandler();
		}

		/// <summary>Обработка порученния.</summary>
		public bool ProcessMessage(IEventDataScriptMessage message)
		{
			if (message != null)
			{
				if (message.EventMessage == "ScriptMessageInverseEruditeCat")
				{
					Invesed = true;
				}

				if (message.EventMessage == "ScriptMessageSetEruditeCatSkin")
				{
					// The first parameter is the skin name; a non-string value becomes the empty
					// skin.
					_skin = ((object[])message.EventParameters)[0] as string;

					if (_skin == null)
						_skin = string.Empty;

					// Rebuilds the animation controller so the new skin is used. Async callers are
					// finished at once.
					ReinstanciateStateController();

					var asyncMessage = message as IEventDataScriptAsyncMessage;
					if (asyncMessage != null)
					{
						asyncMessage.Finish();
					}
				}

				if (message.EventMessage == "ScriptMessageDisplayEruditeCat")
				{
					// Invalid parameters are logged and ignored, but the message still counts as
					// handled.
					if (ValidateDisplayCatMessage(message))
					{
						string messageText = ((object[])message.EventParameters)[0] as string;
						SoundComponent voice = null;

						// An optional second parameter is a voice clip and an optional third is a
						// bool orientation. Without the third, the character faces the default
						// way.
						if (((object[])message.EventParameters).Length > 1)
						{
							voice = ((object[])message.EventParameters)[1] as SoundComponent;
						}

						Invesed = false;

						if (((object[])message.EventParameters).Length > 2 &&
							((object[])message.EventParameters)[2] is bool
						)
						{
							Invesed = (bool)((object[])message.EventParameters)[2];
						}

						// Only stores the text and voice; the current state notices the new text
						// on a later update and switches states.
						_behaviorController.UpdateMessage(messageText, voice);

						var onShow = Options.InternalOptions.OnShow;
						if (onShow != null)
							onShow.Rise(Sender);
					}

					// Returning true lets Update keep an async message so it is finished later,
					// when the text is dismissed or the character hides.
					return true;
				}


				if (message.EventMessage == "ScriptMessageHideEruditeCat")
				{
					// Hide clears the message so later states see null text. Its async message is
					// finished right away, and false is returned so it is not kept.
					_behaviorController.SetState<CatDisappearBehaviorState>( 0 );
					_behaviorController.UpdateMessage(null, null);
					var asyncMessage = message as IEventDataScriptAsyncMessage;
					if (asyncMessage != null)
					{
						asyncMessage.Finish();
					}

					var onHide = Options.InternalOptions.OnHide;
					if (onHide != null)
						onHide.Rise(Sender);

					return false;
				}
			}

			return false;
		}

		public override void Update(UpdateArgs e)
		{
			base.Update(e);

			// The timer fires once after a random 3 to 6; ExtraIdleHandler clears the field so the
			// next update schedules another.
			if (_extraIdleTimer == null)
				_extraIdleTimer = Timer.StartTimer(Scene, ExtraIdleHandler, MathF.Random(3, 6) );

			if (Invesed)
			{
				// The text scale is taken from the value captured at load, so repeated frames do
				// not compound the sign.
				Sender.ScaleX = -1;
				Options.InternalOptions.Text.ScaleX = -_originTextScale;
			} else
			{
				Sender.ScaleX = 1;
				Options.InternalOptions.Text.ScaleX = _originTextScale;
			}

			// update talking external animation
			UpdateTalk(e);
			// e.Time is passed on as the frame step; states add it to their timers and animations.
			_behaviorController.Time = e.Time;
			_behaviorController.Update();

			// Messages are handled after the state update, so a new message affects the states on
			// the next frame.
			EventDataScriptMessage sceneMessage = Package.CurrentScene.BehaviorEventsManager.ListenEvent<EventDataScriptMessage>(this); // listen events
			if (sceneMessage != null)
			{
				ProcessMessage((IEventDataScriptMessage)sceneMessage);
			}

			EventDataScriptAsyncMessage sceneAsyncMessage = Package.CurrentScene.BehaviorEventsManager.ListenEvent<EventDataScriptAsyncMessage>(this); // listen events
			// Only messages that return true are kept; a hide message is finished inside
			// ProcessMessage.
			if (sceneAsyncMessage != null && ProcessMessage(sceneAsyncMessage))
			{
				_behaviorController.AsyncMessage = sceneAsyncMessage;
			}

			Sender.ImmediateRiseTransformChanged();
		}

		void ExtraIdleHandler(object sender, EventArgs eventArgs)
		{
			if (Talk)
			{
				// Each talk variant is set only if the controller has it, while the idle variant
				// is set unconditionally.
				if (MathF.Random(0, 1) > 0.5f)
				{
					if (_controller.HasState<CatStateExtraTalk0>())
						_controller.SetState<CatStateExtraTalk0>(0);
				} else
				{
					if (_controller.HasState<CatStateExtraTalk1>())
						_controller.SetState<CatStateExtraTalk1>(0);
				}
			}
			else
			{
				_controller.SetState<CatStateExtraIdle>(0);
			}

			_extraIdleTimer = null;
		}

		bool ValidateDisplayCatMessage(IEventDataScriptMessage message)
		{
			bool isValid = true;

			// Valid means a non-null parameter array with at least one entry; the entry's type is
			// not checked here.
			if (message.EventParameters == null)
				isValid = false;
			else if (((object[])message.EventParameters).Length < 1)
				isValid = false;

			if (!isValid)
			{
				Log.Instance.Error(string.Format("game message {0} must containt 1 string parameter", "ScriptMessageDisplayEruditeCat"));
				return false;
			}

			return true;
		}

		public Bounds GetTextBounds()
		{
			var text = Options.InternalOptions.Text;
			if (text == null)
				return null;

			// Bounds of the laid-out string in world space, after the text's full transform.
			return text.GetFullTransform().TransformBounds(text.GetFontString().Bounds);
		}

		public void UpdateTextValue(string value)
		{
			var text = Options.InternalOptions.Text;

			if (text == null)
				return;

			_alphaMap = new float[text.Text.Length];
			text.SetAlphaMap(_alphaMap);
			// The value is wrapped in a centred paragraph.
			text.Text = "<p align='center'>"+value+"</p>";

			var bounds = GetTextBounds();
			// dy is the height change against the load-time text, and Y moves by half of it. For
			// example, heights of 40 and then 60 give dy 20 and Y = _textY + 10.
			float dy = bounds.GetSize().Y - _textBounds.GetSize().Y;
			text.PositionY = _textY + dy / 2;
			text.ImmediateRiseTransformChanged();
		}

		public void UpdateTextObject(int count)
		{
			var text = Options.InternalOptions.Text;
			if (text == null)
				return;

			// Four map entries per character of the current text. The first count entries are set
			// to 1 and the rest stay 0, with count clamped to the map length.
			_alphaMap = new float[text.Text.Length*4];
			if (count > _alphaMap.Length)
				count = _alphaMap.Length;

			for (int i = 0;i< count;i++)
				_alphaMap[i] = 1;
			
			text.SetAlphaMap(_alphaMap);
			text.ImmediateRiseTransformChanged();
		}

		public void Motion(MotionArgs e)
		{
			if (e.MotionInfo.Type == MotionType.Down)
			{
				// Only the down phase of a motion counts as a tap.
				DownHandler(null, new MotionData());
			}
		}

		public bool TextSoundPlaying()
		{
			// Lets callers check whether the typing sound is still playing.
			return _soundText.IsPlaying;
		}
	}
}
