/*
 * Holds the settings of the player arcade behavior in three parts. The shared options carry a
 * progress spline and direction and behaviour flags. The internal options hold tuning numbers, GUI
 * script names and references to particle and sound Dummy objects, and draw speeds and radii in
 * the editor. A native data model attached to the player's skeleton lists the animation names.
 */
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Components;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects.Models.Components.Physics;
using RenriNex.Core;

namespace StandartBehaviors.Strongmen.Player
{
	/// <summary>
	/// Settings set on each placed player: a progress spline, a direction flag and two behaviour
	/// flags. The OnSynchronizeOptions override has an empty body.
	/// </summary>
	public class PlayerArcadeBehaviorSharedOptions : BasicPrefabBehaviorOptions<PlayerArcadeBehaviorInternalOptions>
	{
		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.CustomObject)]
		[BranoniaTypeEditor(BranoniaEditorTypeConverter.CustomVisualObject)]
		public Spline ProgressPath { get; set; }

		public bool ReverseDirection { get; set; }



		public bool Immortal { get; set; }

		public bool PathThroughObstacles { get; set; }

		public override void OnSynchronizeOptions(IPrefabContext context)
		{

		}


	}

	/// <summary>
	/// Holds the player's tuning values and object references. As an IPrefabOptionsEditorRender it
	/// also draws its speeds and radii in the editor through EditorRender.
	/// </summary>
	public class PlayerArcadeBehaviorInternalOptions : PrefabInternalOptions, IPrefabOptionsEditorRender
	{
		public PlayerArcadeBehaviorInternalOptions()
		{
			// Sets defaults for these values only; the others come from field initializers below
			// or stay at 0, null or false. GravityDown and GravityUp start with opposite signs,
			// -30 and 30.
			ShadowOffset = 0.0f;
			LandingDistance = 30.0f;
			LandingDamageDistance = 60.0f;
			OnGroundsSensor = 40.0f;
			GravityDown = -30.0f;
			GravityUp = 30.0f;
		}



		public string PlayerSkeletonVariableName { get; set; }

		/// <summary>
		/// Both GUI script names default to entries of Constants and can be replaced through their
		/// setters. The finish name starts from Constants.DefeatGuiScriptEndLevel.
		/// </summary>
		string _defeatGuiScriptName = Constants.DefeatGuiScriptName;

		public string DefeatGuiScriptName
		{
			get { return _defeatGuiScriptName; }
			set { _defeatGuiScriptName = value; }
		}

		string _finishLevelGuiScript = Constants.DefeatGuiScriptEndLevel;

		public string FinishLevelGuiScriptName
		{
			get { return _finishLevelGuiScript; }
			set { _finishLevelGuiScript = value; }
		}


		/// <summary>
		/// The BranoniaNativeData attribute names PlayerArcadeBehaviorOptions as the data model
		/// attached to this skeleton, which holds the animation names.
		/// </summary>
		[BranoniaNativeData(typeof(PlayerArcadeBehaviorOptions))]
		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.CustomObject)]
		[BranoniaTypeEditor(BranoniaEditorTypeConverter.CustomVisualObject)]
		public Skeleton AnimationsContatainerObject { get; set; }

		#region Particle Systems

		/// <summary>
		/// Each Dummy reference in the particle and sound regions is picked in the editor as a
		/// custom visual object. None has a default, so an unset one is null.
		/// </summary>
		[BranoniaTypeEditor(BranoniaEditorTypeConverter.CustomVisualObject)]
		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.CustomObject)]
		public Dummy ParticlesSytemSteps { get; set; }

		[BranoniaTypeEditor(BranoniaEditorTypeConverter.CustomVisualObject)]
		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.CustomObject)]
		public Dummy ParticlesSytemJump { get; set; }

		#endregion

		#region Sounds

		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.CustomObject)]
		[BranoniaTypeEditor(BranoniaEditorTypeConverter.CustomVisualObject)]
		public Dummy SoundSourceLanding { get; set; }

		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.CustomObject)]
		[BranoniaTypeEditor(BranoniaEditorTypeConverter.CustomVisualObject)]
		public Dummy SoundSourceJump { get; set; }


		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.CustomObject)]
		[BranoniaTypeEditor(BranoniaEditorTypeConverter.CustomVisualObject)]
		public Dummy SoundSourceLandingPlatform { get; set; }


		[BranoniaTypeEditor(BranoniaEditorTypeConverter.CustomVisualObject)]
		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.CustomObject)]
		public Dummy SoundSourceStepPlatform { get; set; }


		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.CustomObject)]
		[BranoniaTypeEditor(BranoniaEditorTypeConverter.CustomVisualObject)]
		public Dummy SoundSourceAttack { get; set; }


		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.CustomObject)]
		[BranoniaTypeEditor(BranoniaEditorTypeConverter.CustomVisualObject)]
		public Dummy SoundSourceHit { get; set; }


		[BranoniaTypeEditor(BranoniaEditorTypeConverter.CustomVisualObject)]
		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.CustomObject)]
		public Dummy SoundSourceDamage { get; set; }

		[BranoniaTypeEditor(BranoniaEditorTypeConverter.CustomVisualObject)]
		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.CustomObject)]
		public Dummy SoundSourceDefeat { get; set; }

		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.CustomObject)]
		[BranoniaTypeEditor(BranoniaEditorTypeConverter.CustomVisualObject)]
		public Dummy SoundSourceStep { get; set; }


		[BranoniaTypeEditor(BranoniaEditorTypeConverter.CustomVisualObject)]
		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.CustomObject)]
		public Dummy SoundSourceThreat { get; set; }

		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.CustomObject)]
		[BranoniaTypeEditor(BranoniaEditorTypeConverter.CustomVisualObject)]
		public Dummy SoundSourceAfterHit { get; set; }

		[BranoniaTypeEditor(BranoniaEditorTypeConverter.CustomVisualObject)]
		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.CustomObject)]
		public Dummy SoundSourcePickup { get; set; }

		[BranoniaTypeEditor(BranoniaEditorTypeConverter.CustomVisualObject)]
		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.CustomObject)]
		public Dummy SoundSourceStartLevel { get; set; }

		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.CustomObject)]
		[BranoniaTypeEditor(BranoniaEditorTypeConverter.CustomVisualObject)]
		public Dummy SoundSourceFinishLevel { get; set; }

		#endregion

		/// <summary>
		/// The backing-field defaults are: attacks allowed, shadow size 300, fixture offset (0, 35,
		/// 0), fixture radius 40, run velocity 3 and jump velocity 7. The float auto-properties in
		/// between start at 0.
		/// </summary>
		bool _allowAttack = true;

		public bool AllowAttack
		{
			get
			{
				return _allowAttack;
			}
			set
			{
				_allowAttack = value;
			}
		}

		public float ShadowOffset { get; set; }

		float _shadowSize = 300;

		public float ShadowSize
		{
			get
			{
				return _shadowSize;
			}
			set
			{
				_shadowSize = value;
			}
		}



		Vector _fixtureOffset = new Vector(0, 35, 0);

		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.Vector)]
		public Vector FixtureOffset
		{
			get
			{
				return _fixtureOffset;
			}
			set
			{
				_fixtureOffset = value;
			}
		}

		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.Vector)]
		public Vector SensorsOffset { get; set; }


		float _fixtureRadius = 40;

		public float FixtureRadius
		{
			get
			{
				return _fixtureRadius;
			}
			set
			{
				_fixtureRadius = value;
			}
		}

		public float SensorReceiveDamageRadius { get; set; }

		public float HarmRadius { get; set; }

		public Event ReceiveDamage { get; set; }

		public Event Defeat { get; set; }

		float _runVelocity = 3.0f;

		public float RunVelocity
		{
			get
			{
				return _runVelocity;
			}
			set
			{
				_runVelocity = value;
			}
		}

		public float RunMinVelocity { get; set; }

		public float RunAccelerationTime { get; set; }
		/// <summary>
		/// Derived on each read as the speed gained per unit of acceleration time. For example,
		/// RunVelocity 3, RunMinVelocity 1 and time 0.5 give 4. If RunAccelerationTime is left at
		/// 0, float division gives infinity, or NaN when both speeds match, and no exception is
		/// thrown.
		/// </summary>
		public float RunAcceleration
		{
			get { return (RunVelocity - RunMinVelocity) / RunAccelerationTime; }
		}

		public float DamageVelocity { get; set; }

		public float JumpTimeout { get; set; }

		float _jumpVelocityY = 7.0f;

		public float JumpVelocityY
		{
			get
			{
				return _jumpVelocityY;
			}
			set
			{
				_jumpVelocityY = value;
			}
		}

		public float LandingDamageDistance { get; set; }

		public float LandingDistance { get; set; }


		public float OnGroundsSensor { get; set; }

		public float GravityDown { get; set; }


		public float GravityUp { get; set; }


		public bool Motile { get; set; }

		#region IEditorRenderer Members

		/// <summary>
		/// Draws in the editor relative to the object's absolute position: two velocity arrows and
		/// three circles.
		/// </summary>
		public void EditorRender(PrefabOptionsEditorRenderArgs e)
		{
			var transform = e.Context.AbsolutePosition;

			// Arrows are scaled by 20 so speeds show at a usable size. Default RunVelocity 3 draws
			// a 60-unit arrow along X, and JumpVelocityY 7 draws a 140-unit arrow along Y.
			e.Canvas.FillArrow(Color.IndianRed, transform, transform + Vector.AxisX * RunVelocity * 20, 8);
			e.Canvas.FillArrow(Color.Green, transform, transform + Vector.AxisY * JumpVelocityY * 20, 8);

			// The fixture circle is offset by FixtureOffset. With the defaults it is a radius-40
			// circle 35 units up on Y.
			e.Canvas.DrawCircle(Color.IndianRed, transform + FixtureOffset, FixtureRadius);

			// The yellow and red circles share SensorsOffset and differ only in radius:
			// SensorReceiveDamageRadius and HarmRadius.
			e.Canvas.DrawCircle(Color.Yellow, transform + SensorsOffset, SensorReceiveDamageRadius);
			e.Canvas.DrawCircle(Color.Red, transform + SensorsOffset, HarmRadius);
		}

		#endregion
	}

	/// <summary>
	/// Every property is a string tagged as an animation name. Any name left unset stays null.
	/// </summary>
	public class PlayerArcadeBehaviorOptions : BasicNativeDataModel
	{
		#region Animations

		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.AnimationName)]
		public string AnimationNameIdle { get; set; }

		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.AnimationName)]
		public string AnimationNameRun { get; set; }

		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.AnimationName)]
		public string AnimationNameFlyLanding { get; set; }

		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.AnimationName)]
		public string AnimationNameFlyUp { get; set; }

		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.AnimationName)]
		public string AnimationNameFlyDown { get; set; }

		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.AnimationName)]
		public string AnimationNameAttack { get; set; }

		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.AnimationName)]
		public string AnimationNameAttackAlternative { get; set; }


		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.AnimationName)]
		public string AnimationNameAttackFly { get; set; }



		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.AnimationName)]
		public string AnimationNameDamage { get; set; }

		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.AnimationName)]
		public string AnimationNameFlyDamage { get; set; }

		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.AnimationName)]
		public string AnimationNameDefeat { get; set; }

		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.AnimationName)]
		public string AnimationNameFlyAttackAltarnative { get; set; }

		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.AnimationName)]
		public string AnimationNameWalk { get; set; }

		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.AnimationName)]
		public string AnimationNameTalk { get; set; }


		#endregion
	}






}
