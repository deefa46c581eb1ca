/*
 * Defines options for power-ups. The generic shared options add no members of their own. The
 * internal options name the animation container, the sensor radius and a sound Dummy, and draw the
 * sensor circle in the editor before a virtual hook. A native data model holds the three animation
 * names.
 */
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Core;

namespace StandartBehaviors.Strongmen.PowerUps
{
	public class BasicPowerUpSharedOptions<TInternalOptions> : BasicPrefabBehaviorOptions<TInternalOptions>
		where TInternalOptions : BasicPowerUpInternalOptions, new()
	{

	}



	public class BasicPowerUpInternalOptions : PrefabInternalOptions, IPrefabOptionsEditorRender
	{
		public BasicPowerUpInternalOptions()
		{

		}

		/// <summary>
		/// Default radius 32. Load uses this radius for the circle sensor, and EditorRender draws
		/// the same circle.
		/// </summary>
		float _sensorRadius = 32f;

		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.CustomObject)]
		[BranoniaNativeData(typeof(BasicPowerUpAnimationOptions))]
		[BranoniaTypeEditor(BranoniaEditorTypeConverter.CustomVisualObject)]
		public VisualObject AnimationsContatainerObject { get; set; }


		public float SensorRadius
		{
			get { return _sensorRadius; }
			set { _sensorRadius = value; }
		}

		[BranoniaTypeEditor(BranoniaEditorTypeConverter.CustomVisualObject)]
		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.CustomObject)]
		public Dummy SoundSource { get; set; }

		public void EditorRender(PrefabOptionsEditorRenderArgs e)

		{
			// Drawn at the object's absolute position with no offset, like the sensor that Load
			// adds at Vector.Empty.
			e.Canvas.DrawCircle(RenriNex.Mathematics.Color.Yellow, e.Context.AbsolutePosition, SensorRadius);

			OnEditorRender(e);
		}

		/// <summary>
		/// Subclasses draw here, after the sensor circle.
		/// </summary>
		public virtual void OnEditorRender(PrefabOptionsEditorRenderArgs e)
		{

		}
	}

	/// <summary>
	/// Load matches these names against the BasicAnimation components of
	/// AnimationsContatainerObject.
	/// </summary>
	public class BasicPowerUpAnimationOptions : BasicNativeDataModel
	{
		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.AnimationName)]
		public string AnimationNameIdle { get; set; }

		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.AnimationName)]
		public string AnimationNameActivated { get; set; }

		[BranoniaTypeConverter(BranoniaObjectsTypeConverter.AnimationName)]
		public string AnimationNameDeactivated { get; set; }
	}




}
