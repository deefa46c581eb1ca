/*
 * Serializes and clones barrel objects as two linked types. BarrelShared holds only an
 * InternalOptions reference to a BarrelInternal, which holds Animator and Particles references and
 * three float fixture values. Each class declares its properties in SerializeHeader and writes and
 * reads them in that same order. Cloning a BarrelShared reaches the BarrelInternal through
 * CloneRef, so the nested object is handled with the same clone arguments instead of being copied
 * field by field here.
 */
using System;
using System.Linq;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Entities;
using Platformer.Objects.Barrel;

namespace RenriNex.SerializerBooster {
	public class ExtensionSerializerPlatformerObjectsBarrelBarrelShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
		public object Instanciate() { return new BarrelShared();}

		public void SerializeHeader(SerializeHeaderArgs e) {
			e.AddProperty("InternalOptions", "Platformer.Objects.Barrel.BarrelInternal", typeof(Platformer.Objects.Barrel.BarrelInternal), default(Platformer.Objects.Barrel.BarrelInternal));
		}

		public object Clone(object value, CloneArgs e) {
			if (value==null) return null;
			BarrelShared valueE = new BarrelShared();
			CloneMembers(value, valueE, e);
			return valueE;
		}

		/// <summary>
		/// Pairs that are not both BarrelShared are ignored; a matching pair is registered before
		/// the nested InternalOptions is cloned.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e) {
			BarrelShared sourceE = source as BarrelShared;
			BarrelShared targetE = target as BarrelShared;
			if (sourceE==null) return;
			if (targetE==null) return;
			e.RegisterClone(source, targetE);

			targetE.InternalOptions = e.CloneRef(sourceE.InternalOptions);
		}

		public void Serialize(object value, SerializeWriter e) {
			BarrelShared valueE = (BarrelShared)value;

			e.WriteRef(valueE.InternalOptions);
		}

		public void Deserialize(object value, SerializeReader e) {
			BarrelShared valueE = (BarrelShared)value;

			valueE.InternalOptions = e.ReadRef<Platformer.Objects.Barrel.BarrelInternal>();
		}
	}

	public class ExtensionSerializerPlatformerObjectsBarrelBarrelInternal : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
		public object Instanciate() { return new BarrelInternal();}

		public void SerializeHeader(SerializeHeaderArgs e) {
			e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), default(RenriNex.Objects.Models.Abstracts.VisualObject));
			e.AddProperty("Particles", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), default(RenriNex.Objects.Models.Entities.Dummy));
			// The last argument is the declared default: top bound 150, bottom bound 50 and R 40,
			// all as System.Single.
			e.AddProperty("FixtureTopBound", "System.Single", typeof(System.Single), (System.Single)150f);
			e.AddProperty("FixtureBottomBound", "System.Single", typeof(System.Single), (System.Single)50f);
			e.AddProperty("FixtureR", "System.Single", typeof(System.Single), (System.Single)40f);
		}

		public object Clone(object value, CloneArgs e) {
			if (value==null) return null;
			// Clone only builds the blank instance; CloneMembers does all the copying.
			BarrelInternal valueE = new BarrelInternal();
			CloneMembers(value, valueE, e);
			return valueE;
		}

		public void CloneMembers(object source, object target, CloneArgs e) {
			BarrelInternal sourceE = source as BarrelInternal;
			BarrelInternal targetE = target as BarrelInternal;
			if (sourceE==null) return;
			if (targetE==null) return;
			e.RegisterClone(source, targetE);

			// Animator and Particles are references and go through CloneRef, while the three
			// floats below are copied by value.
			targetE.Animator = e.CloneRef(sourceE.Animator);
			targetE.Particles = e.CloneRef(sourceE.Particles);
			targetE.FixtureTopBound = sourceE.FixtureTopBound;
			targetE.FixtureBottomBound = sourceE.FixtureBottomBound;
			targetE.FixtureR = sourceE.FixtureR;
		}

		public void Serialize(object value, SerializeWriter e) {
			BarrelInternal valueE = (BarrelInternal)value;

			// References come first, then the three floats; Deserialize must read them in exactly
			// this order: Animator, Particles, top bound, bottom bound, R.
			e.WriteRef(valueE.Animator);
			e.WriteRef(valueE.Particles);
			e.Write(valueE.FixtureTopBound);
			e.Write(valueE.FixtureBottomBound);
			e.Write(valueE.FixtureR);
		}

		public void Deserialize(object value, SerializeReader e) {
			BarrelInternal valueE = (BarrelInternal)value;

			// ReadRef receives VisualObject or Dummy, matching the types declared in
			// SerializeHeader.
			valueE.Animator = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			valueE.Particles = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			valueE.FixtureTopBound = e.Read<System.Single>();
			valueE.FixtureBottomBound = e.Read<System.Single>();
			valueE.FixtureR = e.Read<System.Single>();
		}
	}

}
