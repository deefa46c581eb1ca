/*
 * Lets the static serializer create, describe, copy, write and read PackageBackendOptions, which
 * holds five strings and one bool. SerializeHeader declares the six properties, all with a null
 * default. CloneMembers copies them field by field after registering the pair on the clone args.
 * Serialize and Deserialize move them as one unnamed positional sequence in the same order.
 */
using System;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsOptionsPackageBackendOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new global::RenriNex.Objects.Models.Options.PackageBackendOptions ();
		}
		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty ("BackendApplicationProtocol", "System.String", typeof(string), default(object));
			e.AddProperty ("BackendApplicationServer", "System.String", typeof(string), default(object));
			e.AddProperty ("BackendApplicationName", "System.String", typeof(string), default(object));
			e.AddProperty ("BackendApplicationKey", "System.String", typeof(string), default(object));
			e.AddProperty ("BackendApplicationVersion", "System.String", typeof(string), default(object));
			e.AddProperty ("BackendUseOneUser", "System.Boolean", typeof(bool), default(object));
		}
		/// <summary>
		/// Null in gives null out. Otherwise a new instance is filled by CloneMembers.
		/// </summary>
		public object Clone (object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var res = new global::RenriNex.Objects.Models.Options.PackageBackendOptions ();
			CloneMembers (value, res, e);
			return res;
		}
		/// <summary>
		/// Returns without doing anything when either argument is null or not a
		/// PackageBackendOptions. Otherwise every field is a string or a bool, so plain assignment
		/// copies all six.
		/// </summary>
		public void CloneMembers (object source, object target, CloneArgs e)
		{
			var obj = source as global::RenriNex.Objects.Models.Options.PackageBackendOptions;
			var res = target as global::RenriNex.Objects.Models.Options.PackageBackendOptions;
			if (obj == null)
				return;
			if (res == null)
				return;
			e.RegisterClone (source, res);
			res.BackendApplicationProtocol = obj.BackendApplicationProtocol;
			res.BackendApplicationServer = obj.BackendApplicationServer;
			res.BackendApplicationName = obj.BackendApplicationName;
			res.BackendApplicationKey = obj.BackendApplicationKey;
			res.BackendApplicationVersion = obj.BackendApplicationVersion;
			res.BackendUseOneUser = obj.BackendUseOneUser;
		}
		/// <summary>
		/// Writes the five strings and then the bool. Deserialize calls ReadString five times and
		/// Read&lt;Boolean&gt; once in that order. Reordering either side mixes up the string
		/// fields without any error.
		/// </summary>
		public void Serialize (object value, SerializeWriter e)
		{
			var obj = (global::RenriNex.Objects.Models.Options.PackageBackendOptions)value;
			e.Write (obj.BackendApplicationProtocol);
			e.Write (obj.BackendApplicationServer);
			e.Write (obj.BackendApplicationName);
			e.Write (obj.BackendApplicationKey);
			e.Write (obj.BackendApplicationVersion);
			e.Write (obj.BackendUseOneUser);
		}
		public void Deserialize (object value, SerializeReader e)
		{
			var obj = (global::RenriNex.Objects.Models.Options.PackageBackendOptions)value;
			obj.BackendApplicationProtocol = e.ReadString ();
			obj.BackendApplicationServer = e.ReadString ();
			obj.BackendApplicationName = e.ReadString ();
			obj.BackendApplicationKey = e.ReadString ();
			obj.BackendApplicationVersion = e.ReadString ();
			obj.BackendUseOneUser = e.Read<System.Boolean> ();
		}
	}
}
