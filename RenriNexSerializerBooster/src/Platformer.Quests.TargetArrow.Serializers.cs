/*
 * Serializes and clones target-arrow quest objects as two types. TargetArrowShared keeps an
 * InternalOptions reference to a TargetArrowInternal, and TargetArrowInternal keeps one Arrow
 * reference to a MeshSpriteItem. Each class has a single field, so its header, write and read each
 * handle one reference. Cloning a TargetArrowShared reaches the inner object and its Arrow only
 * through CloneRef with the same clone arguments.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Entities;
using Platformer.Quests;

namespace RenriNex.SerializerBooster {
	public class ExtensionSerializerPlatformerQuestsTargetArrowShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
		public object Instanciate() { return new TargetArrowShared();}

		public void SerializeHeader(SerializeHeaderArgs e) {
			e.AddProperty("InternalOptions", "Platformer.Quests.TargetArrowInternal", typeof(Platformer.Quests.TargetArrowInternal), default(Platformer.Quests.TargetArrowInternal));
		}

		public object Clone(object value, CloneArgs e) {
			// Returns null for null; otherwise CloneMembers fills a new TargetArrowShared.
			if (value==null) return null;
			TargetArrowShared valueE = new TargetArrowShared();
			CloneMembers(value, valueE, e);
			return valueE;
		}

		public void CloneMembers(object source, object target, CloneArgs e) {
			TargetArrowShared sourceE = source as TargetArrowShared;
			TargetArrowShared targetE = target as TargetArrowShared;
			// If either side is not a TargetArrowShared, nothing is registered or copied.
			if (sourceE==null) return;
			if (targetE==null) return;
			e.RegisterClone(source, targetE);

			targetE.InternalOptions = e.CloneRef(sourceE.InternalOptions);
		}

		public void Serialize(object value, SerializeWriter e) {
			TargetArrowShared valueE = (TargetArrowShared)value;

			e.WriteRef(valueE.InternalOptions);
		}

		public void Deserialize(object value, SerializeReader e) {
			TargetArrowShared valueE = (TargetArrowShared)value;

			valueE.InternalOptions = e.ReadRef<Platformer.Quests.TargetArrowInternal>();
		}
	}

	public class ExtensionSerializerPlatformerQuestsTargetArrowInternal : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
		public object Instanciate() { return new TargetArrowInternal();}

		public void SerializeHeader(SerializeHeaderArgs e) {
			// The declared type and default of Arrow match the ReadRef<MeshSpriteItem> call in
			// Deserialize.
			e.AddProperty("Arrow", "RenriNex.Objects.Models.Entities.MeshSpriteItem", typeof(RenriNex.Objects.Models.Entities.MeshSpriteItem), default(RenriNex.Objects.Models.Entities.MeshSpriteItem));
		}

		public object Clone(object value, CloneArgs e) {
			if (value==null) return null;
			TargetArrowInternal valueE = new TargetArrowInternal();
			CloneMembers(value, valueE, e);
			return valueE;
		}

		public void CloneMembers(object source, object target, CloneArgs e) {
			TargetArrowInternal sourceE = source as TargetArrowInternal;
			TargetArrowInternal targetE = target as TargetArrowInternal;
			if (sourceE==null) return;
			if (targetE==null) return;
			// The pair is registered before Arrow is cloned through CloneRef.
			e.RegisterClone(source, targetE);

			targetE.Arrow = e.CloneRef(sourceE.Arrow);
		}

		public void Serialize(object value, SerializeWriter e) {
			// A null or wrongly typed value makes the cast or the member access throw.
			TargetArrowInternal valueE = (TargetArrowInternal)value;

			e.WriteRef(valueE.Arrow);
		}

		/// <summary>
		/// Deserialize does not create the object; it assigns Arrow into the instance it receives.
		/// </summary>
		public void Deserialize(object value, SerializeReader e) {
			TargetArrowInternal valueE = (TargetArrowInternal)value;

			valueE.Arrow = e.ReadRef<RenriNex.Objects.Models.Entities.MeshSpriteItem>();
		}
	}

}
