/*
 * Serializer, cloner and instantiator for LayerTerrainOptions, which has eleven properties. They
 * are a paint name, two resource references (a stripe atlas and a front tile image), three flags,
 * four float scales and an integer tile detail. Clone allocates a new instance and CloneMembers
 * fills it. Serialize writes the eleven members, and Deserialize reads them back into a supplied
 * instance in the identical order. SerializeHeader lists them in that order too, so a new member
 * must go at the same position in all four lists.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models;
namespace RenriNex.SerializerBooster
{
	//
	// The class implements RenriNex.Engine.StaticSerialization logic for the RenriNex.Objects.Models.LayerTerrainOptions class.
	//
	public class ExtensionSerializerRenriNexObjectsModelsLayerTerrainOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		// IExtensionInstanciator implementation
		public object Instanciate()
		{
			return new LayerTerrainOptions();
		}
	
		// IExtensionSerializer implementation
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// The last argument is true for CreateNavEdges and CreatePhisics, 0.5f for all four
			// scales, 1 for TilesDetail and null otherwise.
			e.AddProperty("VertexPaintName", "System.String", typeof(System.String), null);
			e.AddProperty("StripeAtlas", "RenriNex.Objects.Models.Resources.ResourceFrameAnimation", typeof(RenriNex.Objects.Models.Resources.ResourceFrameAnimation), null);
			e.AddProperty("TilesFront", "RenriNex.Objects.Models.Resources.ResourceImage", typeof(RenriNex.Objects.Models.Resources.ResourceImage), null);
			e.AddProperty("CreateNavEdges", "System.Boolean", typeof(System.Boolean), true);
			e.AddProperty("CreatePhisics", "System.Boolean", typeof(System.Boolean), true);
			e.AddProperty("PlatformPhysics", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("StripeScaleX", "System.Single", typeof(System.Single), (float)0.5);
			e.AddProperty("StripeScaleY", "System.Single", typeof(System.Single), (float)0.5);
			e.AddProperty("TilesScaleX", "System.Single", typeof(System.Single), (float)0.5);
			e.AddProperty("TilesScaleY", "System.Single", typeof(System.Single), (float)0.5);
			e.AddProperty("TilesDetail", "System.Int32", typeof(System.Int32), 1);
		}
	
		// IExtensionCloner implementation
		public object Clone(object value, CloneArgs e)
		{
			// Null in, null out; no LayerTerrainOptions is created.
			if ((value == null))
			{
				return null;
			}
			var valueTyped = new LayerTerrainOptions();
			CloneMembers(value, valueTyped, e);
			return valueTyped;
		}
	
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			// as returns null for a mismatched type, so a wrong source or target leaves the target
			// untouched without any error.
			var source_ = source as LayerTerrainOptions;
			var target_ = target as LayerTerrainOptions;
			
			if (source_ == null)
			{
				return;
			}
			if (target_ == null)
			{
				return;
			}
			e.RegisterClone(source, target_);
			target_.VertexPaintName = source_.VertexPaintName;
			// Both resource references, StripeAtlas and TilesFront, go through e.CloneUrl typed to
			// their own resource type. The remaining nine members are assigned directly.
			target_.StripeAtlas = e.CloneUrl <RenriNex.Objects.Models.Resources.ResourceFrameAnimation>(source_.StripeAtlas);
			target_.TilesFront = e.CloneUrl <RenriNex.Objects.Models.Resources.ResourceImage>(source_.TilesFront);
			target_.CreateNavEdges = source_.CreateNavEdges;
			target_.CreatePhisics = source_.CreatePhisics;
			target_.PlatformPhysics = source_.PlatformPhysics;
			target_.StripeScaleX = source_.StripeScaleX;
			target_.StripeScaleY = source_.StripeScaleY;
			target_.TilesScaleX = source_.TilesScaleX;
			target_.TilesScaleY = source_.TilesScaleY;
			target_.TilesDetail = source_.TilesDetail;
		}
	
		// IExtensionSerializer implementation
		public void Serialize(object value, SerializeWriter e)
		{
			var valueTyped = (LayerTerrainOptions)value;
			
			e.Write(valueTyped.VertexPaintName);
			// The two resource members are written with WriteUrl, each typed to match the ReadUrl
			// call that reads it back.
			e.WriteUrl<RenriNex.Objects.Models.Resources.ResourceFrameAnimation>(valueTyped.StripeAtlas);
			e.WriteUrl<RenriNex.Objects.Models.Resources.ResourceImage>(valueTyped.TilesFront);
			e.Write(valueTyped.CreateNavEdges);
			e.Write(valueTyped.CreatePhisics);
			e.Write(valueTyped.PlatformPhysics);
			e.Write(valueTyped.StripeScaleX);
			e.Write(valueTyped.StripeScaleY);
			e.Write(valueTyped.TilesScaleX);
			e.Write(valueTyped.TilesScaleY);
			e.Write(valueTyped.TilesDetail);
		}
	
		public void Deserialize(object value, SerializeReader e)
		{
			// A null value makes this cast succeed and the first assignment throw
			// NullReferenceException.
			var valueTyped = (LayerTerrainOptions)value;
			
			valueTyped.VertexPaintName = e.ReadString();
			valueTyped.StripeAtlas = e.ReadUrl<RenriNex.Objects.Models.Resources.ResourceFrameAnimation>();
			valueTyped.TilesFront = e.ReadUrl<RenriNex.Objects.Models.Resources.ResourceImage>();
			valueTyped.CreateNavEdges = e.Read<System.Boolean>();
			valueTyped.CreatePhisics = e.Read<System.Boolean>();
			valueTyped.PlatformPhysics = e.Read<System.Boolean>();
			valueTyped.StripeScaleX = e.Read<System.Single>();
			valueTyped.StripeScaleY = e.Read<System.Single>();
			valueTyped.TilesScaleX = e.Read<System.Single>();
			valueTyped.TilesScaleY = e.Read<System.Single>();
			// TilesDetail is the only Int32 and is read last, matching its final position in
			// Serialize.
			valueTyped.TilesDetail = e.Read<System.Int32>();
		}
	}
}
