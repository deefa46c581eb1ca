/*
 * Maps LocaleData, a set of eight string properties, onto the serializer engine. The header
 * declares them in the same order that Serialize writes them, Deserialize reads them and
 * CloneMembers copies them. Four of them pass a string literal as the fourth AddProperty argument,
 * where the others pass null. Clone builds a new LocaleData and fills it through CloneMembers.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine;
using RenriNex.Objects.Models;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsLocaleData : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new LocaleData ();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty ("Name", "System.String", typeof(string), null);
			e.AddProperty ("AndroidActivityName", "System.String", typeof(string), null);
			e.AddProperty ("AndroidAppName", "System.String", typeof(string), null);
			// The four scene-area-name entries, two Android and two iOS, are the only ones in this
			// header with a non-null fourth argument; Serialize and Deserialize write and read
			// whatever value the property holds.
			e.AddProperty ("AndroidStartSceneAreaName", "System.String", typeof(string), "_universalCrossPromoStartupListAndroid_en");
			e.AddProperty ("AndroidCrossPromoSceneAreaName", "System.String", typeof(string), "_universalCrossPromoListAndroid_en");
			e.AddProperty ("IosAppName", "System.String", typeof(string), null);
			e.AddProperty ("IosStartSceneAreaName", "System.String", typeof(string), "_universalCrossPromoStartupListIOS_en");
			e.AddProperty ("IosCrossPromoSceneAreaName", "System.String", typeof(string), "_universalCrossPromoListIOS_en");
		}

		public object Clone (object value, CloneArgs e)
		{
			if (value == null)
				return null;

			LocaleData p = new LocaleData ();

			CloneMembers (value, p, e);

			return p;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			LocaleData p = source as LocaleData;
			LocaleData x = target as LocaleData;

			if (p == null)
				return;
			if (x == null)
				return;

			e.RegisterClone (source, x);
			// All eight members are strings, so assigning them shares the reference, and because
			// strings are immutable neither object can alter the other's values through it.
			x.Name = p.Name;
			x.AndroidActivityName = p.AndroidActivityName;
			x.AndroidAppName = p.AndroidAppName;
			x.AndroidStartSceneAreaName = p.AndroidStartSceneAreaName;
			x.AndroidCrossPromoSceneAreaName = p.AndroidCrossPromoSceneAreaName;
			x.IosAppName = p.IosAppName;
			x.IosStartSceneAreaName = p.IosStartSceneAreaName;
			x.IosCrossPromoSceneAreaName = p.IosCrossPromoSceneAreaName;
		}

		public void Serialize (object value, SerializeWriter e)
		{
			LocaleData p = (LocaleData)value;
			// The eight strings are written in header order, and Deserialize reads them back with
			// ReadString in the same order.
			e.Write (p.Name);
			e.Write (p.AndroidActivityName);
			e.Write (p.AndroidAppName);
			e.Write (p.AndroidStartSceneAreaName);
			e.Write (p.AndroidCrossPromoSceneAreaName);
			e.Write (p.IosAppName);
			e.Write (p.IosStartSceneAreaName);
			e.Write (p.IosCrossPromoSceneAreaName);
		}

		public void Deserialize (object value, SerializeReader e)
		{
			LocaleData p = (LocaleData)value;

			p.Name = e.ReadString ();
			p.AndroidActivityName = e.ReadString ();
			p.AndroidAppName = e.ReadString ();
			p.AndroidStartSceneAreaName = e.ReadString ();
			p.AndroidCrossPromoSceneAreaName = e.ReadString ();
			p.IosAppName = e.ReadString ();
			p.IosStartSceneAreaName = e.ReadString ();
			p.IosCrossPromoSceneAreaName = e.ReadString ();
		}
	}
}
