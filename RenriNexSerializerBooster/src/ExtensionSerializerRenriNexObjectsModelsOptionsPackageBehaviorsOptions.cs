/*
 * Gives the serialization engine a way to create, describe, deep-copy, write and read a
 * PackageBehaviorsOptions object. Its one stored member, the BehaviorsKeys string list, goes
 * through the list helpers on CloneArgs, SerializeWriter and SerializeReader, not through per-item
 * calls.
 */
using System;

using System.Collections.Generic;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsOptionsPackageBehaviorsOptions: RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
		public object Instanciate ()
		{
			return new RenriNex.Objects.Models.Options.PackageBehaviorsOptions ();
		}
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e) {
		    // The default declared for BehaviorsKeys is a new empty list, not null.
		    e.AddProperty("BehaviorsKeys", "System.Collections.Generic.List<System.String>", typeof(System.Collections.Generic.List<System.String>), new System.Collections.Generic.List<System.String>(){});
		}

		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			if (value == null)
				return null;
			RenriNex.Objects.Models.Options.PackageBehaviorsOptions a = new RenriNex.Objects.Models.Options.PackageBehaviorsOptions ();
			CloneMembers(value, a, e);
			return a;
		}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
		    RenriNex.Objects.Models.Options.PackageBehaviorsOptions x = source as RenriNex.Objects.Models.Options.PackageBehaviorsOptions;
		    RenriNex.Objects.Models.Options.PackageBehaviorsOptions y = target as RenriNex.Objects.Models.Options.PackageBehaviorsOptions;
		    // A source or target of any other type turns the copy into a silent no-op, and the
		    // target keeps its constructor values.
		    if (x == null) return;
		    if (y == null) return;
		    // The pairing of source and copy is recorded on e before the list is copied.
		    e.RegisterClone(source, y);
		    y.BehaviorsKeys = e.CloneStringList(x.BehaviorsKeys);
		}

		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) {
			RenriNex.Objects.Models.Options.PackageBehaviorsOptions x = ((RenriNex.Objects.Models.Options.PackageBehaviorsOptions)value);
			// Deserialize must read exactly what this writes, one string list, so the two calls
			// stay paired.
			e.WriteStringList(x.BehaviorsKeys);
		}

		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
			RenriNex.Objects.Models.Options.PackageBehaviorsOptions x = ((RenriNex.Objects.Models.Options.PackageBehaviorsOptions)value);
			x.BehaviorsKeys = e.ReadStringList();
		}

    }
}
