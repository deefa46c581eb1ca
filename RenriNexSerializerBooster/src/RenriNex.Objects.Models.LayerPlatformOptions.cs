/*
 * Adapts LayerPlatformOptions to the static serialization engine. Instanciate makes an empty
 * object and SerializeHeader declares eight properties. Clone and CloneMembers copy one instance
 * into a new one, and Serialize and Deserialize move the eight fields through a writer and a
 * reader. The header, the writer and the reader all use one field order, and the stream layout
 * depends on it.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models;
namespace RenriNex.SerializerBooster
{
	//
	// The class implements RenriNex.Engine.StaticSerialization logic for the RenriNex.Objects.Models.LayerPlatformOptions class.
	//
	public class ExtensionSerializerRenriNexObjectsModelsLayerPlatformOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		// IExtensionInstanciator implementation
		public object Instanciate()
		{
			return new LayerPlatformOptions();
		}
	
		// IExtensionSerializer implementation
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// The last argument for each property is null for the name, the atlas and
			// PhysicsExcess. It is true for the three flags and 0.5f for both stripe scales.
			e.AddProperty("VertexPaintName", "System.String", typeof(System.String), null);
			e.AddProperty("PlatformsAtlas", "RenriNex.Objects.Models.Resources.ResourceFrameAnimation", typeof(RenriNex.Objects.Models.Resources.ResourceFrameAnimation), null);
			e.AddProperty("FlipReversedSplines", "System.Boolean", typeof(System.Boolean), true);
			e.AddProperty("CreateNavEdges", "System.Boolean", typeof(System.Boolean), true);
			e.AddProperty("CreatePhisics", "System.Boolean", typeof(System.Boolean), true);
			e.AddProperty("StripeScaleX", "System.Single", typeof(System.Single), (float)0.5);
			e.AddProperty("StripeScaleY", "System.Single", typeof(System.Single), (float)0.5);
			e.AddProperty("PhysicsExcess", "System.Single", typeof(System.Single), null);
		}
	
		// IExtensionCloner implementation
		public object Clone(object value, CloneArgs e)
		{
			if ((value == null))
			{
				return null;
			}
			var valueTyped = new LayerPlatformOptions();
			// CloneMembers does the copying; Clone only guards against null and supplies the new
			// target.
			CloneMembers(value, valueTyped, e);
			return valueTyped;
		}
	
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var source_ = source as LayerPlatformOptions;
			var target_ = target as LayerPlatformOptions;
			
			if (source_ == null)
			{
				return;
			}
			if (target_ == null)
			{
				return;
			}
			// This is reached only when both casts succeed, so e records the source/target pair
			// before any member is copied.
			e.RegisterClone(source, target_);
			target_.VertexPaintName = source_.VertexPaintName;
			// Only the atlas reference is passed through e.CloneUrl; the other seven members are
			// plain assignments.
			target_.PlatformsAtlas = e.CloneUrl <RenriNex.Objects.Models.Resources.ResourceFrameAnimation>(source_.PlatformsAtlas);
			target_.FlipReversedSplines = source_.FlipReversedSplines;
			target_.CreateNavEdges = source_.CreateNavEdges;
			target_.CreatePhisics = source_.CreatePhisics;
			target_.StripeScaleX = source_.StripeScaleX;
			target_.StripeScaleY = source_.StripeScaleY;
			target_.PhysicsExcess = source_.PhysicsExcess;
		}
	
		// IExtensionSerializer implementation
		public void Serialize(object value, SerializeWriter e)
		{
			// Because this casts instead of using as, a wrong type throws InvalidCastException
			// here rather than writing nothing.
			var valueTyped = (LayerPlatformOptions)value;
			
			e.Write(valueTyped.VertexPaintName);
			e.WriteUrl<RenriNex.Objects.Models.Resources.ResourceFrameAnimation>(valueTyped.PlatformsAtlas);
			e.Write(valueTyped.FlipReversedSplines);
			e.Write(valueTyped.CreateNavEdges);
			e.Write(valueTyped.CreatePhisics);
			e.Write(valueTyped.StripeScaleX);
			e.Write(valueTyped.StripeScaleY);
			e.Write(valueTyped.PhysicsExcess);
		}
	
		public void Deserialize(object value, SerializeReader e)
		{
			var valueTyped = (LayerPlatformOptions)value;
			
			// There are eight reads in the same sequence as the eight writes. PhysicsExcess is
			// written and read last, so a field appended after it leaves the positions of the
			// existing ones unchanged.
			valueTyped.VertexPaintName = e.ReadString();
			valueTyped.PlatformsAtlas = e.ReadUrl<RenriNex.Objects.Models.Resources.ResourceFrameAnimation>();
			valueTyped.FlipReversedSplines = e.Read<System.Boolean>();
			valueTyped.CreateNavEdges = e.Read<System.Boolean>();
			valueTyped.CreatePhisics = e.Read<System.Boolean>();
			valueTyped.StripeScaleX = e.Read<System.Single>();
			valueTyped.StripeScaleY = e.Read<System.Single>();
			valueTyped.PhysicsExcess = e.Read<System.Single>();
		}
	}
}
