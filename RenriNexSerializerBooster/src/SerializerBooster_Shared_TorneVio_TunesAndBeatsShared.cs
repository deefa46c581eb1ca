/*
 * Supports the engine's static serialization for TunesAndBeatsShared, which holds two strings, and
 * ButtonsAndBounds, which holds a SoundPool and a Bounds. Each class builds a new instance in
 * Clone and fills it through CloneMembers after registering the pair. The first class copies and
 * streams its strings directly. The second routes both members through the Ref calls: CloneRef,
 * WriteRef and ReadRef.
 */
using System;


namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerTorneVioTunesAndBeatsTunesAndBeatsShared : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate() { return new global::TorneVio.TunesAndBeats.TunesAndBeatsShared(); }
		/// <summary>
		/// Announces MainQuest and SoundSource as strings with null values.
		/// </summary>
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e){ 
			e.AddProperty("MainQuest", "System.String", typeof(System.String), (object)null);
			e.AddProperty("SoundSource", "System.String", typeof(System.String), (object)null);
		}
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			if(value == null) return null;
			global::TorneVio.TunesAndBeats.TunesAndBeatsShared result = new global::TorneVio.TunesAndBeats.TunesAndBeatsShared();
			this.CloneMembers(value, result, e);
			return result;
		}
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			global::TorneVio.TunesAndBeats.TunesAndBeatsShared a = source as global::TorneVio.TunesAndBeats.TunesAndBeatsShared;
			global::TorneVio.TunesAndBeats.TunesAndBeatsShared b = target as global::TorneVio.TunesAndBeats.TunesAndBeatsShared;

            // Returns before registration when either object is not a TunesAndBeatsShared.
            if (a == null)
                return;
            if (b == null)
                return;

			e.RegisterClone(source, b);

			b.MainQuest = a.MainQuest;
			b.SoundSource = a.SoundSource;
		}
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e){
			// This is a direct cast: null fails at the first member read, and another type fails
			// at the cast.
			global::TorneVio.TunesAndBeats.TunesAndBeatsShared a = (global::TorneVio.TunesAndBeats.TunesAndBeatsShared)value;
			// MainQuest goes first, and Deserialize's two ReadString calls must keep this order or
			// the two strings swap on load.
			e.Write(a.MainQuest);
			e.Write(a.SoundSource);
		}
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
			global::TorneVio.TunesAndBeats.TunesAndBeatsShared a = (global::TorneVio.TunesAndBeats.TunesAndBeatsShared)value;
			a.MainQuest = e.ReadString();
			a.SoundSource = e.ReadString();
		}
	}


	public class ExtensionSerializerTorneVioTunesAndBeatsButtonsAndBounds : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		public object Instanciate() { return new global::TorneVio.TunesAndBeats.ButtonsAndBounds(); }
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e){
			// Both properties are announced by their reference types with null values.
			e.AddProperty("Sound", "TorneVio.TunesAndBeats.SoundPool", typeof(global::TorneVio.TunesAndBeats.SoundPool), (object)null);
			e.AddProperty("Bounds", "RenriNex.Mathematics.Geometry.Bounds", typeof(global::RenriNex.Mathematics.Geometry.Bounds), (object)null);
		}
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			if(value == null) return null;
			global::TorneVio.TunesAndBeats.ButtonsAndBounds result = new global::TorneVio.TunesAndBeats.ButtonsAndBounds();
			this.CloneMembers(value, result, e);
			return result;
		}
		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			global::TorneVio.TunesAndBeats.ButtonsAndBounds a = source as global::TorneVio.TunesAndBeats.ButtonsAndBounds;
			global::TorneVio.TunesAndBeats.ButtonsAndBounds b = target as global::TorneVio.TunesAndBeats.ButtonsAndBounds;

            if (a == null)
                return;
            if (b == null)
                return;

			// Registered before the CloneRef calls below, so the pair is already recorded while
			// Sound and Bounds are handled.
			e.RegisterClone(source, b);

			// Both members go through CloneRef instead of the plain assignment used for the
			// strings in TunesAndBeatsShared.
			b.Sound = e.CloneRef<global::TorneVio.TunesAndBeats.SoundPool>(a.Sound);
			b.Bounds = e.CloneRef<global::RenriNex.Mathematics.Geometry.Bounds>(a.Bounds);
		}
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e){
			global::TorneVio.TunesAndBeats.ButtonsAndBounds a = (global::TorneVio.TunesAndBeats.ButtonsAndBounds)value;
			// Writes Sound and then Bounds with WriteRef, and Deserialize reads them with ReadRef
			// in the same order and with the same type arguments.
			e.WriteRef<global::TorneVio.TunesAndBeats.SoundPool>(a.Sound);
			e.WriteRef<global::RenriNex.Mathematics.Geometry.Bounds>(a.Bounds);
		}
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
			global::TorneVio.TunesAndBeats.ButtonsAndBounds a = (global::TorneVio.TunesAndBeats.ButtonsAndBounds)value;
			// Reading Bounds first would hand the Sound data to ReadRef<Bounds>.
			a.Sound = e.ReadRef<global::TorneVio.TunesAndBeats.SoundPool>();
			a.Bounds = e.ReadRef<global::RenriNex.Mathematics.Geometry.Bounds>();
		}
	}
}
