/*
 * Handles PackageGraphicsOptions, which is three bool flags, for static serialization.
 * SerializeHeader declares the flags with null defaults. CloneMembers copies them into the
 * instance Clone creates, after registering the pair. Serialize and Deserialize write and read
 * them by position.
 */
using System;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsOptionsPackageGraphicsOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new global::RenriNex.Objects.Models.Options.PackageGraphicsOptions ();
		}
		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty ("UseRenderTargets", "System.Boolean", typeof(bool), default(object));
			e.AddProperty ("UseLighting", "System.Boolean", typeof(bool), default(object));
			e.AddProperty ("UseRgbTransforms", "System.Boolean", typeof(bool), default(object));
		}
		public object Clone (object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var res = new global::RenriNex.Objects.Models.Options.PackageGraphicsOptions ();
			CloneMembers (value, res, e);
			return res;
		}
		/// <summary>
		/// A null or mistyped source or target makes the method return early. All three members are
		/// bools, so assignment gives the clone its own values.
		/// </summary>
		public void CloneMembers (object source, object target, CloneArgs e)
		{
			var obj = source as global::RenriNex.Objects.Models.Options.PackageGraphicsOptions;
			var res = target as global::RenriNex.Objects.Models.Options.PackageGraphicsOptions;
			if (obj == null)
				return;
			if (res == null)
				return;
			e.RegisterClone (source, res);
			res.UseRenderTargets = obj.UseRenderTargets;
			res.UseLighting = obj.UseLighting;
			res.UseRgbTransforms = obj.UseRgbTransforms;
		}
		/// <summary>
		/// The three flags carry no names in the stream, so they must be read back as
		/// UseRenderTargets, UseLighting, UseRgbTransforms. All three are bools, so reordering one
		/// side would swap their values without any error.
		/// </summary>
		public void Serialize (object value, SerializeWriter e)
		{
			var obj = (global::RenriNex.Objects.Models.Options.PackageGraphicsOptions)value;
			e.Write (obj.UseRenderTargets);
			e.Write (obj.UseLighting);
			e.Write (obj.UseRgbTransforms);
		}
		public void Deserialize (object value, SerializeReader e)
		{
			var obj = (global::RenriNex.Objects.Models.Options.PackageGraphicsOptions)value;
			obj.UseRenderTargets = e.Read<System.Boolean> ();
			obj.UseLighting = e.Read<System.Boolean> ();
			obj.UseRgbTransforms = e.Read<System.Boolean> ();
		}
	}
}
