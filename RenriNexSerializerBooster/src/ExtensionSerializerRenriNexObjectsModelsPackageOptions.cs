/*
 * Maps PackageOptions, which holds eleven option objects, onto the serializer engine.
 * SerializeHeader, Serialize, Deserialize and CloneMembers each handle the same eleven members in
 * the same order: Common, Backend, Android, IOS, TVOS, OSX, Graphics, Social, Analytics,
 * GameServices and BehaviorsOptions. Every member is a reference, written with WriteRef, read with
 * ReadRef and cloned with CloneRef, so the nested option types are handled by calls on e rather
 * than here. Clone creates a PackageOptions and passes it to CloneMembers, which registers the
 * pair first.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Options;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsPackageOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new PackageOptions ();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			// Common and Backend pass null as the fourth argument; Android, IOS, TVOS, OSX and
			// BehaviorsOptions pass a factory instead, and Graphics, Social, Analytics and
			// GameServices pass null.
			e.AddProperty ("Common", "RenriNex.Objects.Models.Options.PackageCommonOptions", typeof(RenriNex.Objects.Models.Options.PackageCommonOptions), null);
			e.AddProperty ("Backend", "RenriNex.Objects.Models.Options.PackageBackendOptions", typeof(RenriNex.Objects.Models.Options.PackageBackendOptions), null);
			// Each factory lambda builds a new options object on every call, so no two invocations
			// return a shared instance, and it returns that object as object to fit Func<object>.
			e.AddProperty ("Android", "RenriNex.Objects.Models.Options.PackageAndroidOptions", typeof(RenriNex.Objects.Models.Options.PackageAndroidOptions), new Func<object> (() => new RenriNex.Objects.Models.Options.PackageAndroidOptions ()));
			e.AddProperty ("IOS", "RenriNex.Objects.Models.Options.PackageIOSOptions", typeof(RenriNex.Objects.Models.Options.PackageIOSOptions), new Func<object> (() => new RenriNex.Objects.Models.Options.PackageIOSOptions ()));
			e.AddProperty ("TVOS", "RenriNex.Objects.Models.Options.PackageTVOSOptions", typeof(RenriNex.Objects.Models.Options.PackageTVOSOptions), new Func<object> (() => new RenriNex.Objects.Models.Options.PackageTVOSOptions ()));
			e.AddProperty ("OSX", "RenriNex.Objects.Models.Options.PackageOSXOptions", typeof(RenriNex.Objects.Models.Options.PackageOSXOptions), new Func<object> (() => new RenriNex.Objects.Models.Options.PackageOSXOptions ()));
			e.AddProperty ("Graphics", "RenriNex.Objects.Models.Options.PackageGraphicsOptions", typeof(RenriNex.Objects.Models.Options.PackageGraphicsOptions), null);
			e.AddProperty ("Social", "RenriNex.Objects.Models.Options.PackageSocialOptions", typeof(RenriNex.Objects.Models.Options.PackageSocialOptions), null);
			e.AddProperty ("Analytics", "RenriNex.Objects.Models.Options.PackageAnalyticsOptions", typeof(RenriNex.Objects.Models.Options.PackageAnalyticsOptions), null);
			e.AddProperty ("GameServices", "RenriNex.Objects.Models.Options.PackageGameServicesOptions", typeof(RenriNex.Objects.Models.Options.PackageGameServicesOptions), null);
			e.AddProperty ("BehaviorsOptions", "RenriNex.Objects.Models.Options.PackageBehaviorsOptions", typeof(RenriNex.Objects.Models.Options.PackageBehaviorsOptions), new Func<object> (() => new RenriNex.Objects.Models.Options.PackageBehaviorsOptions ()));
		}

		public object Clone (object value, CloneArgs e)
		{
			// A null value gives a null result, with nothing created or registered.
			if (value == null)
				return null;

			PackageOptions p = new PackageOptions ();

			CloneMembers (value, p, e);

			return p;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			PackageOptions p = source as PackageOptions;
			PackageOptions x = target as PackageOptions;

			// A mistyped source or target makes the as cast return null, so the method returns
			// without registering or copying.
			if (p == null)
				return;
			if (x == null)
				return;

			// Registration comes before the eleven CloneRef calls, so the pair is already held by
			// e while the nested option objects are cloned.
			e.RegisterClone (source, x);
			// These assignments follow the header order, and since each CloneRef targets a
			// different member, reordering them only changes the order of calls on e.
			x.Common = e.CloneRef<RenriNex.Objects.Models.Options.PackageCommonOptions> (p.Common);
			x.Backend = e.CloneRef<RenriNex.Objects.Models.Options.PackageBackendOptions> (p.Backend);
			x.Android = e.CloneRef<RenriNex.Objects.Models.Options.PackageAndroidOptions> (p.Android);
			x.IOS = e.CloneRef<RenriNex.Objects.Models.Options.PackageIOSOptions> (p.IOS);
			x.TVOS = e.CloneRef<RenriNex.Objects.Models.Options.PackageTVOSOptions> (p.TVOS);
			x.OSX = e.CloneRef<RenriNex.Objects.Models.Options.PackageOSXOptions> (p.OSX);
			x.Graphics = e.CloneRef<RenriNex.Objects.Models.Options.PackageGraphicsOptions> (p.Graphics);
			x.Social = e.CloneRef<RenriNex.Objects.Models.Options.PackageSocialOptions> (p.Social);
			x.Analytics = e.CloneRef<RenriNex.Objects.Models.Options.PackageAnalyticsOptions> (p.Analytics);
			x.GameServices = e.CloneRef<RenriNex.Objects.Models.Options.PackageGameServicesOptions> (p.GameServices);
			x.BehaviorsOptions = e.CloneRef<RenriNex.Objects.Models.Options.PackageBehaviorsOptions> (p.BehaviorsOptions);
		}

		public void Serialize (object value, SerializeWriter e)
		{
			// A null value throws NullReferenceException at the first member read and another type
			// throws InvalidCastException, since this cast is not checked like the as casts in
			// CloneMembers.
			PackageOptions p = (PackageOptions)value;

			// The eleven WriteRef calls fix the stream layout, so Deserialize must issue ReadRef
			// for the same types in the same order, and SerializeHeader must list them the same
			// way.
			e.WriteRef<RenriNex.Objects.Models.Options.PackageCommonOptions> (p.Common);
			e.WriteRef<RenriNex.Objects.Models.Options.PackageBackendOptions> (p.Backend);
			e.WriteRef<RenriNex.Objects.Models.Options.PackageAndroidOptions> (p.Android);
			e.WriteRef<RenriNex.Objects.Models.Options.PackageIOSOptions> (p.IOS);
			e.WriteRef<RenriNex.Objects.Models.Options.PackageTVOSOptions> (p.TVOS);
			e.WriteRef<RenriNex.Objects.Models.Options.PackageOSXOptions> (p.OSX);
			e.WriteRef<RenriNex.Objects.Models.Options.PackageGraphicsOptions> (p.Graphics);
			e.WriteRef<RenriNex.Objects.Models.Options.PackageSocialOptions> (p.Social);
			e.WriteRef<RenriNex.Objects.Models.Options.PackageAnalyticsOptions> (p.Analytics);
			e.WriteRef<RenriNex.Objects.Models.Options.PackageGameServicesOptions> (p.GameServices);
			e.WriteRef<RenriNex.Objects.Models.Options.PackageBehaviorsOptions> (p.BehaviorsOptions);
		}

		public void Deserialize (object value, SerializeReader e)
		{
			PackageOptions p = (PackageOptions)value;
		
			// Each ReadRef type argument matches the WriteRef at the same position in Serialize;
			// reading IOS before Android, for example, would no longer line up with the write
			// order.
			p.Common = e.ReadRef<RenriNex.Objects.Models.Options.PackageCommonOptions> ();
			p.Backend = e.ReadRef<RenriNex.Objects.Models.Options.PackageBackendOptions> ();
			p.Android = e.ReadRef<RenriNex.Objects.Models.Options.PackageAndroidOptions> ();
			p.IOS = e.ReadRef<RenriNex.Objects.Models.Options.PackageIOSOptions> ();
			p.TVOS = e.ReadRef<RenriNex.Objects.Models.Options.PackageTVOSOptions> ();
			p.OSX = e.ReadRef<RenriNex.Objects.Models.Options.PackageOSXOptions> ();
			p.Graphics = e.ReadRef<RenriNex.Objects.Models.Options.PackageGraphicsOptions> ();
			p.Social = e.ReadRef<RenriNex.Objects.Models.Options.PackageSocialOptions> ();
			p.Analytics = e.ReadRef<RenriNex.Objects.Models.Options.PackageAnalyticsOptions> ();
			p.GameServices = e.ReadRef<RenriNex.Objects.Models.Options.PackageGameServicesOptions> ();
			p.BehaviorsOptions = e.ReadRef<RenriNex.Objects.Models.Options.PackageBehaviorsOptions> ();
		}
	}
}
