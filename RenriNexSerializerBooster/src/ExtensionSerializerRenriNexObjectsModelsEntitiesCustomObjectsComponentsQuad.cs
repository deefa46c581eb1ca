/*
 * Copies, writes and reads a Quad's five members (Bounds, IndexX, IndexY, IsEdge, IsFill) for the
 * static serialization engine. Instanciate and Clone create empty Quads, and Clone hands member
 * copying to CloneMembers. All four member-handling methods use the same member order, and
 * Deserialize must read in exactly the order Serialize writes.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Platform.Rendering;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;

namespace RenriNex.SerializerBooster {
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsComponentsQuad : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator {
		public object Instanciate() {
			return new RenriNex.Objects.Models.Entities.CustomObjects.Components.Quad();
		}

		/// <summary>
		/// Declares each member by name, type name and Type, in the order Serialize writes them. A
		/// new member must be added here and in the other three methods at the same position.
		/// </summary>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e) {
			e.AddProperty("Bounds", "RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds));
			e.AddProperty("IndexX", "System.Int32", typeof(System.Int32));
			e.AddProperty("IndexY", "System.Int32", typeof(System.Int32));
			e.AddProperty("IsEdge", "System.Boolean", typeof(System.Boolean));
			e.AddProperty("IsFill", "System.Boolean", typeof(System.Boolean));
		}

		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			if (value == null) {
				return null;
			}
			RenriNex.Objects.Models.Entities.CustomObjects.Components.Quad target = new RenriNex.Objects.Models.Entities.CustomObjects.Components.Quad();
			this.CloneMembers(value, target, e);
			return target;
		}

		/// <summary>
		/// Returns without copying anything if either object is not a Quad. The pair is registered
		/// before Bounds goes through CloneRef, so the mapping is already recorded when any nested
		/// clone runs; the four value members are plain copies.
		/// </summary>
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			RenriNex.Objects.Models.Entities.CustomObjects.Components.Quad s = source as RenriNex.Objects.Models.Entities.CustomObjects.Components.Quad;
			RenriNex.Objects.Models.Entities.CustomObjects.Components.Quad t = target as RenriNex.Objects.Models.Entities.CustomObjects.Components.Quad;
			
			if (s == null) {
				return;
			}
			if (t == null) {
				return;
			}
			e.RegisterClone(source, t);
			t.Bounds = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(s.Bounds);
			t.IndexX = (System.Int32)s.IndexX;
			t.IndexY = (System.Int32)s.IndexY;
			t.IsEdge = (System.Boolean)s.IsEdge;
			t.IsFill = (System.Boolean)s.IsFill;
		}

		/// <summary>
		/// Casts directly, so a non-Quad value throws InvalidCastException, and null throws
		/// NullReferenceException at the first member access.
		/// </summary>
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) {
			RenriNex.Objects.Models.Entities.CustomObjects.Components.Quad t = (RenriNex.Objects.Models.Entities.CustomObjects.Components.Quad)value;
			e.WriteRef<RenriNex.Mathematics.Geometry.Bounds>(t.Bounds);
			e.Write((System.Int32)t.IndexX);
			e.Write((System.Int32)t.IndexY);
			e.Write((System.Boolean)t.IsEdge);
			e.Write((System.Boolean)t.IsFill);
		}

		/// <summary>
		/// Fills the Quad passed in rather than creating one. Reads must follow Serialize's order:
		/// if IndexX 3 and IndexY 5 were written, swapping the two Int32 reads would load IndexX 5
		/// and IndexY 3 without any error.
		/// </summary>
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
			RenriNex.Objects.Models.Entities.CustomObjects.Components.Quad t = (RenriNex.Objects.Models.Entities.CustomObjects.Components.Quad)value;
			t.Bounds = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
			t.IndexX = (System.Int32)e.Read<System.Int32>();
			t.IndexY = (System.Int32)e.Read<System.Int32>();
			t.IsEdge = (System.Boolean)e.Read<System.Boolean>();
			t.IsFill = (System.Boolean)e.Read<System.Boolean>();
		}
	}
}
