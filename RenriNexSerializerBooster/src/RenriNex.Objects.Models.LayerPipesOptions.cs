/*
 * Gives the static serialization engine four hooks for LayerPipesOptions: creating an empty
 * instance, describing its seven properties, deep-copying one, and writing or reading its fields.
 * Clone builds a fresh object and hands it to CloneMembers. Serialize, Deserialize and
 * SerializeHeader all walk the same seven fields in one order, so the three lists have to change
 * together.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models;
namespace RenriNex.SerializerBooster
{
	//
	// The class implements RenriNex.Engine.StaticSerialization logic for the RenriNex.Objects.Models.LayerPipesOptions class.
	//
	public class ExtensionSerializerRenriNexObjectsModelsLayerPipesOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		// IExtensionInstanciator implementation
		public object Instanciate()
		{
			return new LayerPipesOptions();
		}
	
		// IExtensionSerializer implementation
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Properties are listed in the order Serialize writes them. The last argument is true
			// for both flags, 0.5f for both stripe scales and null for the rest.
			e.AddProperty("VertexPaintName", "System.String", typeof(System.String), null);
			e.AddProperty("PipeAtlas", "RenriNex.Objects.Models.Resources.ResourceFrameAnimation", typeof(RenriNex.Objects.Models.Resources.ResourceFrameAnimation), null);
			e.AddProperty("CreateNavEdges", "System.Boolean", typeof(System.Boolean), true);
			e.AddProperty("CreatePhisics", "System.Boolean", typeof(System.Boolean), true);
			e.AddProperty("PlatformPhysics", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("StripeScaleX", "System.Single", typeof(System.Single), (float)0.5);
			e.AddProperty("StripeScaleY", "System.Single", typeof(System.Single), (float)0.5);
		}
	
		// IExtensionCloner implementation
		public object Clone(object value, CloneArgs e)
		{
			// A null source yields null without creating a LayerPipesOptions.
			if ((value == null))
			{
				return null;
			}
			var valueTyped = new LayerPipesOptions();
			CloneMembers(value, valueTyped, e);
			return valueTyped;
		}
	
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			// If either argument is null or not a LayerPipesOptions, the method returns without
			// registering the pair or copying anything.
			var source_ = source as LayerPipesOptions;
			var target_ = target as LayerPipesOptions;
			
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
			// Only the atlas goes through e.CloneUrl; the string, flags and scales are assigned
			// directly.
			target_.PipeAtlas = e.CloneUrl <RenriNex.Objects.Models.Resources.ResourceFrameAnimation>(source_.PipeAtlas);
			target_.CreateNavEdges = source_.CreateNavEdges;
			target_.CreatePhisics = source_.CreatePhisics;
			target_.PlatformPhysics = source_.PlatformPhysics;
			target_.StripeScaleX = source_.StripeScaleX;
			target_.StripeScaleY = source_.StripeScaleY;
		}
	
		// IExtensionSerializer implementation
		public void Serialize(object value, SerializeWriter e)
		{
			// This is a direct cast, so a value of another type throws InvalidCastException. A
			// null value passes the cast but throws NullReferenceException at the first field
			// read.
			var valueTyped = (LayerPipesOptions)value;
			
			e.Write(valueTyped.VertexPaintName);
			e.WriteUrl<RenriNex.Objects.Models.Resources.ResourceFrameAnimation>(valueTyped.PipeAtlas);
			e.Write(valueTyped.CreateNavEdges);
			e.Write(valueTyped.CreatePhisics);
			e.Write(valueTyped.PlatformPhysics);
			e.Write(valueTyped.StripeScaleX);
			e.Write(valueTyped.StripeScaleY);
		}
	
		public void Deserialize(object value, SerializeReader e)
		{
			var valueTyped = (LayerPipesOptions)value;
			
			// Each read takes the next value written by Serialize. Adding, removing or reordering
			// a field on one side only shifts every later field.
			valueTyped.VertexPaintName = e.ReadString();
			valueTyped.PipeAtlas = e.ReadUrl<RenriNex.Objects.Models.Resources.ResourceFrameAnimation>();
			valueTyped.CreateNavEdges = e.Read<System.Boolean>();
			valueTyped.CreatePhisics = e.Read<System.Boolean>();
			valueTyped.PlatformPhysics = e.Read<System.Boolean>();
			valueTyped.StripeScaleX = e.Read<System.Single>();
			valueTyped.StripeScaleY = e.Read<System.Single>();
		}
	}
}
