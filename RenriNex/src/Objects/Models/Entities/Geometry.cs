/*
 * Base for shapes drawn on a canvas. Each subclass supplies its own drawing and collision pieces,
 * and the shared compound collider is emptied and then refilled by the subclass's FillCollider on
 * every collider update.
 */
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Events;

namespace RenriNex.Objects.Models.Entities
{
	public abstract class Geometry : VisualObject, ICanvasUpdater
	{
		CompoundCollider _collider = new CompoundCollider();

		[BranoniaPropertyIgnore]
		[BranoniaBrowsable(false)]
		public Canvas Canvas { get; set; }

		protected override Collider GetCollider() {
			return _collider;
		}

		/// <summary>
		/// Clears first so that each update replaces the sub-colliders instead of adding to them.
		/// </summary>
		protected override void UpdateCollider() {
			_collider.SubColliders.Clear();
			FillCollider(_collider);
		}

		/// <summary>
		/// Receives the already cleared collider, so implementations only add sub-colliders.
		/// </summary>
		public abstract void FillCollider(CompoundCollider collider);
		public abstract void CanvasRender();

		/// <summary>
		/// Geometry exposes no events; a new empty array is returned on each call.
		/// </summary>
		public override IEnumerable<Event> GetEvents() {
			return new Event[0];
		}
	}
}
