/*
 * Handles Platformer.Objects.Static.PlatformInternal, whose four members are the three fixture
 * floats and the IsObstacle flag, all plain values. The same member order runs through the header,
 * CloneMembers, Serialize and Deserialize.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerPlatformerObjectsStaticPlatformInternal: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region Constructors

		public object Instanciate()
		{
			return new Platformer.Objects.Static.PlatformInternal();
		}

		#endregion

		#region IExtensionSerializer implementation

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// The declared defaults are 150 for the top bound, 25 for the bottom bound, 50 for
			// FixtureR and false for IsObstacle, the same values DestructibleInternal declares for
			// its matching members.
			e.AddProperty("FixtureTopBound", "System.Single", typeof(System.Single), 150.0f);
			e.AddProperty("FixtureBottomBound", "System.Single", typeof(System.Single), 25.0f);
			e.AddProperty("FixtureR", "System.Single", typeof(System.Single), 50.0f);
			e.AddProperty("IsObstacle", "System.Boolean", typeof(System.Boolean), false);
		}

		//Object
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var newValue = new Platformer.Objects.Static.PlatformInternal();
			CloneMembers(value, newValue, e);
			return newValue;
		}
		// PlatformInternal
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var sourceTyped = source as Platformer.Objects.Static.PlatformInternal;
			var targetTyped = target as Platformer.Objects.Static.PlatformInternal;
			if (sourceTyped == null) return;
			if (targetTyped == null) return;
			e.RegisterClone (source, targetTyped);
			// All four members are value types, so plain assignment gives the clone independent
			// copies.
			targetTyped.FixtureTopBound = sourceTyped.FixtureTopBound;
			targetTyped.FixtureBottomBound = sourceTyped.FixtureBottomBound;
			targetTyped.FixtureR = sourceTyped.FixtureR;
			targetTyped.IsObstacle = sourceTyped.IsObstacle;
		}

		//Object
		public void Serialize(object value, SerializeWriter e)
		{
			var valueTyped = (Platformer.Objects.Static.PlatformInternal)value;
			// Three floats are written, then one bool; Deserialize reads Single, Single, Single,
			// Boolean in that order, and the two sides must match in both order and type.
			e.Write(valueTyped.FixtureTopBound);
			e.Write(valueTyped.FixtureBottomBound);
			e.Write(valueTyped.FixtureR);
			e.Write(valueTyped.IsObstacle);
		}

		//Object
		public void Deserialize(object value, SerializeReader e)
		{
			// A null value passes the cast and fails on the first assignment.
			var valueTyped = (Platformer.Objects.Static.PlatformInternal)value;
			valueTyped.FixtureTopBound = e.Read<System.Single>();
			valueTyped.FixtureBottomBound = e.Read<System.Single>();
			valueTyped.FixtureR = e.Read<System.Single>();
			valueTyped.IsObstacle = e.Read<System.Boolean>();
		}

		#endregion
	}
}
