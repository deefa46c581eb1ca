/*
 * Lets the serialization engine create, describe, deep-copy, write and read
 * CoinBehaviorInternalOptions objects through the three interfaces it implements. SerializeHeader
 * declares the three members, Serialize writes them and Deserialize reads them back in that same
 * order, so the member order is part of the stored format. Clone makes a fresh instance and hands
 * it to CloneMembers, which records the pair with RegisterClone before copying. Object members go
 * through CloneRef, WriteRef and ReadRef, while the float is handled as a plain value.
 */
using System;
using RenriNex.Engine.Serialization; using RenriNex.Engine.Sound; using RenriNex.Engine.StaticSerialization; using RenriNex.Mathematics;  using RenriNex.Mathematics.Geometry;  using RenriNex.Objects; using RenriNex.Objects.Models.Abstracts;  using RenriNex.Objects.Models.Entities;  using RenriNex.Objects.Models.Scripting;  using StandartBehaviors; using StandartBehaviors.Strongmen;
 using html = StandartBehaviors.Strongmen.PowerUps.CoinBehaviorInternalOptions;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenPowerUpsCoinBehaviorInternalOptions: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new html();
		}
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Entries are declared in the order Serialize writes them. Adding, removing or
			// reordering a member must be done here and in both Serialize and Deserialize
			// together.
			e.AddProperty("AnimationsContatainerObject", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("SensorRadius", "System.Single", typeof(System.Single), null);
			e.AddProperty("SoundSource", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
		}
		
		public object Clone(object value, CloneArgs e)
		{
			if (value==null) return null;
			
			var target = new StandartBehaviors.Strongmen.PowerUps.CoinBehaviorInternalOptions();
			CloneMembers(value, target, e);
			return target;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = source as StandartBehaviors.Strongmen.PowerUps.CoinBehaviorInternalOptions;
			var dst = target as StandartBehaviors.Strongmen.PowerUps.CoinBehaviorInternalOptions;
			
			if (src==null) return;
			if (dst==null) return;
			
			// Registration comes before any CloneRef call, so the source-to-copy pairing is
			// already recorded while the referenced objects are cloned.
			e.RegisterClone(source, dst);
			
			dst.AnimationsContatainerObject=e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(src.AnimationsContatainerObject);
			dst.SensorRadius=src.SensorRadius;
			dst.SoundSource=e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(src.SoundSource);
			
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			var src = (StandartBehaviors.Strongmen.PowerUps.CoinBehaviorInternalOptions)value;
			
			e.WriteRef(src.AnimationsContatainerObject);
			e.Write(src.SensorRadius);
			e.WriteRef(src.SoundSource);
			
		}
		
		public void Deserialize(object value, SerializeReader e)
		{
			var dst = (StandartBehaviors.Strongmen.PowerUps.CoinBehaviorInternalOptions)value;
			
			dst.AnimationsContatainerObject=e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			dst.SensorRadius=e.Read<System.Single>();
			dst.SoundSource=e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			
		}
	}
}
