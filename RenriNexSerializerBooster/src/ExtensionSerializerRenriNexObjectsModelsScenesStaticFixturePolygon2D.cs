/*
 * Creates, clones, writes and reads a StaticFixturePolygon2D, which carries a single Vector array
 * named Points. Clone makes an empty instance and fills it through CloneMembers. Serialize and
 * Deserialize pass Points through WriteValuesArray and ReadValuesArray1, and apart from the target
 * type the code matches the StaticFixtureEdge2D serializer.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.SerializerBooster;
using RenriNex.Objects.Models.ScriptFunctions;
using RenriNex.Platform.Rendering;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsScenesStaticFixturePolygon2D : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region Instanciator
		
		public Object Instanciate()
		{
		    return(new RenriNex.Objects.Models.Scenes.StaticFixturePolygon2D());
		}

		#endregion
		
		#region Serializer
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
		    e.AddProperty("Points", "RenriNex.Mathematics.Vector[]", typeof(RenriNex.Mathematics.Vector[]), null);
		}
		
		public Object Clone(Object value, CloneArgs e)
		{
            // A null value yields null without creating an instance or touching CloneArgs.
            if (value == null)
                return null;
		
			var instance = new RenriNex.Objects.Models.Scenes.StaticFixturePolygon2D();
		    
			CloneMembers(value, instance, e);
			
			return instance;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
		    var s = source as RenriNex.Objects.Models.Scenes.StaticFixturePolygon2D;
		    var t = target as RenriNex.Objects.Models.Scenes.StaticFixturePolygon2D;
			
			if (s == null) 
				return;
				
			if (t == null) 
				return;
				
		    // Registration comes before Points is copied, the same order the other cloners here
		    // use.
		    e.RegisterClone(source, target);
		    
		    t.Points = e.CloneValuesArray<RenriNex.Mathematics.Vector>(s.Points);
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			var instance = (RenriNex.Objects.Models.Scenes.StaticFixturePolygon2D)value;

		    e.WriteValuesArray<RenriNex.Mathematics.Vector>(instance.Points);
		}
		
		public void Deserialize(object value, SerializeReader e)
		{
		    // A direct cast is used here, so a value of another type throws InvalidCastException
		    // instead of being skipped as in CloneMembers.
		    var instance = (RenriNex.Objects.Models.Scenes.StaticFixturePolygon2D)value;

		    instance.Points = e.ReadValuesArray1<RenriNex.Mathematics.Vector>();
		}
		
		#endregion
	}
}
