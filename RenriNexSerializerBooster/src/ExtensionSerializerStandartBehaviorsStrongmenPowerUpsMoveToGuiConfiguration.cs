/*
 * Gives the serialization engine creation, property description, deep copy, write and read for
 * MoveToGuiConfiguration, a set of five plain values: a Vector StartVelocity followed by four
 * floats. No member is a reference, so CloneMembers copies each one by assignment and nothing goes
 * through CloneRef; RegisterClone still records the pair. Serialize and Deserialize use the header
 * order, so a stored object is a Vector followed by StartPeriod, LerpPeriod, Duration and Scale.
 */
using System;
using RenriNex.Engine.Serialization; using RenriNex.Engine.Sound; using RenriNex.Engine.StaticSerialization; using RenriNex.Mathematics;  using RenriNex.Mathematics.Geometry;  using RenriNex.Objects; using RenriNex.Objects.Models.Abstracts;  using RenriNex.Objects.Models.Entities;  using RenriNex.Objects.Models.Scripting;  using StandartBehaviors; using StandartBehaviors.Strongmen;
 using html = StandartBehaviors.Strongmen.PowerUps.MoveToGuiConfiguration;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenPowerUpsMoveToGuiConfiguration: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new html();
		}
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("StartVelocity", "RenriNex.Mathematics.Vector", typeof(RenriNex.Mathematics.Vector), null);
			e.AddProperty("StartPeriod", "System.Single", typeof(System.Single), null);
			e.AddProperty("LerpPeriod", "System.Single", typeof(System.Single), null);
			e.AddProperty("Duration", "System.Single", typeof(System.Single), null);
			e.AddProperty("Scale", "System.Single", typeof(System.Single), null);
		}
		
		public object Clone(object value, CloneArgs e)
		{
			if (value==null) return null;
			
			var target = new StandartBehaviors.Strongmen.PowerUps.MoveToGuiConfiguration();
			CloneMembers(value, target, e);
			return target;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = source as StandartBehaviors.Strongmen.PowerUps.MoveToGuiConfiguration;
			var dst = target as StandartBehaviors.Strongmen.PowerUps.MoveToGuiConfiguration;
			
			if (src==null) return;
			if (dst==null) return;
			
			e.RegisterClone(source, dst);
			
			dst.StartVelocity=src.StartVelocity;
			dst.StartPeriod=src.StartPeriod;
			dst.LerpPeriod=src.LerpPeriod;
			dst.Duration=src.Duration;
			dst.Scale=src.Scale;
			
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			var src = (StandartBehaviors.Strongmen.PowerUps.MoveToGuiConfiguration)value;
			
			// The explicit type argument keeps the write typed as Vector, matching the
			// Read<Vector> in Deserialize.
			e.Write<RenriNex.Mathematics.Vector>(src.StartVelocity);
			e.Write(src.StartPeriod);
			e.Write(src.LerpPeriod);
			e.Write(src.Duration);
			e.Write(src.Scale);
			
		}
		
		public void Deserialize(object value, SerializeReader e)
		{
			var dst = (StandartBehaviors.Strongmen.PowerUps.MoveToGuiConfiguration)value;
			
			// Every float must be read in the order it was written. Swapping two lines would
			// silently exchange, say, a stored Duration of 2 with a LerpPeriod of 0.5, since both
			// are floats.
			dst.StartVelocity=e.Read<RenriNex.Mathematics.Vector>();
			dst.StartPeriod=e.Read<System.Single>();
			dst.LerpPeriod=e.Read<System.Single>();
			dst.Duration=e.Read<System.Single>();
			dst.Scale=e.Read<System.Single>();
			
		}
	}
}
