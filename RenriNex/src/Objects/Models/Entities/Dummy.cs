/*
 * Grouping object whose collider is the union of its children's colliders and which controls child
 * particle emitters as a group. UpdateCollider clears the compound collider, then refills it from
 * each child that has a collider. The emitter helpers act only on direct children that are
 * ParticlesEmitter instances and skip all others.
 */
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Engine.Graphics;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Events;

namespace RenriNex.Objects.Models.Entities
{
	[GenerateBooster]
	public class Dummy : ServiceObject
	{
		/// <summary>
		/// Shared by every instance and returned by GetTexture.
		/// </summary>
		public static Texture Texture;

		public Dummy() {
			SetRenderOnChildsRender(true);
		}

		public Dummy(RenriNex.Objects.Models.Layer layer, string name) : base(layer, name) {
			SetRenderOnChildsRender(true);
		}

		readonly CompoundCollider _collider = new CompoundCollider();

		protected override Collider GetCollider() {
			return _collider;
		}

		protected override void UpdateCollider() {
			_collider.SubColliders.Clear();

			foreach (var child in Childs) {
				if (child.Collider != null)
					_collider.SubColliders.Add(child.Collider);
			}
		}

		public override IEnumerable<Event> GetEvents() {
			return new Event[0];
		}

		public override Texture GetTexture() {
			return Texture;
		}


		/// <summary>
		/// Disables emission on each child emitter and terminates it.
		/// </summary>
		public void TerminateChildsEmitters() {
			for (var i = 0; i < Childs.Count; i++) {
				var emitter = Childs[i] as ParticlesEmitter;
				if (emitter != null) {
					emitter.Emit = false;
					emitter.Terminate();
				}
			}
		}

		/// <summary>
		/// Only clears Emit and does not terminate.
		/// </summary>
		public void StopChildsEmitters() {
			for (var i = 0; i < Childs.Count; i++) {
				var emitter = Childs[i] as ParticlesEmitter;
				if (emitter != null) {
					emitter.Emit = false;
				}
			}
		}

		public void RestartChildsEmitters() {
			for (var i = 0; i < Childs.Count; i++) {
				var emitter = Childs[i] as ParticlesEmitter;
				if (emitter != null) {
					// An emitter whose Duration is above the float tolerance gets ForceNoLazy set
					// before restarting; any other emitter has it cleared.
					emitter.ForceNoLazy = emitter.Duration > BranoniaMathUtils.FloatTolerance;
					emitter.Restart();
				}
			}
		}

		public void ExecuteChildsEmitters() {
			for (var i = 0; i < Childs.Count; i++) {
				var emitter = Childs[i] as ParticlesEmitter;
				if (emitter != null) {
					emitter.Emit = true;
				}
			}
		}


		/// <summary>
		/// Detaches the source from its parent, clones it, renames the clone and adds it to the
		/// source's layer.
		/// </summary>
		public static Dummy Clone(Dummy source)
		{
			source.ExtractFromParent();
			var clone = source?.Clone() as Dummy;
			if (clone != null)
				clone.Name = "#sound_clone";
			source.GetLayer()?.Objects.Add(clone);
			return clone;
		}
	}
}
