/*
 * Serializes, deserializes and clones MagneticLabirinthShared, which holds a magnet path string,
 * five floats, an array of LabirinthVersionOptions and two Event members. The string and floats
 * are copied or written directly, the array goes through the RefArray calls, and the two events go
 * through CloneUrl, WriteUrl and ReadUrl. Every method lists the nine members in one shared order,
 * and Deserialize must follow it exactly because the stream holds values only.
 */
using System;
using System.Linq;
using TorneVio;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerTorneVioMagneticLabirinthShared : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		#region Implementation of interface: Serializer

		public object Instanciate()
		{
			return new MagneticLabirinthShared();
		}

		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("MagnetPath", "System.String", typeof(System.String), null);
			e.AddProperty("MagnetMinX", "System.Single", typeof(System.Single), null);
			e.AddProperty("MagnetMaxX", "System.Single", typeof(System.Single), null);
			e.AddProperty("MagnetMinY", "System.Single", typeof(System.Single), null);
			e.AddProperty("MagnetMaxY", "System.Single", typeof(System.Single), null);
			e.AddProperty("BallSpeed", "System.Single", typeof(System.Single), null);
			e.AddProperty("labirinthVersions", "TorneVio.LabirinthVersionOptions[]", typeof(TorneVio.LabirinthVersionOptions[]), null);
			e.AddProperty("onLoseBall", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
			e.AddProperty("OnFinishTask", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
		}

		#endregion

		#region Implementation of interface: Cloner

		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}

			MagneticLabirinthShared clone = new MagneticLabirinthShared();
			CloneMembers(value, clone, e);
			return clone;
		}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			MagneticLabirinthShared file = source as MagneticLabirinthShared;
			MagneticLabirinthShared clone = target as MagneticLabirinthShared;

			if (file == null)
			{
				return;
			}
			if (clone == null)
			{
				return;
			}

			// The pairing is recorded before the array and the events are cloned, so it already
			// exists when those nested calls run.
			e.RegisterClone(source, clone);
			clone.MagnetPath = file.MagnetPath;
			clone.MagnetMinX = file.MagnetMinX;
			clone.MagnetMaxX = file.MagnetMaxX;
			clone.MagnetMinY = file.MagnetMinY;
			clone.MagnetMaxY = file.MagnetMaxY;
			clone.BallSpeed = file.BallSpeed;
			// Each of the three nested members receives what the clone args return, not the
			// source's own array or event.
			clone.labirinthVersions = e.CloneRefArray<TorneVio.LabirinthVersionOptions>(file.labirinthVersions);
			clone.onLoseBall = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(file.onLoseBall);
			clone.OnFinishTask = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(file.OnFinishTask);
		}

		#endregion

		#region Implementation of interface: Serializer

		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			MagneticLabirinthShared file = (MagneticLabirinthShared)value;
			e.Write(file.MagnetPath);
			// The four bounds and the speed are written as floats in the order MinX, MaxX, MinY,
			// MaxY, BallSpeed. All five share one type, so reading them in another order would mix
			// them up without any error.
			e.Write(file.MagnetMinX);
			e.Write(file.MagnetMaxX);
			e.Write(file.MagnetMinY);
			e.Write(file.MagnetMaxY);
			e.Write(file.BallSpeed);
			// The array goes through WriteRefArray and the two events through WriteUrl. Each must
			// be read back with the matching ReadRefArray1 or ReadUrl call at the same position.
			e.WriteRefArray<TorneVio.LabirinthVersionOptions>(file.labirinthVersions);
			e.WriteUrl<RenriNex.Objects.Models.Events.Event>(file.onLoseBall);
			e.WriteUrl<RenriNex.Objects.Models.Events.Event>(file.OnFinishTask);
		}

		/// <summary>
		/// The hard cast throws for anything other than a MagneticLabirinthShared. The target is
		/// expected to be an existing instance, such as one from Instanciate.
		/// </summary>
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			MagneticLabirinthShared file = (MagneticLabirinthShared)value;
			file.MagnetPath = e.ReadString();
			file.MagnetMinX = e.Read<float>();
			file.MagnetMaxX = e.Read<float>();
			file.MagnetMinY = e.Read<float>();
			file.MagnetMaxY = e.Read<float>();
			file.BallSpeed = e.Read<float>();
			file.labirinthVersions = e.ReadRefArray1<TorneVio.LabirinthVersionOptions>();
			file.onLoseBall = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
			file.OnFinishTask = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
		}

		#endregion
	}
}
