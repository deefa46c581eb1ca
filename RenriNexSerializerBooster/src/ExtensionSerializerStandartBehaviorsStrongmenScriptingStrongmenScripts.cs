/*
 * Serializes, deserializes, clones and creates StrongmenScripts objects, whose two stored members,
 * ScriptFacade and DataPackage, are both references. Neither is a plain value, so every step uses
 * its helper's reference-aware call: CloneRef when cloning, WriteRef when writing and ReadRef when
 * reading. The stream holds the ScriptFacade reference first and the DataPackage reference second.
 * Deserialize reads them back in that order into an object it is handed.
 */
using System;
using System.Collections.Concurrent;
using RenriNex.Engine;
using RenriNex.Engine.Serialization;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects;
using RenriNex.Objects.Models.FragmentData;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Components.Animations;
using RenriNex.Objects.Models.Components.Particles;
using RenriNex.Objects.Models.Components.Particles.Concrete;
using RenriNex.Objects.Models.Controllers;
using RenriNex.Physics;
using RenriNex.Scripting;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.ScriptFunctions;
using IvanGame;
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenScriptingStrongmenScripts : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region IExtensionInstanciator implementation
		public object Instanciate()
		{
			return new global::StandartBehaviors.Strongmen.Scripting.StrongmenScripts();
		}
		#endregion
		#region IExtensionSerializer implementation
		public void SerializeHeader (SerializeHeaderArgs e)
		{
			// Declares both members by their engine type names, ScriptFacade first, matching the
			// write order.
			e.AddProperty("ScriptFacade", "RenriNex.Objects.Models.ScriptFunctions.ScriptFacade", typeof(global::RenriNex.Objects.Models.ScriptFunctions.ScriptFacade), (Func<object,object>)null);
			e.AddProperty("DataPackage", "RenriNex.Objects.Models.DataPackage", typeof(global::RenriNex.Objects.Models.DataPackage), (Func<object,object>)null);
		}
		#endregion
		#region IExtensionCloner implementation
		public object Clone (object value, CloneArgs e)
		{
			// A null value yields null; otherwise a new StrongmenScripts is built and its two
			// references are filled by CloneMembers.
			if (value == null)
				return null;
			global::StandartBehaviors.Strongmen.Scripting.StrongmenScripts instance = new global::StandartBehaviors.Strongmen.Scripting.StrongmenScripts ();
			CloneMembers (value, instance, e);
			return instance;
		}
		public void CloneMembers (object source, object target, CloneArgs e)
		{
			// Both arguments are cast with as, so a mismatched or null object ends the method
			// before a clone is registered.
			global::StandartBehaviors.Strongmen.Scripting.StrongmenScripts src = source as global::StandartBehaviors.Strongmen.Scripting.StrongmenScripts;
			global::StandartBehaviors.Strongmen.Scripting.StrongmenScripts dst = target as global::StandartBehaviors.Strongmen.Scripting.StrongmenScripts;
			if (src == null)
				return;
			if (dst == null)
				return;

			// Registration happens before either CloneRef call runs.
			e.RegisterClone(source, dst);
			{
{
// Both members go through CloneRef instead of direct assignment, so the clone's references are
// whatever CloneArgs returns for the source's.
dst.ScriptFacade = e.CloneRef<global::RenriNex.Objects.Models.ScriptFunctions.ScriptFacade>(src.ScriptFacade);
dst.DataPackage = e.CloneRef<global::RenriNex.Objects.Models.DataPackage>(src.DataPackage);
}
}
		}
		#endregion
		#region IExtensionSerializer implementation
		public void Serialize (object value, SerializeWriter e)
		{
			// The direct cast throws InvalidCastException if value is another type, and a null
			// value fails at the first member access.
			global::StandartBehaviors.Strongmen.Scripting.StrongmenScripts instance = (global::StandartBehaviors.Strongmen.Scripting.StrongmenScripts)value;
			{
{
			e.WriteRef<global::RenriNex.Objects.Models.ScriptFunctions.ScriptFacade>( instance.ScriptFacade );
			e.WriteRef<global::RenriNex.Objects.Models.DataPackage>( instance.DataPackage );
}
}
		}
		public void Deserialize (object value, SerializeReader e)
		{
			global::StandartBehaviors.Strongmen.Scripting.StrongmenScripts instance = (global::StandartBehaviors.Strongmen.Scripting.StrongmenScripts)value;
			{
{
{
		// These ReadRef calls must stay in the same order as the WriteRef calls in Serialize, or
		// each member would receive the other's reference.
		instance.ScriptFacade = e.ReadRef<global::RenriNex.Objects.Models.ScriptFunctions.ScriptFacade> ();
		instance.DataPackage = e.ReadRef<global::RenriNex.Objects.Models.DataPackage> ();
}
}
}
		}
		#endregion
	}
}
