/*
 * Serializes, clones and instantiates ObjectTransform, whose five members are three
 * RenriNex.Mathematics.Vector values (Position, Scale, Pivot) and two floats (Rotation,
 * RotationY). No member goes through a url or array helper. Cloning assigns each member directly,
 * and Serialize and Deserialize use the generic Write and Read<T> calls in the order
 * SerializeHeader declares.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models;
namespace RenriNex.SerializerBooster
{
	//
	// The class implements RenriNex.Engine.StaticSerialization logic for the RenriNex.Objects.Models.ObjectTransform class.
	//
	public class ExtensionSerializerRenriNexObjectsModelsObjectTransform : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		// IExtensionInstanciator implementation
		public object Instanciate()
		{
			return new ObjectTransform();
		}
	
		// IExtensionSerializer implementation
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Every property here passes null as the last argument.
			e.AddProperty("Position", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
			e.AddProperty("Scale", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
			e.AddProperty("Pivot", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
			e.AddProperty("Rotation", "System.Single", typeof(System.Single), null);
			e.AddProperty("RotationY", "System.Single", typeof(System.Single), null);
		}
	
		// IExtensionCloner implementation
		public object Clone(object value, CloneArgs e)
		{
			if ((value == null))
			{
				return null;
			}
			// The fresh ObjectTransform is registered and filled by CloneMembers before Clone
			// returns it.
			var valueTyped = new ObjectTransform();
			CloneMembers(value, valueTyped, e);
			return valueTyped;
		}
	
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var source_ = source as ObjectTransform;
			var target_ = target as ObjectTransform;
			
			if (source_ == null)
			{
				return;
			}
			if (target_ == null)
			{
				return;
			}
			e.RegisterClone(source, target_);
			// The vectors are assigned as they are, not cloned through e. Whether target and
			// source share vector data therefore depends on what kind of type Vector is.
			target_.Position = source_.Position;
			target_.Scale = source_.Scale;
			target_.Pivot = source_.Pivot;
			target_.Rotation = source_.Rotation;
			target_.RotationY = source_.RotationY;
		}
	
		// IExtensionSerializer implementation
		public void Serialize(object value, SerializeWriter e)
		{
			var valueTyped = (ObjectTransform)value;
			
			// Three vectors are written, then two floats. Deserialize calls Read<Vector> three
			// times before Read<Single> twice, so the sequences line up.
			e.Write(valueTyped.Position);
			e.Write(valueTyped.Scale);
			e.Write(valueTyped.Pivot);
			e.Write(valueTyped.Rotation);
			e.Write(valueTyped.RotationY);
		}
	
		public void Deserialize(object value, SerializeReader e)
		{
			var valueTyped = (ObjectTransform)value;
			
			valueTyped.Position = e.Read<RenriNex.Mathematics.Vector>();
			valueTyped.Scale = e.Read<RenriNex.Mathematics.Vector>();
			valueTyped.Pivot = e.Read<RenriNex.Mathematics.Vector>();
			valueTyped.Rotation = e.Read<System.Single>();
			valueTyped.RotationY = e.Read<System.Single>();
		}
	}
}
