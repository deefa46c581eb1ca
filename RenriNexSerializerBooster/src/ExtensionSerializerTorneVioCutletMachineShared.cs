/*
 * Lets the engine's static serialization create, describe, deep-copy, write and read
 * TorneVio.CutletMachineShared settings. These are the fly count and three fly positions, a skip
 * delay, two carriage strings, three sandwich counts and three event references. Clone hands a
 * fresh instance to CloneMembers, which registers the pair and copies values directly but sends
 * the three Event fields through CloneUrl. Serialize and Deserialize make the same split with
 * WriteUrl and ReadUrl.
 */
using System;
using System.Linq;


namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Load, save and copy helper for TorneVio.CutletMachineShared. Serialize and Deserialize must
	/// touch the same fields in the same order and with matching types, because the stream carries
	/// no field names; adding, removing or reordering a field in one method without the other
	/// shifts every later value.
	/// </summary>
	public class ExtensionSerializerTorneVioCutletMachineShared : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate() { return new global::TorneVio.CutletMachineShared(); }
		/// <summary>
		/// Lists each property's name, type name, runtime type and a value. Most values are null,
		/// while MaxFlyCount carries 1, OfferSkipDelay 120f and the three sandwich counts 3, 3 and
		/// 2.
		/// </summary>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e){
			e.AddProperty("MaxFlyCount", "System.Int32", typeof(System.Int32), (object)1);
			e.AddProperty("FlyMinX", "System.Single", typeof(System.Single), (object)null);
			e.AddProperty("FlyMaxX", "System.Single", typeof(System.Single), (object)null);
			e.AddProperty("FlyBaseY", "System.Single", typeof(System.Single), (object)null);
			e.AddProperty("OfferSkipDelay", "System.Single", typeof(System.Single), (object)120f);
			e.AddProperty("Carriage0", "System.String", typeof(System.String), (object)null);
			e.AddProperty("Carriage1", "System.String", typeof(System.String), (object)null);
			e.AddProperty("TomatoCheeseSandwiches", "System.Int32", typeof(System.Int32), (object)3);
			e.AddProperty("CheeseCucumberSandwiches", "System.Int32", typeof(System.Int32), (object)3);
			e.AddProperty("TomatoCheeseSauceSandwiches", "System.Int32", typeof(System.Int32), (object)2);
			e.AddProperty("OnFinishScene", "RenriNex.Objects.Models.Events.Event", typeof(global::RenriNex.Objects.Models.Events.Event), (object)null);
			e.AddProperty("SetTime", "RenriNex.Objects.Models.Events.Event", typeof(global::RenriNex.Objects.Models.Events.Event), (object)null);
			e.AddProperty("OfferSkipScene", "RenriNex.Objects.Models.Events.Event", typeof(global::RenriNex.Objects.Models.Events.Event), (object)null);
		}
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			if(value == null) return null;
			global::TorneVio.CutletMachineShared result = new global::TorneVio.CutletMachineShared();
			this.CloneMembers(value, result, e);
			return result;
		}
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			global::TorneVio.CutletMachineShared a = source as global::TorneVio.CutletMachineShared;
			global::TorneVio.CutletMachineShared b = target as global::TorneVio.CutletMachineShared;

            // A source or target of the wrong type makes the method return before RegisterClone,
            // leaving the target unchanged.
            if (a == null)
                return;
            if (b == null)
                return;

			// Registration comes before the CloneUrl calls, so the source-to-copy pair is already
			// recorded while those nested members are handled.
			e.RegisterClone(source, b);

			b.MaxFlyCount = a.MaxFlyCount;
			b.FlyMinX = a.FlyMinX;
			b.FlyMaxX = a.FlyMaxX;
			b.FlyBaseY = a.FlyBaseY;
			b.OfferSkipDelay = a.OfferSkipDelay;
			b.Carriage0 = a.Carriage0;
			b.Carriage1 = a.Carriage1;
			b.TomatoCheeseSandwiches = a.TomatoCheeseSandwiches;
			b.CheeseCucumberSandwiches = a.CheeseCucumberSandwiches;
			b.TomatoCheeseSauceSandwiches = a.TomatoCheeseSauceSandwiches;
			// Event members go through CloneUrl on the clone context rather than the plain
			// assignment used for the numbers and strings above.
			b.OnFinishScene = e.CloneUrl<global::RenriNex.Objects.Models.Events.Event>(a.OnFinishScene);
			b.SetTime = e.CloneUrl<global::RenriNex.Objects.Models.Events.Event>(a.SetTime);
			b.OfferSkipScene = e.CloneUrl<global::RenriNex.Objects.Models.Events.Event>(a.OfferSkipScene);
		}
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e){
			// Throws InvalidCastException for another type, and NullReferenceException for null
			// because a member read follows the cast.
			global::TorneVio.CutletMachineShared a = (global::TorneVio.CutletMachineShared)value;
			// Each write here must be paired with a read of the same kind in Deserialize:
			// Read<Int32> for the counts, Read<Single> for the floats, ReadString for the
			// carriages and ReadUrl for the events.
			e.Write(a.MaxFlyCount);
			e.Write(a.FlyMinX);
			e.Write(a.FlyMaxX);
			e.Write(a.FlyBaseY);
			e.Write(a.OfferSkipDelay);
			e.Write(a.Carriage0);
			e.Write(a.Carriage1);
			e.Write(a.TomatoCheeseSandwiches);
			e.Write(a.CheeseCucumberSandwiches);
			e.Write(a.TomatoCheeseSauceSandwiches);
			e.WriteUrl<global::RenriNex.Objects.Models.Events.Event>(a.OnFinishScene);
			e.WriteUrl<global::RenriNex.Objects.Models.Events.Event>(a.SetTime);
			e.WriteUrl<global::RenriNex.Objects.Models.Events.Event>(a.OfferSkipScene);
		}
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
			global::TorneVio.CutletMachineShared a = (global::TorneVio.CutletMachineShared)value;
			// Fills the passed object in place and returns nothing, so the caller must supply an
			// instance, for example one from Instanciate.
			a.MaxFlyCount = e.Read<System.Int32>();
			a.FlyMinX = e.Read<System.Single>();
			a.FlyMaxX = e.Read<System.Single>();
			a.FlyBaseY = e.Read<System.Single>();
			a.OfferSkipDelay = e.Read<System.Single>();
			a.Carriage0 = e.ReadString();
			a.Carriage1 = e.ReadString();
			a.TomatoCheeseSandwiches = e.Read<System.Int32>();
			a.CheeseCucumberSandwiches = e.Read<System.Int32>();
			a.TomatoCheeseSauceSandwiches = e.Read<System.Int32>();
			// Events come back through ReadUrl, mirroring the WriteUrl calls in Serialize.
			a.OnFinishScene = e.ReadUrl<global::RenriNex.Objects.Models.Events.Event>();
			a.SetTime = e.ReadUrl<global::RenriNex.Objects.Models.Events.Event>();
			a.OfferSkipScene = e.ReadUrl<global::RenriNex.Objects.Models.Events.Event>();
		}
	}
}
