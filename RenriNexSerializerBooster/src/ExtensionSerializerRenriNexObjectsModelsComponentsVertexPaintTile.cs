/*
 * Maps VertexPaintTile onto the engine's static serialization and cloning: a uint pixel array plus
 * four float bounds. Serialize writes the array first and then MinX, MinY, MaxX and MaxY.
 * Deserialize reads them back in that order into an instance the caller supplies. Clone builds a
 * new tile and lets CloneMembers fill it.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Components;
namespace RenriNex.SerializerBooster
{
	public  class  ExtensionSerializerRenriNexObjectsModelsComponentsVertexPaintTile: IExtensionSerializer,IExtensionCloner ,IExtensionInstanciator
	{
		
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Components.VertexPaintTile();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Every entry passes null as its last argument, unlike some of the component mappings.
			e.AddProperty("Pixels","System.UInt32[]",typeof(System.UInt32[]),null);
			e.AddProperty("MinX","System.Single",typeof(System.Single),null);
			e.AddProperty("MinY","System.Single",typeof(System.Single),null);
			e.AddProperty("MaxX","System.Single",typeof(System.Single),null);
			e.AddProperty("MaxY","System.Single",typeof(System.Single),null);
		}
		public object Clone(object value,CloneArgs e)
		{
			if(value==null)
			{
				return null;
			}
			RenriNex.Objects.Models.Components.VertexPaintTile result=new RenriNex.Objects.Models.Components.VertexPaintTile();
			CloneMembers(value,result,e);
			return result;
		}
		public void CloneMembers(object source,object target,CloneArgs e)
		{
			RenriNex.Objects.Models.Components.VertexPaintTile sourceTyped=source as RenriNex.Objects.Models.Components.VertexPaintTile;
			RenriNex.Objects.Models.Components.VertexPaintTile targetTyped=target as RenriNex.Objects.Models.Components.VertexPaintTile;
			if(sourceTyped==null)
				return;
			if(targetTyped==null)
				return;
			e.RegisterClone(source,targetTyped);
			// Pixels goes through CloneValuesArray rather than plain assignment, so the copy is
			// not the source array reference itself.
			targetTyped.Pixels=e.CloneValuesArray<System.UInt32>(sourceTyped.Pixels);
			targetTyped.MinX=sourceTyped.MinX;
			targetTyped.MinY=sourceTyped.MinY;
			targetTyped.MaxX=sourceTyped.MaxX;
			targetTyped.MaxY=sourceTyped.MaxY;
		}
		public void Serialize(object value,SerializeWriter e)
		{
			RenriNex.Objects.Models.Components.VertexPaintTile valueTyped=(RenriNex.Objects.Models.Components.VertexPaintTile)value;
			// Written with WriteValuesArray and read with ReadValuesArray1, before the four bounds
			// in both methods.
			e.WriteValuesArray<System.UInt32>(valueTyped.Pixels);
			e.Write(valueTyped.MinX);
			e.Write(valueTyped.MinY);
			e.Write(valueTyped.MaxX);
			e.Write(valueTyped.MaxY);
		}
		public void Deserialize(object value,SerializeReader e)
		{
			RenriNex.Objects.Models.Components.VertexPaintTile valueTyped=(RenriNex.Objects.Models.Components.VertexPaintTile)value;
			// Reads must follow the write order exactly: pixels, then MinX, MinY, MaxX, MaxY.
			valueTyped.Pixels=e.ReadValuesArray1<System.UInt32>();
			valueTyped.MinX=e.Read<System.Single>();
			valueTyped.MinY=e.Read<System.Single>();
			valueTyped.MaxX=e.Read<System.Single>();
			valueTyped.MaxY=e.Read<System.Single>();
		}
	}
}
