/*
 * Serializes, clones and creates MeshesCreateionParams for the engine's static serialization. The
 * record is an Offset Vector followed by five floats: Width, Height, TextureTop, TextureBottom and
 * Z. No member goes through a Ref call, so cloning is plain assignment and the stream holds the
 * six values in header order.
 */
using System;
using RenriNex.Engine;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;
using Ivan.Gui;


namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanGuiMeshesCreateionParams : Engine.StaticSerialization.IExtensionSerializer,  Engine.StaticSerialization.IExtensionCloner, Engine.StaticSerialization.IExtensionInstanciator
	{
	public object Instanciate()
	{
		return new MeshesCreateionParams();
	}

	public void SerializeHeader(Engine.StaticSerialization.SerializeHeaderArgs e)
	{
		// Offset is the only non-float entry and comes first in the stream.
		e.AddProperty("Offset", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector));
		e.AddProperty("Width", "System.Single", typeof(System.Single));
		e.AddProperty("Height", "System.Single", typeof(System.Single));
		e.AddProperty("TextureTop", "System.Single", typeof(System.Single));
		e.AddProperty("TextureBottom", "System.Single", typeof(System.Single));
		e.AddProperty("Z", "System.Single", typeof(System.Single));
	}

	public object Clone(
				object value, 
				Engine.StaticSerialization.CloneArgs e)
	{
	if (value == null)
		return null;
		
		var p = new MeshesCreateionParams();
	 
	 CloneMembers(value, p, e);

		return p;	
		}
		

	public void CloneMembers(
		object source, 
		object target, 
		Engine.StaticSerialization.CloneArgs e)
	{
		var ob = source as MeshesCreateionParams;
        var nb = target as MeshesCreateionParams;

		if (ob == null)
			return;

		if (nb == null)
			return;	 
		// Registration still happens although no member here goes through CloneRef.
		e.RegisterClone(source, nb); 
		 // Offset is assigned directly rather than through CloneRef.
		 nb.Offset = ob.Offset;
		 nb.Width = ob.Width;
		 nb.Height = ob.Height;
		 nb.TextureTop = ob.TextureTop;
		 nb.TextureBottom = ob.TextureBottom;
		 nb.Z = ob.Z;
		 			 }
	 
	public void Serialize(object value, Engine.StaticSerialization.SerializeWriter e)
	{
		var p = (MeshesCreateionParams)value;
			// Offset is written with an explicit Vector type argument, and Deserialize reads it
			// back with Read<RenriNex.Mathematics.Vector> in the same first position.
			e.Write<RenriNex.Mathematics.Vector>(p.Offset);
			e.Write(p.Width);
			e.Write(p.Height);
			e.Write(p.TextureTop);
			e.Write(p.TextureBottom);
			e.Write(p.Z);		
		}
		
	public void Deserialize(object value, Engine.StaticSerialization.SerializeReader e)
	{
		// The five float reads must keep Serialize's order; they share one type, so a swap would
		// not fail and would silently exchange values.
		var p = (MeshesCreateionParams)value;
			p.Offset = e.Read<RenriNex.Mathematics.Vector>();
			p.Width = e.Read<float>();
			p.Height = e.Read<float>();
			p.TextureTop = e.Read<float>();
			p.TextureBottom = e.Read<float>();
			p.Z = e.Read<float>();		
		}
	}
}
