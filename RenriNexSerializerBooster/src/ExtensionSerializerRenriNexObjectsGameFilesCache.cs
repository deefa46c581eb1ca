/*
 * Serializes and clones GameFilesCache through its one Map property, a ScenesMap held by
 * reference. The header declares Map, CloneMembers copies it with CloneRef, and Serialize and
 * Deserialize pass it through WriteRef and ReadRef.
 */
namespace RenriNex.SerializerBooster
{
	using RenriNex;
	using RenriNex.Engine;
	using RenriNex.Engine.StaticSerialization;
	using RenriNex.Objects;
	using RenriNex.Mathematics;
	using RenriNex.Utilities;
	using RenriNex.Engine.Content;
	using RenriNex.Objects.Models.Scenes;
	
	using Models = RenriNex.Objects.Models;
	using Scenes = RenriNex.Objects.Models.Scenes;
	using Abstracts = RenriNex.Objects.Models.Abstracts;
	
	public class ExtensionSerializerRenriNexObjectsGameFilesCache : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new RenriNex.Objects.GameFilesCache ();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty ("Map", "RenriNex.Objects.ScenesMap", typeof(RenriNex.Objects.ScenesMap), null);
		}

		public object Clone (object value, CloneArgs e)
		{
			if (value == null) {
				return null;
			}
			var target = new RenriNex.Objects.GameFilesCache ();
			CloneMembers (value, target, e);
			return target;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			var v_old = source as RenriNex.Objects.GameFilesCache;
			var v_new = target as RenriNex.Objects.GameFilesCache;
			if (v_old == null) {
				return;
			}
			if (v_new == null) {
				return;
			}
			// Registers the pair before Map is cloned, so the pairing already exists when CloneRef
			// runs.
			e.RegisterClone (source, v_new);
			// Map goes through CloneRef rather than plain assignment, letting e decide what the
			// copy's Map refers to.
			v_new.Map = e.CloneRef<RenriNex.Objects.ScenesMap> (v_old.Map);
		}

		public void Serialize (object value, SerializeWriter e)
		{
			var v = (RenriNex.Objects.GameFilesCache)value;
			e.WriteRef<RenriNex.Objects.ScenesMap> (v.Map);
		}

		public void Deserialize (object value, SerializeReader e)
		{
			var v = (RenriNex.Objects.GameFilesCache)value;
			// Replaces Map with whatever ReadRef returns; the reference must be read at the same
			// point where WriteRef wrote it.
			v.Map = e.ReadRef<RenriNex.Objects.ScenesMap> ();
		}
	}
}
