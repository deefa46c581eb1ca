/*
 * Creates, clones, writes and reads a SceneRenderItem: three int ids, a ushort index array, two
 * RenderVertex arrays, an IsSolid flag and a Bounds reference. CloneMembers copies the ints and
 * the flag directly, copies the three arrays with CloneValuesArray and clones Bounds with
 * CloneRef. Serialize and Deserialize walk the eight members in the order SerializeHeader lists
 * them, and the reader depends on that order.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.SerializerBooster;
using RenriNex.Platform.Rendering;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsScenesSceneRenderItem : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region Instanciator
		
		public Object Instanciate()
		{
		    return(new RenriNex.Objects.Models.Scenes.SceneRenderItem());
		}

		#endregion
		
		#region Serializer
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
		    e.AddProperty("GeometryNodeId", "System.Int32", typeof(System.Int32), null);
		    e.AddProperty("FrameId", "System.Int32", typeof(System.Int32), null);
		    e.AddProperty("TextureId", "System.Int32", typeof(System.Int32), null);
		    e.AddProperty("Indices", "System.UInt16[]", typeof(System.UInt16[]), null);
		    e.AddProperty("Vertices", "RenriNex.Platform.Rendering.RenderVertex[]", typeof(RenriNex.Platform.Rendering.RenderVertex[]), null);
		    e.AddProperty("RenderVertices", "RenriNex.Platform.Rendering.RenderVertex[]", typeof(RenriNex.Platform.Rendering.RenderVertex[]), null);
		    e.AddProperty("IsSolid", "System.Boolean", typeof(System.Boolean), null);
		    e.AddProperty("Bounds", "RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds), null);
		}
		
		public Object Clone(Object value, CloneArgs e)
		{
            if (value == null)
                return null;
		
			var instance = new RenriNex.Objects.Models.Scenes.SceneRenderItem();
		    
			CloneMembers(value, instance, e);
			
			return instance;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
		    var s = source as RenriNex.Objects.Models.Scenes.SceneRenderItem;
		    var t = target as RenriNex.Objects.Models.Scenes.SceneRenderItem;
			
			if (s == null) 
				return;
				
			if (t == null) 
				return;
				
		    // The clone is registered before Bounds is cloned, so it is already registered with
		    // CloneArgs during the CloneRef call.
		    e.RegisterClone(source, target);
		    
		    t.GeometryNodeId = s.GeometryNodeId;
		    t.FrameId = s.FrameId;
		    t.TextureId = s.TextureId;
		    // The index and vertex arrays go through CloneValuesArray rather than CloneRefArray,
		    // so their element types are handled as values. Bounds, by contrast, is cloned as a
		    // reference below.
		    t.Indices = e.CloneValuesArray<System.UInt16>(s.Indices);
		    t.Vertices = e.CloneValuesArray<RenriNex.Platform.Rendering.RenderVertex>(s.Vertices);
		    // RenderVertices is copied, written and read as an array separate from Vertices, with
		    // its own slot in the header.
		    t.RenderVertices = e.CloneValuesArray<RenriNex.Platform.Rendering.RenderVertex>(s.RenderVertices);
		    t.IsSolid = s.IsSolid;
		    t.Bounds = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(s.Bounds);
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			var instance = (RenriNex.Objects.Models.Scenes.SceneRenderItem)value;

		    e.Write(instance.GeometryNodeId);
		    e.Write(instance.FrameId);
		    e.Write(instance.TextureId);
		    e.WriteValuesArray<System.UInt16>(instance.Indices);
		    e.WriteValuesArray<RenriNex.Platform.Rendering.RenderVertex>(instance.Vertices);
		    e.WriteValuesArray<RenriNex.Platform.Rendering.RenderVertex>(instance.RenderVertices);
		    // IsSolid is written after the arrays, so Deserialize reads it only after all three
		    // arrays have been consumed.
		    e.Write(instance.IsSolid);
		    e.WriteRef<RenriNex.Mathematics.Geometry.Bounds>(instance.Bounds);
		}
		
		public void Deserialize(object value, SerializeReader e)
		{
		    var instance = (RenriNex.Objects.Models.Scenes.SceneRenderItem)value;

		    // Each Read<int> consumes one id in the order GeometryNodeId, FrameId, TextureId.
		    // Swapping two of these reads would silently exchange their values.
		    instance.GeometryNodeId = e.Read<int>();
		    instance.FrameId = e.Read<int>();
		    instance.TextureId = e.Read<int>();
		    instance.Indices = e.ReadValuesArray1<System.UInt16>();
		    instance.Vertices = e.ReadValuesArray1<RenriNex.Platform.Rendering.RenderVertex>();
		    instance.RenderVertices = e.ReadValuesArray1<RenriNex.Platform.Rendering.RenderVertex>();
		    instance.IsSolid = e.Read<bool>();
		    instance.Bounds = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
		}
		
		#endregion
	}
}
