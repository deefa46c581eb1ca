/*
 * Handles Platformer.Objects.Static.DestructibleInternal, which has fifteen members. Members of
 * type VisualObject and Dummy are object references and go through CloneRef, WriteRef and ReadRef,
 * while the float, bool and string members are copied and written as plain values.
 * SerializeHeader, CloneMembers, Serialize and Deserialize all walk the members in one fixed
 * order, and a change to any of these four lists must be mirrored in the others.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Abstracts;


namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerPlatformerObjectsStaticDestructibleInternal: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region Constructors

		public object Instanciate()
		{
			return new Platformer.Objects.Static.DestructibleInternal();
		}

		#endregion

		#region IExtensionSerializer implementation

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Reference-typed properties declare default(VisualObject) or default(Dummy), which is
			// null.
			e.AddProperty("AnimatorIntact", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), default(RenriNex.Objects.Models.Abstracts.VisualObject));
			e.AddProperty("AnimatorDestroyed", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), default(RenriNex.Objects.Models.Abstracts.VisualObject));
			e.AddProperty("Particles", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), default(RenriNex.Objects.Models.Entities.Dummy));
			e.AddProperty("ParticlesOnDamage", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), default(RenriNex.Objects.Models.Entities.Dummy));
			// The fixture bounds, radius and health declare defaults of 150, 25, 50 and 10, and
			// IsObstacle declares false; Deserialize below still assigns every member from the
			// stream regardless of these values.
			e.AddProperty("FixtureTopBound", "System.Single", typeof(System.Single), 150.0f);
			e.AddProperty("FixtureBottomBound", "System.Single", typeof(System.Single), 25.0f);
			e.AddProperty("FixtureR", "System.Single", typeof(System.Single), 50.0f);
			e.AddProperty("IsObstacle", "System.Boolean", typeof(System.Boolean), false);
			e.AddProperty("Health", "System.Single", typeof(System.Single), 10.0f);
			e.AddProperty("SoundDestroyed", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), default(RenriNex.Objects.Models.Abstracts.VisualObject));
			e.AddProperty("SoundOnDamage", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), default(RenriNex.Objects.Models.Abstracts.VisualObject));
			e.AddProperty("TutorialId", "System.String", typeof(System.String), default(System.String));
			// The two tutorial radii are declared with null defaults, unlike the other floats.
			e.AddProperty("TutorialSensorRadiusShow", "System.Single", typeof(System.Single), null);
			e.AddProperty("TutorialSensorRadiusHide", "System.Single", typeof(System.Single), null);
			e.AddProperty("TutorialPosition", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), default(RenriNex.Objects.Models.Abstracts.VisualObject));
		}

		//Object
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var newValue = new Platformer.Objects.Static.DestructibleInternal();
			CloneMembers(value, newValue, e);
			return newValue;
		}
		// DestructibleInternal
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			// The as-casts let a mismatched or null argument end the copy quietly instead of
			// throwing.
			var sourceTyped = source as Platformer.Objects.Static.DestructibleInternal;
			var targetTyped = target as Platformer.Objects.Static.DestructibleInternal;
			if (sourceTyped == null) return;
			if (targetTyped == null) return;
			e.RegisterClone (source, targetTyped);
			// VisualObject and Dummy members are handed to CloneRef, which receives the same
			// CloneArgs that holds the pairing registered just above.
			targetTyped.AnimatorIntact = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(sourceTyped.AnimatorIntact);
			targetTyped.AnimatorDestroyed = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(sourceTyped.AnimatorDestroyed);
			targetTyped.Particles = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(sourceTyped.Particles);
			targetTyped.ParticlesOnDamage = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(sourceTyped.ParticlesOnDamage);
			targetTyped.FixtureTopBound = sourceTyped.FixtureTopBound;
			targetTyped.FixtureBottomBound = sourceTyped.FixtureBottomBound;
			targetTyped.FixtureR = sourceTyped.FixtureR;
			targetTyped.IsObstacle = sourceTyped.IsObstacle;
			targetTyped.Health = sourceTyped.Health;
			targetTyped.SoundDestroyed = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(sourceTyped.SoundDestroyed);
			targetTyped.SoundOnDamage = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(sourceTyped.SoundOnDamage);
			// TutorialId is assigned directly; a .NET string cannot be changed in place, so the
			// source and the clone sharing the instance cannot affect each other.
			targetTyped.TutorialId = sourceTyped.TutorialId;
			targetTyped.TutorialSensorRadiusShow = sourceTyped.TutorialSensorRadiusShow;
			targetTyped.TutorialSensorRadiusHide = sourceTyped.TutorialSensorRadiusHide;
			targetTyped.TutorialPosition = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(sourceTyped.TutorialPosition);
		}

		//Object
		public void Serialize(object value, SerializeWriter e)
		{
			// This fails before anything is written: the cast throws for a wrong type, and a null
			// value passes the cast but throws on the first member access.
			var valueTyped = (Platformer.Objects.Static.DestructibleInternal)value;
			// The four reference members come first, then the five physics and health values, then
			// two sound references, the tutorial id and radii, and the tutorial position last.
			e.WriteRef(valueTyped.AnimatorIntact);
			e.WriteRef(valueTyped.AnimatorDestroyed);
			e.WriteRef(valueTyped.Particles);
			e.WriteRef(valueTyped.ParticlesOnDamage);
			e.Write(valueTyped.FixtureTopBound);
			e.Write(valueTyped.FixtureBottomBound);
			e.Write(valueTyped.FixtureR);
			e.Write(valueTyped.IsObstacle);
			e.Write(valueTyped.Health);
			e.WriteRef(valueTyped.SoundDestroyed);
			e.WriteRef(valueTyped.SoundOnDamage);
			// The string goes through the same Write call as the floats and the bool, while
			// Deserialize reads it back with ReadString.
			e.Write(valueTyped.TutorialId);
			e.Write(valueTyped.TutorialSensorRadiusShow);
			e.Write(valueTyped.TutorialSensorRadiusHide);
			e.WriteRef(valueTyped.TutorialPosition);
		}

		//Object
		public void Deserialize(object value, SerializeReader e)
		{
			// Reads each member in the exact order Serialize wrote it, and the types must line up
			// too: for example, Read<Boolean> for IsObstacle comes right after the three fixture
			// floats.
			var valueTyped = (Platformer.Objects.Static.DestructibleInternal)value;
			valueTyped.AnimatorIntact = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			valueTyped.AnimatorDestroyed = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			valueTyped.Particles = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			valueTyped.ParticlesOnDamage = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			valueTyped.FixtureTopBound = e.Read<System.Single>();
			valueTyped.FixtureBottomBound = e.Read<System.Single>();
			valueTyped.FixtureR = e.Read<System.Single>();
			valueTyped.IsObstacle = e.Read<System.Boolean>();
			valueTyped.Health = e.Read<System.Single>();
			valueTyped.SoundDestroyed = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			valueTyped.SoundOnDamage = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			valueTyped.TutorialId = e.ReadString();
			valueTyped.TutorialSensorRadiusShow = e.Read<System.Single>();
			valueTyped.TutorialSensorRadiusHide = e.Read<System.Single>();
			valueTyped.TutorialPosition = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
		}

		#endregion
	}
}
