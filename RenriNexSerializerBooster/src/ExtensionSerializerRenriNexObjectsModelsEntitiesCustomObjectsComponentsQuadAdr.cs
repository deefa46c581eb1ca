/*
 * Copies, writes and reads a QuadAdr's two Int32 members, X then Y, for the static serialization
 * engine. Instanciate and Clone create empty QuadAdr objects, and Clone passes copying to
 * CloneMembers. Deserialize reads back into an existing instance in the same X, Y order that
 * Serialize writes.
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
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsComponentsQuadAdr : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator {
		public object Instanciate() {
			return new RenriNex.Objects.Models.Entities.CustomObjects.Components.QuadAdr();
		}

		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e) {
			e.AddProperty("X", "System.Int32", typeof(System.Int32));
			e.AddProperty("Y", "System.Int32", typeof(System.Int32));
		}

		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			if (value == null) {
				return null;
			}
			RenriNex.Objects.Models.Entities.CustomObjects.Components.QuadAdr target = new RenriNex.Objects.Models.Entities.CustomObjects.Components.QuadAdr();
			this.CloneMembers(value, target, e);
			return target;
		}

		/// <summary>
		/// Returns silently when either argument is not a QuadAdr. The pair is registered with the
		/// CloneArgs even though both members are plain values.
		/// </summary>
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			RenriNex.Objects.Models.Entities.CustomObjects.Components.QuadAdr s = source as RenriNex.Objects.Models.Entities.CustomObjects.Components.QuadAdr;
			RenriNex.Objects.Models.Entities.CustomObjects.Components.QuadAdr t = target as RenriNex.Objects.Models.Entities.CustomObjects.Components.QuadAdr;
			
			if (s == null) {
				return;
			}
			if (t == null) {
				return;
			}
			e.RegisterClone(source, t);
			t.X = (System.Int32)s.X;
			t.Y = (System.Int32)s.Y;
		}

		/// <summary>
		/// Writes only the two Int32 values, in X, Y order. A non-QuadAdr value throws at the cast,
		/// and null throws at the first member access.
		/// </summary>
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) {
			RenriNex.Objects.Models.Entities.CustomObjects.Components.QuadAdr t = (RenriNex.Objects.Models.Entities.CustomObjects.Components.QuadAdr)value;
			e.Write((System.Int32)t.X);
			e.Write((System.Int32)t.Y);
		}

		/// <summary>
		/// Both values have the same type, so an order mismatch with Serialize would not fail: if X
		/// 2 and Y 7 were written, reading Y first would give X 7 and Y 2.
		/// </summary>
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
			RenriNex.Objects.Models.Entities.CustomObjects.Components.QuadAdr t = (RenriNex.Objects.Models.Entities.CustomObjects.Components.QuadAdr)value;
			t.X = (System.Int32)e.Read<System.Int32>();
			t.Y = (System.Int32)e.Read<System.Int32>();
		}
	}
}
