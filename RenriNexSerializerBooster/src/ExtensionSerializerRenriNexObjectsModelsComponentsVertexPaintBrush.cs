/*
 * Maps VertexPaintBrush's four members (size, hardness, colour and mode) onto the engine's static
 * serialization and cloning. All of them are value types, so cloning copies them directly without
 * using e's helpers. Serialize and Deserialize stream the members in one shared order, and the
 * mode enum travels as an int.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Components;
namespace RenriNex.SerializerBooster
{
	public  class  ExtensionSerializerRenriNexObjectsModelsComponentsVertexPaintBrush: IExtensionSerializer,IExtensionCloner ,IExtensionInstanciator
	{
		
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Components.VertexPaintBrush();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Size","System.Single",typeof(System.Single),null);
			e.AddProperty("Hardness","System.Single",typeof(System.Single),null);
			e.AddProperty("BrushColor","System.UInt32",typeof(System.UInt32),null);
			// BrushMode is listed with its enum type, although Serialize writes it as an int.
			e.AddProperty("BrushMode","RenriNex.Objects.Models.Components.BrushMode",typeof(RenriNex.Objects.Models.Components.BrushMode),null);
		}
		public object Clone(object value,CloneArgs e)
		{
			if(value==null)
			{
				return null;
			}
			RenriNex.Objects.Models.Components.VertexPaintBrush result=new RenriNex.Objects.Models.Components.VertexPaintBrush();
			CloneMembers(value,result,e);
			return result;
		}
		public void CloneMembers(object source,object target,CloneArgs e)
		{
			RenriNex.Objects.Models.Components.VertexPaintBrush sourceTyped=source as RenriNex.Objects.Models.Components.VertexPaintBrush;
			RenriNex.Objects.Models.Components.VertexPaintBrush targetTyped=target as RenriNex.Objects.Models.Components.VertexPaintBrush;
			if(sourceTyped==null)
				return;
			if(targetTyped==null)
				return;
			// Registration still happens even though no member below is cloned through e.
			e.RegisterClone(source,targetTyped);
			targetTyped.Size=sourceTyped.Size;
			targetTyped.Hardness=sourceTyped.Hardness;
			targetTyped.BrushColor=sourceTyped.BrushColor;
			targetTyped.BrushMode=sourceTyped.BrushMode;
		}
		public void Serialize(object value,SerializeWriter e)
		{
			RenriNex.Objects.Models.Components.VertexPaintBrush valueTyped=(RenriNex.Objects.Models.Components.VertexPaintBrush)value;
			e.Write(valueTyped.Size);
			e.Write(valueTyped.Hardness);
			e.Write(valueTyped.BrushColor);
			// The enum is written as its int value, so renumbering BrushMode members would change
			// how stored values are read back.
			e.Write((int) valueTyped.BrushMode);
		}
		public void Deserialize(object value,SerializeReader e)
		{
			RenriNex.Objects.Models.Components.VertexPaintBrush valueTyped=(RenriNex.Objects.Models.Components.VertexPaintBrush)value;
			valueTyped.Size=e.Read<System.Single>();
			valueTyped.Hardness=e.Read<System.Single>();
			valueTyped.BrushColor=e.Read<System.UInt32>();
			// The int is cast straight back to BrushMode with no range check, so a number outside
			// the enum's defined members is kept as it is.
			valueTyped.BrushMode=(RenriNex.Objects.Models.Components.BrushMode)e.Read<int>();
		}
	}
}
