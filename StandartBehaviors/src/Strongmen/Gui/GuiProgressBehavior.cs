/*
 * Moves player and enemy markers along a GUI path to show how far each has travelled. Load turns
 * the Path spline's vertices into a SplineGeometry and records the Indicator's z, so it must run
 * before Update, which uses both. Each Update polls the position events, maps each PathPercent to
 * a point and tangent angle on that geometry, then places and rotates the matching marker.
 */
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Scripting;
using RenriNex.Core;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scenes;
using System.Linq;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects;

namespace StandartBehaviors.Strongmen.Gui {
	public class GuiProgressBehavior : PrefabBehavior<GuiProgressBehaviorSharedOptions>,
		IUpdateBehavior, ILoadBehavior {
		SplineGeometry _splineGeometry;
		float _z;

		public GuiProgressBehavior() {
		}

		public void Update(UpdateArgs e) {
			var playerEventData = Package.CurrentScene.BehaviorEventsManager.ListenEvent<EventDataPlayerChangePosition>(this);
			// Without a player event this frame the marker keeps its last position.
			if (playerEventData != null) {
				float angle;
				// PathPercent is scaled to a distance along the curve: 0.25 on a length of 800
				// gives the point 200 units along.
				var position = _splineGeometry.GetPointByDist(playerEventData.PathPercent * _splineGeometry.Length, out angle);
				// The marker keeps its own depth rather than the path's.
				position.z = _z;
				Options.InternalOptions.Indicator.AbsolutePosition = position;
				// The marker turns to follow the path's direction, offset by a quarter turn.
				Options.InternalOptions.Indicator.Rotation = -angle - MathF.PiOver2;
				Options.InternalOptions.Indicator.RiseChanged();
			}
			var enemyEventData = Package.CurrentScene.BehaviorEventsManager.ListenEvent<EventDataEnemyChangePosition>(this);
			if (enemyEventData != null) {
				float angle;
				var position = _splineGeometry.GetPointByDist(enemyEventData.PathPercent * _splineGeometry.Length, out angle);
				position.z = _z;
				Options.InternalOptions.IndicatorEnemy.Visible = true;
				Options.InternalOptions.IndicatorEnemy.AbsolutePosition = position;
				Options.InternalOptions.IndicatorEnemy.Rotation = -angle - MathF.PiOver2;
				Options.InternalOptions.IndicatorEnemy.RiseChanged();
			} else {
				// Unlike the player marker, the enemy marker is hidden on any frame with no enemy
				// event.
				Options.InternalOptions.IndicatorEnemy.Visible = false;
			}
		}

		public void Load(LoadArgs e) {
			_splineGeometry = new SplineGeometry(Options.InternalOptions.Path.GetVertexes().ToList(), 0, 1);
			// Read once, so every later placement of both markers reuses this depth.
			_z = Options.InternalOptions.Indicator.AbsolutePosition.z;
		}
	}

	public class GuiProgressBehaviorSharedOptions : BasicPrefabBehaviorOptions<GuiProgressBehaviorInternalOptions> {
	}

	public class GuiProgressBehaviorInternalOptions : PrefabInternalOptions {
		[BranoniaTypeConverter("CustomObject")]
		[BranoniaTypeEditor("CustomVisualObject")]
		public Spline Path {
			get;
			set;
		}

		[BranoniaTypeEditor("CustomVisualObject")]
		[BranoniaTypeConverter("CustomObject")]
		public VisualObject Indicator {
			get;
			set;
		}

		[BranoniaTypeEditor("CustomVisualObject")]
		[BranoniaTypeConverter("CustomObject")]
		public VisualObject IndicatorEnemy {
			get;
			set;
		}
	}
}
