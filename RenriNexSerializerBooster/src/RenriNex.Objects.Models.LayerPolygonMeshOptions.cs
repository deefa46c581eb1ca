/*
 * Lets the static serialization engine create, describe, copy, write and read
 * LayerPolygonMeshOptions, which has two members: an image resource and an integer spline detail.
 * The image passes through the url helpers of CloneArgs, SerializeWriter and SerializeReader.
 * SplinesDetail is copied and written as a plain Int32.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models;
namespace RenriNex.SerializerBooster
{
	//
	// The class implements RenriNex.Engine.StaticSerialization logic for the RenriNex.Objects.Models.LayerPolygonMeshOptions class.
	//
	public class ExtensionSerializerRenriNexObjectsModelsLayerPolygonMeshOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		// IExtensionInstanciator implementation
		public object Instanciate()
		{
			return new LayerPolygonMeshOptions();
		}
	
		// IExtensionSerializer implementation
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Both properties pass null as the last argument, unlike the pipe, platform and
			// terrain option serializers, which pass true or 0.5f for some properties.
			e.AddProperty("Image", "RenriNex.Objects.Models.Resources.ResourceImage", typeof(RenriNex.Objects.Models.Resources.ResourceImage), null);
			e.AddProperty("SplinesDetail", "System.Int32", typeof(System.Int32), null);
		}
	
		// IExtensionCloner implementation
		public object Clone(object value, CloneArgs e)
		{
			if ((value == null))
			{
				return null;
			}
			var valueTyped = new LayerPolygonMeshOptions();
			CloneMembers(value, valueTyped, e);
			return valueTyped;
		}
	
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var source_ = source as LayerPolygonMeshOptions;
			var target_ = target as LayerPolygonMeshOptions;
			
			if (source_ == null)
			{
				return;
			}
			if (target_ == null)
			{
				return;
			}
			e.RegisterClone(source, target_);
			// The image reference is handed to e.CloneUrl instead of being assigned like
			// SplinesDetail.
			target_.Image = e.CloneUrl <RenriNex.Objects.Models.Resources.ResourceImage>(source_.Image);
			target_.SplinesDetail = source_.SplinesDetail;
		}
	
		// IExtensionSerializer implementation
		public void Serialize(object value, SerializeWriter e)
		{
			var valueTyped = (LayerPolygonMeshOptions)value;
			
			e.WriteUrl<RenriNex.Objects.Models.Resources.ResourceImage>(valueTyped.Image);
			e.Write(valueTyped.SplinesDetail);
		}
	
		public void Deserialize(object value, SerializeReader e)
		{
			var valueTyped = (LayerPolygonMeshOptions)value;
			
			valueTyped.Image = e.ReadUrl<RenriNex.Objects.Models.Resources.ResourceImage>();
			// Read<System.Int32> matches the Int32 written for SplinesDetail, and the image URL
			// comes first on both sides.
			valueTyped.SplinesDetail = e.Read<System.Int32>();
		}
	}
}
