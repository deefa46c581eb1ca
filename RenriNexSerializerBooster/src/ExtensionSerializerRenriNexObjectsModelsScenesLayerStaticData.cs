/*
 * Creates, clones, writes and reads a LayerStaticData: an ObjectCategory plus four reference
 * arrays holding render items, images, polygon fixtures and edge fixtures. Clone makes an empty
 * instance and fills it through CloneMembers, which copies the category and passes each array to
 * CloneArgs.CloneRefArray. Serialize writes the category as an int and then the four arrays.
 * Deserialize must read them back in exactly that sequence, which matches the property order in
 * SerializeHeader; reordering either side breaks every field after it.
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
	public class ExtensionSerializerRenriNexObjectsModelsScenesLayerStaticData : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region Instanciator
		
		public Object Instanciate()
		{
		    return(new RenriNex.Objects.Models.Scenes.LayerStaticData());
		}

		#endregion
		
		#region Serializer
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
		    e.AddProperty("Category", "RenriNex.Objects.Models.Entities.ObjectCategory", typeof(RenriNex.Objects.Models.Entities.ObjectCategory), null);
		    e.AddProperty("Items", "RenriNex.Objects.Models.Scenes.SceneRenderItem[]", typeof(RenriNex.Objects.Models.Scenes.SceneRenderItem[]), null);
		    e.AddProperty("Images", "RenriNex.Objects.Models.Resources.ResourceImage[]", typeof(RenriNex.Objects.Models.Resources.ResourceImage[]), null);
		    e.AddProperty("PolygonFixtures", "RenriNex.Objects.Models.Scenes.StaticFixturePolygon2D[]", typeof(RenriNex.Objects.Models.Scenes.StaticFixturePolygon2D[]), null);
		    e.AddProperty("EdgeFixtures", "RenriNex.Objects.Models.Scenes.StaticFixtureEdge2D[]", typeof(RenriNex.Objects.Models.Scenes.StaticFixtureEdge2D[]), null);
		}
		
		public Object Clone(Object value, CloneArgs e)
		{
            if (value == null)
                return null;
		
			var instance = new RenriNex.Objects.Models.Scenes.LayerStaticData();
		    
			CloneMembers(value, instance, e);
			
			return instance;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
		    var s = source as RenriNex.Objects.Models.Scenes.LayerStaticData;
		    var t = target as RenriNex.Objects.Models.Scenes.LayerStaticData;
			
			if (s == null) 
				return;
				
			if (t == null) 
				return;
				
		    // Registration happens before the four arrays are cloned, so this clone is already
		    // registered with CloneArgs before any CloneRefArray call runs.
		    e.RegisterClone(source, target);
		    
		    t.Category = s.Category;
		    t.Items = e.CloneRefArray<RenriNex.Objects.Models.Scenes.SceneRenderItem>(s.Items);
		    t.Images = e.CloneRefArray<RenriNex.Objects.Models.Resources.ResourceImage>(s.Images);
		    t.PolygonFixtures = e.CloneRefArray<RenriNex.Objects.Models.Scenes.StaticFixturePolygon2D>(s.PolygonFixtures);
		    t.EdgeFixtures = e.CloneRefArray<RenriNex.Objects.Models.Scenes.StaticFixtureEdge2D>(s.EdgeFixtures);
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			var instance = (RenriNex.Objects.Models.Scenes.LayerStaticData)value;

		    // The enum is widened to an int on the way out, whatever its underlying type.
		    e.Write((int)instance.Category);
		    e.WriteRefArray<RenriNex.Objects.Models.Scenes.SceneRenderItem>(instance.Items);
		    e.WriteRefArray<RenriNex.Objects.Models.Resources.ResourceImage>(instance.Images);
		    e.WriteRefArray<RenriNex.Objects.Models.Scenes.StaticFixturePolygon2D>(instance.PolygonFixtures);
		    e.WriteRefArray<RenriNex.Objects.Models.Scenes.StaticFixtureEdge2D>(instance.EdgeFixtures);
		}
		
		public void Deserialize(object value, SerializeReader e)
		{
		    var instance = (RenriNex.Objects.Models.Scenes.LayerStaticData)value;

		    // The int read back is narrowed to byte before the enum cast, so only its low 8 bits
		    // survive: a stored 300 becomes 44, while values 0 to 255 round-trip unchanged.
		    instance.Category = (RenriNex.Objects.Models.Entities.ObjectCategory)(byte)e.Read<int>();
		    // ReadRefArray1 is the read counterpart of WriteRefArray, and the four calls follow
		    // the write order Items, Images, PolygonFixtures, EdgeFixtures.
		    instance.Items = e.ReadRefArray1<RenriNex.Objects.Models.Scenes.SceneRenderItem>();
		    instance.Images = e.ReadRefArray1<RenriNex.Objects.Models.Resources.ResourceImage>();
		    instance.PolygonFixtures = e.ReadRefArray1<RenriNex.Objects.Models.Scenes.StaticFixturePolygon2D>();
		    instance.EdgeFixtures = e.ReadRefArray1<RenriNex.Objects.Models.Scenes.StaticFixtureEdge2D>();
		}
		
		#endregion
	}
}
