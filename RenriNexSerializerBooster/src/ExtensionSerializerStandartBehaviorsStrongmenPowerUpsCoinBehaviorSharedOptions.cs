/*
 * Gives the serialization engine a way to create, describe, deep-copy, write and read
 * CoinBehaviorSharedOptions, whose only stored member is its InternalOptions reference. That
 * member is always handled as a reference: CloneRef when copying, and WriteRef and ReadRef when
 * storing. It is therefore stored and copied as a reference rather than written field by field
 * here.
 */
using RenriNex.Engine.Serialization; using RenriNex.Engine.Sound; using RenriNex.Engine.StaticSerialization; using RenriNex.Mathematics;  using RenriNex.Mathematics.Geometry;  using RenriNex.Objects; using RenriNex.Objects.Models.Abstracts;  using RenriNex.Objects.Models.Entities;  using RenriNex.Objects.Models.Scripting;  using StandartBehaviors; using StandartBehaviors.Strongmen;
 using html = StandartBehaviors.Strongmen.PowerUps.CoinBehaviorSharedOptions;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenPowerUpsCoinBehaviorSharedOptions: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new html();
		}
		
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("InternalOptions", "StandartBehaviors.Strongmen.PowerUps.CoinBehaviorInternalOptions", typeof(StandartBehaviors.Strongmen.PowerUps.CoinBehaviorInternalOptions), null);
		}
		
		public object Clone(object value, CloneArgs e)
		{
			// A null source yields null without allocating; otherwise CloneMembers fills a new
			// instance.
			if (value==null) return null;
			
			var target = new StandartBehaviors.Strongmen.PowerUps.CoinBehaviorSharedOptions();
			CloneMembers(value, target, e);
			return target;
		}
		
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = source as StandartBehaviors.Strongmen.PowerUps.CoinBehaviorSharedOptions;
			var dst = target as StandartBehaviors.Strongmen.PowerUps.CoinBehaviorSharedOptions;
			
			// The as-casts turn a null or wrongly typed source or target into a silent no-op
			// rather than an exception.
			if (src==null) return;
			if (dst==null) return;
			
			e.RegisterClone(source, dst);
			
			dst.InternalOptions=e.CloneRef<StandartBehaviors.Strongmen.PowerUps.CoinBehaviorInternalOptions>(src.InternalOptions);
			
		}
		
		public void Serialize(object value, SerializeWriter e)
		{
			var src = (StandartBehaviors.Strongmen.PowerUps.CoinBehaviorSharedOptions)value;
			
			// Deserialize must read exactly this one reference, in this position, for a stored
			// object to load.
			e.WriteRef(src.InternalOptions);
			
		}
		
		public void Deserialize(object value, SerializeReader e)
		{
			var dst = (StandartBehaviors.Strongmen.PowerUps.CoinBehaviorSharedOptions)value;
			
			dst.InternalOptions=e.ReadRef<StandartBehaviors.Strongmen.PowerUps.CoinBehaviorInternalOptions>();
			
		}
	}
}
