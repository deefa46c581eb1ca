/*
 * Supplies the serialization engine with creation, property description, deep copy, write and read
 * for HealthBehaviorInternalOptions. Its four members travel in a fixed order, PickedScale,
 * AnimationsContatainerObject, SensorRadius, SoundSource, which SerializeHeader, CloneMembers,
 * Serialize and Deserialize all follow. The two floats are copied and stored as plain values,
 * while the two object members go through CloneRef, WriteRef and ReadRef. Clone allocates a new
 * instance after a null check and fills it through CloneMembers.
 */
using System;
using RenriNex.Engine.Serialization; using RenriNex.Engine.Sound; using RenriNex.Engine.StaticSerialization; using RenriNex.Mathematics;  using RenriNex.Mathematics.Geometry;  using RenriNex.Objects; using RenriNex.Objects.Models.Abstracts;  using RenriNex.Objects.Models.Entities;  using RenriNex.Objects.Models.Scripting;  using StandartBehaviors; using StandartBehaviors.Strongmen;
 using html = StandartBehaviors.Strongmen.PowerUps.HealthBehaviorInternalOptions;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenPowerUpsHealthBehaviorInternalOptions: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new html();
		}
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Each entry pairs a member name with its type name and Type; the last argument is
			// null for every property in this header.
			e.AddProperty("PickedScale", "System.Single", typeof(System.Single), null);
			e.AddProperty("AnimationsContatainerObject", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("SensorRadius", "System.Single", typeof(System.Single), null);
			e.AddProperty("SoundSource", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
		}
		
		public object Clone(object value, CloneArgs e)
		{
			if (value==null) return null;
			
			var target = new StandartBehaviors.Strongmen.PowerUps.HealthBehaviorInternalOptions();
			CloneMembers(value, target, e);
			return target;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = source as StandartBehaviors.Strongmen.PowerUps.HealthBehaviorInternalOptions;
			var dst = target as StandartBehaviors.Strongmen.PowerUps.HealthBehaviorInternalOptions;
			
			if (src==null) return;
			if (dst==null) return;
			
			// The copy is registered before either reference member is cloned, so the pairing
			// exists while those objects are copied.
			e.RegisterClone(source, dst);
			
			dst.PickedScale=src.PickedScale;
			dst.AnimationsContatainerObject=e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(src.AnimationsContatainerObject);
			dst.SensorRadius=src.SensorRadius;
			dst.SoundSource=e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(src.SoundSource);
			
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			var src = (StandartBehaviors.Strongmen.PowerUps.HealthBehaviorInternalOptions)value;
			
			e.Write(src.PickedScale);
			e.WriteRef(src.AnimationsContatainerObject);
			e.Write(src.SensorRadius);
			e.WriteRef(src.SoundSource);
			
		}
		
		public void Deserialize(object value, SerializeReader e)
		{
			var dst = (StandartBehaviors.Strongmen.PowerUps.HealthBehaviorInternalOptions)value;
			
			// Reads mirror the writes: float, reference, float, reference. A mismatch would shift
			// every later value.
			dst.PickedScale=e.Read<System.Single>();
			dst.AnimationsContatainerObject=e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
			dst.SensorRadius=e.Read<System.Single>();
			dst.SoundSource=e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			
		}
	}
}
