/*
 * Creates, clones, writes and reads a StaticFixtureEdge2D, whose only serialized member is an
 * array of Vector points. Clone builds a new instance, and CloneMembers registers the
 * source-target pair and then copies Points with CloneValuesArray. Serialize and Deserialize write
 * and read that single array.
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
	public class ExtensionSerializerRenriNexObjectsModelsScenesStaticFixtureEdge2D : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region Instanciator
		
		public Object Instanciate()
		{
		    return(new RenriNex.Objects.Models.Scenes.StaticFixtureEdge2D());
		}

		#endregion
		
		#region Serializer
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
		    e.AddProperty("Points", "RenriNex.Mathematics.Vector[]", typeof(RenriNex.Mathematics.Vector[]), null);
		}
		
		public Object Clone(Object value, CloneArgs e)
		{
            if (value == null)
                return null;
		
			var instance = new RenriNex.Objects.Models.Scenes.StaticFixtureEdge2D();
		    
			CloneMembers(value, instance, e);
			
			return instance;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
		    var s = source as RenriNex.Objects.Models.Scenes.StaticFixtureEdge2D;
		    var t = target as RenriNex.Objects.Models.Scenes.StaticFixtureEdge2D;
			
			// A source or target of another type makes the method return quietly without
			// registering or copying anything.
			if (s == null) 
				return;
				
			if (t == null) 
				return;
				
		    e.RegisterClone(source, target);
		    
		    t.Points = e.CloneValuesArray<RenriNex.Mathematics.Vector>(s.Points);
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			var instance = (RenriNex.Objects.Models.Scenes.StaticFixtureEdge2D)value;

		    // Unlike the soft casts in CloneMembers, the direct cast above throws
		    // InvalidCastException if value is not a StaticFixtureEdge2D.
		    e.WriteValuesArray<RenriNex.Mathematics.Vector>(instance.Points);
		}
		
		public void Deserialize(object value, SerializeReader e)
		{
		    var instance = (RenriNex.Objects.Models.Scenes.StaticFixtureEdge2D)value;

		    // ReadValuesArray1 reads back the array that WriteValuesArray wrote for Points, so the
		    // two calls must stay paired.
		    instance.Points = e.ReadValuesArray1<RenriNex.Mathematics.Vector>();
		}
		
		#endregion
	}
}
