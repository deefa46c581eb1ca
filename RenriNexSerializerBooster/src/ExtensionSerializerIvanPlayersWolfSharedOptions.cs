/*
 * Handles Ivan.Players.WolfSharedOptions, whose only member is the InternalOptions reference. The
 * header declares that one property, and Serialize and Deserialize move it with the framework's
 * reference calls. Cloning creates a new instance, registers it against the source, and then
 * clones the reference through CloneRef instead of sharing it.
 */
using Ivan.Scripting.Model;
using RenriNex.Engine;
using RenriNex.Engine.Annotations;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine.StaticSerialization.Json;
using RenriNex.Helpers;
using RenriNex.Loader;
using RenriNex.Loader.CoreEntities;
using RenriNex.Models;
using RenriNex.Objects;
using RenriNex.Scene;
using RenriNex.Scene.Actions;
using RenriNex.Scene.Actions.Calls;
using RenriNex.Scene.Actions.Collections;
using RenriNex.Scene.Actions.Visual;
using RenriNex.Scene.Animations;
using RenriNex.Scene.Animations.Data;
using RenriNex.Scene.Behaviors;
using RenriNex.Scene.Cameras;
using RenriNex.Scene.Events;
using RenriNex.Scene.Logic;
using RenriNex.Scene.Serialize;
using RenriNex.TemplateDesigner;
using RenriNex.TemplateDesigner.Models;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanPlayersWolfSharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
		public object Instanciate()
		{
			return new Ivan.Players.WolfSharedOptions();
		}

        /// <summary>
        /// Declares the single member with its type name text and Type, which matches the one
        /// WriteRef in Serialize.
        /// </summary>
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            e.AddProperty("InternalOptions", "Ivan.Players.WolfInternalOptions", typeof(Ivan.Players.WolfInternalOptions), null);
        }

        /// <summary>
        /// Null gives null. A value of another type still yields a default WolfSharedOptions whose
        /// InternalOptions is left as the constructor sets it.
        /// </summary>
        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;

            var target = new Ivan.Players.WolfSharedOptions();

            CloneMembers(value, target, e);

            return target;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            var s = source as Ivan.Players.WolfSharedOptions;
            var t = target as Ivan.Players.WolfSharedOptions;
            // Either cast failing returns before registration, so nothing is recorded for a
            // mismatched pair.
            if(s == null) return;
            if(t == null) return;

            // Registering before the CloneRef call means the pair already exists while
            // InternalOptions is being cloned.
            e.RegisterClone(source, t);

            // The reference is cloned through the framework rather than assigned, so the copy and
            // the source do not share it by plain assignment.
            t.InternalOptions = e.CloneRef<Ivan.Players.WolfInternalOptions>(s.InternalOptions);
            
        }

        public void Serialize(object value, SerializeWriter e)
        {
            var v = (Ivan.Players.WolfSharedOptions)value;
            // The hard cast throws InvalidCastException for other types. The stream entry holds
            // just this one reference.
            e.WriteRef<Ivan.Players.WolfInternalOptions>(v.InternalOptions);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            var v = (Ivan.Players.WolfSharedOptions)value;
            // Reads the single reference written by Serialize and assigns it to the given object
            // in place.
            v.InternalOptions = e.ReadRef<Ivan.Players.WolfInternalOptions>();
        }
    }
}
