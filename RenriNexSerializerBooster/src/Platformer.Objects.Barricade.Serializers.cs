/*
 * Serializes and clones barricade objects as a pair of types. BarricadeShared carries one
 * InternalOptions reference to a BarricadeInternal, which carries Animator and Particles
 * references. Every field here is a reference, so all writing, reading and copying goes through
 * WriteRef, ReadRef and CloneRef. For each class, fields keep the same order in SerializeHeader,
 * Serialize and Deserialize.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Entities;
using Platformer.Objects.Barricade;

namespace RenriNex.SerializerBooster {
	public class ExtensionSerializerPlatformerObjectsBarricadeBarricadeShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
		public object Instanciate() { return new BarricadeShared();}

		public void SerializeHeader(SerializeHeaderArgs e) {
			e.AddProperty("InternalOptions", "Platformer.Objects.Barricade.BarricadeInternal", typeof(Platformer.Objects.Barricade.BarricadeInternal), default(Platformer.Objects.Barricade.BarricadeInternal));
		}

		public object Clone(object value, CloneArgs e) {
			// A null value yields null; anything else gets a fresh BarricadeShared that
			// CloneMembers fills.
			if (value==null) return null;
			BarricadeShared valueE = new BarricadeShared();
			CloneMembers(value, valueE, e);
			return valueE;
		}

		public void CloneMembers(object source, object target, CloneArgs e) {
			BarricadeShared sourceE = source as BarricadeShared;
			BarricadeShared targetE = target as BarricadeShared;
			// Mismatched types leave the target untouched and register nothing.
			if (sourceE==null) return;
			if (targetE==null) return;
			e.RegisterClone(source, targetE);

			targetE.InternalOptions = e.CloneRef(sourceE.InternalOptions);
		}

		public void Serialize(object value, SerializeWriter e) {
			BarricadeShared valueE = (BarricadeShared)value;

			e.WriteRef(valueE.InternalOptions);
		}

		public void Deserialize(object value, SerializeReader e) {
			BarricadeShared valueE = (BarricadeShared)value;

			valueE.InternalOptions = e.ReadRef<Platformer.Objects.Barricade.BarricadeInternal>();
		}
	}

	public class ExtensionSerializerPlatformerObjectsBarricadeBarricadeInternal : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
		public object Instanciate() { return new BarricadeInternal();}

		public void SerializeHeader(SerializeHeaderArgs e) {
			e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), default(RenriNex.Objects.Models.Abstracts.VisualObject));
			e.AddProperty("Particles", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), default(RenriNex.Objects.Models.Entities.Dummy));
		}

		public object Clone(object value, CloneArgs e) {
			if (value==null) return null;
			// A new BarricadeInternal is created even when the source is another type; in that
			// case CloneMembers returns early and the blank instance is returned.
			BarricadeInternal valueE = new BarricadeInternal();
			CloneMembers(value, valueE, e);
			return valueE;
		}

		public void CloneMembers(object source, object target, CloneArgs e) {
			BarricadeInternal sourceE = source as BarricadeInternal;
			BarricadeInternal targetE = target as BarricadeInternal;
			if (sourceE==null) return;
			if (targetE==null) return;
			e.RegisterClone(source, targetE);

			// The source-to-copy pair is already registered at this point, before CloneRef handles
			// the two nested references.
			targetE.Animator = e.CloneRef(sourceE.Animator);
			targetE.Particles = e.CloneRef(sourceE.Particles);
		}

		public void Serialize(object value, SerializeWriter e) {
			// A null value passes the cast and then fails on member access with
			// NullReferenceException; a value of another type throws InvalidCastException.
			BarricadeInternal valueE = (BarricadeInternal)value;

			e.WriteRef(valueE.Animator);
			e.WriteRef(valueE.Particles);
		}

		public void Deserialize(object value, SerializeReader e) {
			BarricadeInternal valueE = (BarricadeInternal)value;

			// Animator is read before Particles, matching the order in Serialize.
			valueE.Animator = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			valueE.Particles = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
		}
	}

}
