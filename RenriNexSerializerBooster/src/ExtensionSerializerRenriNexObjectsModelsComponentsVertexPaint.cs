/*
 * Maps VertexPaint onto the engine's static serialization and cloning. It has the same member set
 * as the text component plus lighting, colour, palette, brush and tile data, twenty-one members in
 * all. Serialize writes them in one fixed sequence, and Deserialize reads them back into a
 * caller-supplied instance in that same sequence. Clone builds a new VertexPaint and hands it to
 * CloneMembers. Scalars are copied directly, the uint palette goes through value-array helpers,
 * and tiles, references, the component list and the group dictionary go through reference helpers.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components;
using System.Collections.Generic;
namespace RenriNex.SerializerBooster
{
	public  class  ExtensionSerializerRenriNexObjectsModelsComponentsVertexPaint: IExtensionSerializer,IExtensionCloner ,IExtensionInstanciator
	{
		
		/// <summary>
		/// Returns a bare VertexPaint; Deserialize, not this method, fills its members.
		/// </summary>
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Components.VertexPaint();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Most entries pass null as the last argument, but UseLighting, FrontColor, BackColor,
			// BrushSize, BrushHardness and BrushOpacity pass a literal value, and Components
			// passes a factory for an empty list.
			e.AddProperty("UseLighting","System.Boolean",typeof(System.Boolean),true);
			e.AddProperty("Expanded","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("Visible","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("Locked","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("Behavior","System.String",typeof(System.String),null);
			e.AddProperty("BehaviorOptions","RenriNex.Objects.Models.Abstracts.BehaviorOptions",typeof(RenriNex.Objects.Models.Abstracts.BehaviorOptions),null);
			e.AddProperty("NativeDataModel","RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel",typeof(RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel),null);
			e.AddProperty("EnableBehavior","System.Boolean",typeof(System.Boolean),null);
			e.AddProperty("MetaData","RenriNex.Objects.Models.ObjectsMetaData",typeof(RenriNex.Objects.Models.ObjectsMetaData),null);
			e.AddProperty("Id","System.String",typeof(System.String),null);
			e.AddProperty("Name","System.String",typeof(System.String),null);
			e.AddProperty("FrontColor","System.UInt32",typeof(System.UInt32),uint.MaxValue);
			e.AddProperty("BackColor","System.UInt32",typeof(System.UInt32),4278190080u);
			e.AddProperty("Palette","System.UInt32[]",typeof(System.UInt32[]),null);
			e.AddProperty("BrushSize","System.Single",typeof(System.Single),200f);
			e.AddProperty("BrushHardness","System.Single",typeof(System.Single),0.5f);
			e.AddProperty("BrushOpacity","System.Single",typeof(System.Single),1f);
			e.AddProperty("Tiles","RenriNex.Objects.Models.Components.VertexPaintTile[]",typeof(RenriNex.Objects.Models.Components.VertexPaintTile[]),null);
			e.AddProperty("Object","RenriNex.Objects.Models.Abstracts.BasicSceneObject",typeof(RenriNex.Objects.Models.Abstracts.BasicSceneObject),null);
			e.AddProperty("Components","System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>",typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>),()=>new System.Collections.Generic.List<RenriNex.Objects.Models.Components.ObjectComponent>());
			e.AddProperty("ComponentsGroups","System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>",typeof(System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Abstracts.ComponentsGroup>),null);
		}
		/// <summary>
		/// Null gives null; any other value gets a new VertexPaint that CloneMembers fills.
		/// </summary>
		public object Clone(object value,CloneArgs e)
		{
			if(value==null)
			{
				return null;
			}
			RenriNex.Objects.Models.Components.VertexPaint result=new RenriNex.Objects.Models.Components.VertexPaint();
			CloneMembers(value,result,e);
			return result;
		}
		public void CloneMembers(object source,object target,CloneArgs e)
		{
			RenriNex.Objects.Models.Components.VertexPaint sourceTyped=source as RenriNex.Objects.Models.Components.VertexPaint;
			RenriNex.Objects.Models.Components.VertexPaint targetTyped=target as RenriNex.Objects.Models.Components.VertexPaint;
			// A null or mismatched source or target makes the copy a silent no-op, with no
			// registration.
			if(sourceTyped==null)
				return;
			if(targetTyped==null)
				return;
			// Registering first means the pair is known to e before CloneRef, CloneRefArray and
			// the list and dictionary helpers below are reached.
			e.RegisterClone(source,targetTyped);
			targetTyped.UseLighting=sourceTyped.UseLighting;
			targetTyped.Expanded=sourceTyped.Expanded;
			targetTyped.Visible=sourceTyped.Visible;
			targetTyped.Locked=sourceTyped.Locked;
			targetTyped.Behavior=sourceTyped.Behavior;
			targetTyped.BehaviorOptions=e.CloneRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(sourceTyped.BehaviorOptions);
			targetTyped.NativeDataModel=e.CloneRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(sourceTyped.NativeDataModel);
			targetTyped.EnableBehavior=sourceTyped.EnableBehavior;
			targetTyped.MetaData=e.CloneRef<RenriNex.Objects.Models.ObjectsMetaData>(sourceTyped.MetaData);
			targetTyped.Id=sourceTyped.Id;
			targetTyped.Name=sourceTyped.Name;
			targetTyped.FrontColor=sourceTyped.FrontColor;
			targetTyped.BackColor=sourceTyped.BackColor;
			// Palette holds plain uint values and goes through CloneValuesArray, while Tiles below
			// holds VertexPaintTile objects and goes through CloneRefArray.
			targetTyped.Palette=e.CloneValuesArray<System.UInt32>(sourceTyped.Palette);
			targetTyped.BrushSize=sourceTyped.BrushSize;
			targetTyped.BrushHardness=sourceTyped.BrushHardness;
			targetTyped.BrushOpacity=sourceTyped.BrushOpacity;
			targetTyped.Tiles=e.CloneRefArray<RenriNex.Objects.Models.Components.VertexPaintTile>(sourceTyped.Tiles);
			targetTyped.Object=e.CloneRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(sourceTyped.Object);
			targetTyped.Components=e.CloneRefList<RenriNex.Objects.Models.Components.ObjectComponent>(sourceTyped.Components);
			targetTyped.ComponentsGroups=e.CloneStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(sourceTyped.ComponentsGroups);
		}
		public void Serialize(object value,SerializeWriter e)
		{
			// The hard cast throws InvalidCastException for a value of another type, and null
			// fails on the first member read.
			RenriNex.Objects.Models.Components.VertexPaint valueTyped=(RenriNex.Objects.Models.Components.VertexPaint)value;
			// Deserialize reads in exactly this order, so adding or moving a member must be
			// mirrored there in the same position.
			e.Write(valueTyped.UseLighting);
			e.Write(valueTyped.Expanded);
			e.Write(valueTyped.Visible);
			e.Write(valueTyped.Locked);
			e.Write(valueTyped.Behavior);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>(valueTyped.BehaviorOptions);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>(valueTyped.NativeDataModel);
			e.Write(valueTyped.EnableBehavior);
			e.WriteRef<RenriNex.Objects.Models.ObjectsMetaData>(valueTyped.MetaData);
			e.Write(valueTyped.Id);
			e.Write(valueTyped.Name);
			e.Write(valueTyped.FrontColor);
			e.Write(valueTyped.BackColor);
			// Arrays are written with WriteValuesArray and WriteRefArray but read back with
			// ReadValuesArray1 and ReadRefArray1; keep those pairs together when editing either
			// side.
			e.WriteValuesArray<System.UInt32>(valueTyped.Palette);
			e.Write(valueTyped.BrushSize);
			e.Write(valueTyped.BrushHardness);
			e.Write(valueTyped.BrushOpacity);
			e.WriteRefArray<RenriNex.Objects.Models.Components.VertexPaintTile>(valueTyped.Tiles);
			e.WriteRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>(valueTyped.Object);
			e.WriteRefList<RenriNex.Objects.Models.Components.ObjectComponent>(valueTyped.Components);
			e.WriteStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>(valueTyped.ComponentsGroups);
		}
		public void Deserialize(object value,SerializeReader e)
		{
			// Fills the given instance in place; the caller provides it, for example from
			// Instanciate.
			RenriNex.Objects.Models.Components.VertexPaint valueTyped=(RenriNex.Objects.Models.Components.VertexPaint)value;
			valueTyped.UseLighting=e.Read<System.Boolean>();
			valueTyped.Expanded=e.Read<System.Boolean>();
			valueTyped.Visible=e.Read<System.Boolean>();
			valueTyped.Locked=e.Read<System.Boolean>();
			valueTyped.Behavior=e.ReadString();
			valueTyped.BehaviorOptions=e.ReadRef<RenriNex.Objects.Models.Abstracts.BehaviorOptions>();
			valueTyped.NativeDataModel=e.ReadRef<RenriNex.Objects.Models.Abstracts.ObjectNativeDataModel>();
			valueTyped.EnableBehavior=e.Read<System.Boolean>();
			valueTyped.MetaData=e.ReadRef<RenriNex.Objects.Models.ObjectsMetaData>();
			valueTyped.Id=e.ReadString();
			valueTyped.Name=e.ReadString();
			// Colours come back as UInt32 and brush settings as Single, the same types Serialize
			// wrote, so changing a member's type means changing both calls.
			valueTyped.FrontColor=e.Read<System.UInt32>();
			valueTyped.BackColor=e.Read<System.UInt32>();
			valueTyped.Palette=e.ReadValuesArray1<System.UInt32>();
			valueTyped.BrushSize=e.Read<System.Single>();
			valueTyped.BrushHardness=e.Read<System.Single>();
			valueTyped.BrushOpacity=e.Read<System.Single>();
			valueTyped.Tiles=e.ReadRefArray1<RenriNex.Objects.Models.Components.VertexPaintTile>();
			valueTyped.Object=e.ReadRef<RenriNex.Objects.Models.Abstracts.BasicSceneObject>();
			valueTyped.Components=e.ReadRefList<RenriNex.Objects.Models.Components.ObjectComponent>();
			valueTyped.ComponentsGroups=e.ReadStringRefDictionary<RenriNex.Objects.Models.Abstracts.ComponentsGroup>();
		}
	}
}
