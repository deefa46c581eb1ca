/*
 * Creates, copies, writes and reads SensorContainer objects for the engine's static serialization.
 * A container holds a list of BranoniaFixture references, a dictionary from BranoniaFixture to
 * BranoniaContact, and a Sensor reference. Each member goes through the reference-aware list,
 * dictionary or single-reference calls. Serialize and Deserialize handle them in the fixed order
 * Fixtures, Collided, Sensor, which SerializeHeader also follows.
 */
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsAbstractsSensorContainer : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Abstracts.SensorContainer();
		}
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			// Fixtures, Collided and Sensor are declared in the order used by Serialize and
			// Deserialize.
			e.AddProperty("Fixtures", "System.Collections.Generic.List<RenriNex.Physics.Portable.BranoniaFixture>", typeof(System.Collections.Generic.List<RenriNex.Physics.Portable.BranoniaFixture>), null);
			// Collided is declared as a Dictionary keyed by BranoniaFixture with BranoniaContact
			// values. Both of its types are handled as references in the Ref-Ref calls below.
			e.AddProperty("Collided", "System.Collections.Generic.Dictionary<RenriNex.Physics.Portable.BranoniaFixture, RenriNex.Physics.Portable.BranoniaContact>", typeof(System.Collections.Generic.Dictionary<RenriNex.Physics.Portable.BranoniaFixture, RenriNex.Physics.Portable.BranoniaContact>), null);
			e.AddProperty("Sensor", "RenriNex.Objects.Models.Components.Physics.Sensor", typeof(RenriNex.Objects.Models.Components.Physics.Sensor), null);
		}
		
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			// A null input returns null. Otherwise a new SensorContainer is filled by
			// CloneMembers.
			if (value == null) { return null; }
			var r=new RenriNex.Objects.Models.Abstracts.SensorContainer();
			CloneMembers(value,r,e);
			return r;
		}
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			var s = source as RenriNex.Objects.Models.Abstracts.SensorContainer;if (s == null) { return; }
			var t = target as RenriNex.Objects.Models.Abstracts.SensorContainer;if (t == null) { return; }
			// The container is registered before its collections and Sensor are cloned, so the
			// pairing exists while those calls run.
			e.RegisterClone(source, t);

			// The list is rebuilt through CloneRefList, and the dictionary through
			// CloneRefRefDictionary, which handles both keys and values as references.
			t.Fixtures = e.CloneRefList<RenriNex.Physics.Portable.BranoniaFixture>(s.Fixtures);
			t.Collided = e.CloneRefRefDictionary<RenriNex.Physics.Portable.BranoniaFixture, RenriNex.Physics.Portable.BranoniaContact>(s.Collided);
			t.Sensor = e.CloneRef<RenriNex.Objects.Models.Components.Physics.Sensor>(s.Sensor);
		}

		
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			var v = (RenriNex.Objects.Models.Abstracts.SensorContainer)value;
			// The write order here, list then dictionary then Sensor, is the order Deserialize
			// reads in.
			e.WriteRefList<RenriNex.Physics.Portable.BranoniaFixture>(v.Fixtures);
			e.WriteRefRefDictionary<RenriNex.Physics.Portable.BranoniaFixture, RenriNex.Physics.Portable.BranoniaContact>(v.Collided);
			e.WriteRef<RenriNex.Objects.Models.Components.Physics.Sensor>(v.Sensor);
		}
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			var v = (RenriNex.Objects.Models.Abstracts.SensorContainer)value;
			// Reads back Fixtures, then the Collided dictionary, then the Sensor reference,
			// mirroring Serialize.
			v.Fixtures = e.ReadRefList<RenriNex.Physics.Portable.BranoniaFixture>();
			v.Collided = e.ReadRefRefDictionary<RenriNex.Physics.Portable.BranoniaFixture, RenriNex.Physics.Portable.BranoniaContact>();
			v.Sensor = e.ReadRef<RenriNex.Objects.Models.Components.Physics.Sensor>();
		}
	}
	
}
