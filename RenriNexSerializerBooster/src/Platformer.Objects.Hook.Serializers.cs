/*
 * Serializes and clones hook objects. HookShared holds an InternalOptions reference to a
 * HookInternal, which holds three float fixture values, a TutorialId string and a TutorialPosition
 * reference. Each class declares its properties with defaults in SerializeHeader and writes and
 * reads them in that order. When cloning, the floats and the string are copied directly, and the
 * two references go through CloneRef with the same clone arguments.
 */
using System;
using System.Linq;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Entities;
using Platformer.Objects.Hook;

namespace RenriNex.SerializerBooster {
	public class ExtensionSerializerPlatformerObjectsHookHookShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
		public object Instanciate() { return new HookShared();}

		public void SerializeHeader(SerializeHeaderArgs e) {
			e.AddProperty("InternalOptions", "Platformer.Objects.Hook.HookInternal", typeof(Platformer.Objects.Hook.HookInternal), default(Platformer.Objects.Hook.HookInternal));
		}

		public object Clone(object value, CloneArgs e) {
			// Null input gives null; otherwise CloneMembers fills a new HookShared.
			if (value==null) return null;
			HookShared valueE = new HookShared();
			CloneMembers(value, valueE, e);
			return valueE;
		}

		public void CloneMembers(object source, object target, CloneArgs e) {
			HookShared sourceE = source as HookShared;
			HookShared targetE = target as HookShared;
			if (sourceE==null) return;
			if (targetE==null) return;
			// Only reached when both objects are HookShared; the pair is registered before
			// InternalOptions is cloned.
			e.RegisterClone(source, targetE);

			targetE.InternalOptions = e.CloneRef(sourceE.InternalOptions);
		}

		public void Serialize(object value, SerializeWriter e) {
			HookShared valueE = (HookShared)value;

			e.WriteRef(valueE.InternalOptions);
		}

		public void Deserialize(object value, SerializeReader e) {
			HookShared valueE = (HookShared)value;

			valueE.InternalOptions = e.ReadRef<Platformer.Objects.Hook.HookInternal>();
		}
	}

	public class ExtensionSerializerPlatformerObjectsHookHookInternal : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator {
		public object Instanciate() { return new HookInternal();}

		public void SerializeHeader(SerializeHeaderArgs e) {
			// Declared defaults are top bound 10, bottom bound -10 and R 5; the negative value is
			// wrapped in parentheses so the cast applies to -10f.
			e.AddProperty("FixtureTopBound", "System.Single", typeof(System.Single), (System.Single)10f);
			e.AddProperty("FixtureBottomBound", "System.Single", typeof(System.Single), (System.Single)(-10f));
			e.AddProperty("FixtureR", "System.Single", typeof(System.Single), (System.Single)5f);
			e.AddProperty("TutorialId", "System.String", typeof(System.String), default(System.String));
			e.AddProperty("TutorialPosition", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), default(RenriNex.Objects.Models.Abstracts.VisualObject));
		}

		public object Clone(object value, CloneArgs e) {
			if (value==null) return null;
			HookInternal valueE = new HookInternal();
			CloneMembers(value, valueE, e);
			return valueE;
		}

		public void CloneMembers(object source, object target, CloneArgs e) {
			// A source or target of another type gives null here and stops the method below.
			HookInternal sourceE = source as HookInternal;
			HookInternal targetE = target as HookInternal;
			if (sourceE==null) return;
			if (targetE==null) return;
			e.RegisterClone(source, targetE);

			targetE.FixtureTopBound = sourceE.FixtureTopBound;
			targetE.FixtureBottomBound = sourceE.FixtureBottomBound;
			targetE.FixtureR = sourceE.FixtureR;
			targetE.TutorialId = sourceE.TutorialId;
			// TutorialPosition is the only reference in HookInternal, so it alone goes through
			// CloneRef.
			targetE.TutorialPosition = e.CloneRef(sourceE.TutorialPosition);
		}

		public void Serialize(object value, SerializeWriter e) {
			HookInternal valueE = (HookInternal)value;

			// Three floats, then the string, then the reference; Deserialize reads them back in
			// this exact sequence.
			e.Write(valueE.FixtureTopBound);
			e.Write(valueE.FixtureBottomBound);
			e.Write(valueE.FixtureR);
			e.Write(valueE.TutorialId);
			e.WriteRef(valueE.TutorialPosition);
		}

		public void Deserialize(object value, SerializeReader e) {
			HookInternal valueE = (HookInternal)value;

			valueE.FixtureTopBound = e.Read<System.Single>();
			valueE.FixtureBottomBound = e.Read<System.Single>();
			valueE.FixtureR = e.Read<System.Single>();
			// ReadString pairs with the Write of TutorialId, and ReadRef pairs with the WriteRef
			// of TutorialPosition.
			valueE.TutorialId = e.ReadString();
			valueE.TutorialPosition = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
		}
	}

}
