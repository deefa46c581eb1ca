/*
 * Converts RgbTransformEntry to and from the static serialization stream and copies it. Its four
 * members, Rotation, ScaleX, ScaleY and Color, are copied by plain assignment when cloning. They
 * are written and read with explicit type arguments in one shared order.
 */
using System;

using RenriNex.Utilities;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using RenriNex.Mathematics;
namespace RenriNex.SerializerBooster
{ 
	//RgbTransformEntry 
	public class ExtensionSerializerRenriNexObjectsModelsComponentsRgbTransformEntry:IExtensionSerializer,IExtensionCloner,IExtensionInstanciator
	{
		
		public object Instanciate()
		{
			return new RgbTransformEntry();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Each entry here passes a non-null fourth argument: 0 for Rotation, 100 for both
			// scales and Color.White for Color.
			e.AddProperty("Rotation","System.Int16",typeof(Int16),((short)0));
			e.AddProperty("ScaleX","System.Byte",typeof(Byte),((byte)100));
			e.AddProperty("ScaleY","System.Byte",typeof(Byte),((byte)100));
			e.AddProperty("Color","RenriNex.Mathematics.Color",typeof(Color),Color.White);
		}
		public object Clone(object value,CloneArgs e)
		{
			if(value==null)
				return null;
			RgbTransformEntry v=new RgbTransformEntry();
			CloneMembers(value,v,e);
			return v;
		}
		public void CloneMembers(object source,object target,CloneArgs e)
		{
			RgbTransformEntry c=source as RgbTransformEntry;
			RgbTransformEntry r=target as RgbTransformEntry;
			if(c==null)
				return;
			if(r==null)
				return;
			e.RegisterClone(source, r);
			r.Rotation=c.Rotation;
			r.ScaleX=c.ScaleX;
			r.ScaleY=c.ScaleY;
			r.Color=c.Color;
		}
		/// <summary>
		/// These type arguments must match the Read calls in Deserialize one for one.
		/// Write&lt;Int16&gt; for Rotation pairs with Read&lt;Int16&gt;, and so on down to Color.
		/// </summary>
		public void Serialize(object value,SerializeWriter e)
		{
				RgbTransformEntry v=(RgbTransformEntry)value;
				e.Write<Int16>(v.Rotation);
				e.Write<Byte>(v.ScaleX);
				e.Write<Byte>(v.ScaleY);
				e.Write<Color>(v.Color);
		}
		public void Deserialize(object value,SerializeReader e)
		{
				 RgbTransformEntry v=(RgbTransformEntry)value;
					v.Rotation=e.Read<Int16>();
					v.ScaleX=e.Read<Byte>();
					v.ScaleY=e.Read<Byte>();
					v.Color=e.Read<Color>();
		}
	 }
}
