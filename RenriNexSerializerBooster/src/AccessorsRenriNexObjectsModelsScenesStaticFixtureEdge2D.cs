/*
 * Registers one named getter and setter pair, for the Points array of StaticFixtureEdge2D.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.SerializerBooster {
	public class AccessorsRenriNexObjectsModelsScenesStaticFixtureEdge2D : ReflectionAccessors {
		
		public AccessorsRenriNexObjectsModelsScenesStaticFixtureEdge2D() {
			
			AddAccessor("Points", GetPoints, SetPoints);
		}
		
		private object GetPoints(object instance) {
			
			return (instance as global::RenriNex.Objects.Models.Scenes.StaticFixtureEdge2D).Points;
		}
		
		/// <summary>
		/// The cast needs a Vector[] at run time; an object[] holding Vector items throws
		/// InvalidCastException.
		/// </summary>
		private void SetPoints(object instance, object value) {

			(instance as global::RenriNex.Objects.Models.Scenes.StaticFixtureEdge2D).Points = (Vector[])value;
		
		}
	}
}
