/*
 * Serializes, clones and creates SplineInfo for the engine's static serialization. The record is a
 * Points array of Vector, a float Tension and a bool Closed, handled in that order by every
 * method. The array goes through the values-array calls, and the other two members are copied or
 * written directly.
 */
using System;
using RenriNex.Engine;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scripting;
using Ivan.Gui;


namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanGuiSplineInfo : Engine.StaticSerialization.IExtensionSerializer,  Engine.StaticSerialization.IExtensionCloner, Engine.StaticSerialization.IExtensionInstanciator
	{
	public object Instanciate()
	{
		return new SplineInfo();
	}

	public void SerializeHeader(Engine.StaticSerialization.SerializeHeaderArgs e)
	{
		// Points is the only array member and comes first in the stream.
		e.AddProperty("Points", "RenriNex.Mathematics.Vector[]", typeof(RenriNex.Mathematics.Vector[]));
		e.AddProperty("Tension", "System.Single", typeof(System.Single));
		e.AddProperty("Closed", "System.Boolean", typeof(System.Boolean));
	}

	public object Clone(
				object value, 
				Engine.StaticSerialization.CloneArgs e)
	{
	if (value == null)
		return null;
		
		var p = new SplineInfo();
	 
	 CloneMembers(value, p, e);

		return p;	
		}
		

	public void CloneMembers(
		object source, 
		object target, 
		Engine.StaticSerialization.CloneArgs e)
	{
		var ob = source as SplineInfo;
        var nb = target as SplineInfo;

		if (ob == null)
			return;

		if (nb == null)
			return;	 
		e.RegisterClone(source, nb); 
		 // Points is cloned through CloneValuesArray, so the clone's array comes from that call
		 // rather than being the source array assigned as is.
		 nb.Points = e.CloneValuesArray<RenriNex.Mathematics.Vector>(ob.Points);
		 nb.Tension = ob.Tension;
		 nb.Closed = ob.Closed;
		 			 }
	 
	public void Serialize(object value, Engine.StaticSerialization.SerializeWriter e)
	{
		var p = (SplineInfo)value;
			// The array must be written first, because Deserialize reads it first with
			// ReadValuesArray1.
			e.WriteValuesArray<RenriNex.Mathematics.Vector>(p.Points);
			e.Write(p.Tension);
			e.Write(p.Closed);		
		}
		
	public void Deserialize(object value, Engine.StaticSerialization.SerializeReader e)
	{
		var p = (SplineInfo)value;
			// ReadValuesArray1 pairs with WriteValuesArray in Serialize; Tension and Closed follow
			// in write order.
			p.Points = e.ReadValuesArray1<RenriNex.Mathematics.Vector>();
			p.Tension = e.Read<float>();
			p.Closed = e.Read<bool>();		
		}
	}
}
