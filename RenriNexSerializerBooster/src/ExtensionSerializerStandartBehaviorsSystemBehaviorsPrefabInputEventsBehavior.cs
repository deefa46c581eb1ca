/*
 * Lets the static serializer create, describe, copy, write and read a PrefabInputEventsBehavior
 * whose only carried state is the Loaded flag from its Behavior base class. Instanciate supplies
 * an empty object, and SerializeHeader declares that one boolean field. Clone builds a fresh
 * instance and hands it to CloneMembers. Serialize and Deserialize write and read the flag as a
 * single boolean at the same position.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using StandartBehaviors.SystemBehaviors;

namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Serializer for PrefabInputEventsBehavior; the only persisted field is Loaded, taken from the
    /// Behavior base class.
    /// </summary>
    public class ExtensionSerializerStandartBehaviorsSystemBehaviorsPrefabInputEventsBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
        	return new PrefabInputEventsBehavior();
        }

        public void SerializeHeader(SerializeHeaderArgs e)
        {
        	e.AddProperty("Loaded", "System.Boolean", typeof(System.Boolean), null);
        }

		public object Clone(object value, CloneArgs e)
		{
		if (null==value) 
			return null;
		// If value is not a PrefabInputEventsBehavior, CloneMembers returns early and this
		// unpopulated new instance is returned as it is.
		PrefabInputEventsBehavior target = new PrefabInputEventsBehavior();
		CloneMembers(value, target, e);
		return target;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
		PrefabInputEventsBehavior src = source as PrefabInputEventsBehavior;
		PrefabInputEventsBehavior tgt = target as PrefabInputEventsBehavior;
		if (null==src) return;
		if (null==tgt) return;
		// The source-to-copy pairing is recorded in e before any member is copied.
		e.RegisterClone(source, tgt);
		((global::RenriNex.Objects.Models.Scripting.Behavior<global::RenriNex.Objects.Models.Abstracts.BasicSceneObject>)tgt).Loaded = 			((global::RenriNex.Objects.Models.Scripting.Behavior<global::RenriNex.Objects.Models.Abstracts.BasicSceneObject>)src).Loaded;
		}

        /// <summary>
        /// The direct cast throws InvalidCastException for any other type, unlike CloneMembers,
        /// which returns quietly.
        /// </summary>
        public void Serialize(object value, SerializeWriter e)
        {
            PrefabInputEventsBehavior obj = (PrefabInputEventsBehavior)value;
            // A single boolean is the whole record; anything added here has to be read back at the
            // same position in Deserialize.
            e.Write(((global::RenriNex.Objects.Models.Scripting.Behavior<global::RenriNex.Objects.Models.Abstracts.BasicSceneObject>)obj).Loaded);
        }

        public void Deserialize(object value, SerializeReader e)
        {
            // Fills in the instance that was passed in rather than creating one.
            PrefabInputEventsBehavior obj = (PrefabInputEventsBehavior)value;
            ((global::RenriNex.Objects.Models.Scripting.Behavior<global::RenriNex.Objects.Models.Abstracts.BasicSceneObject>)obj).Loaded = e.Read<System.Boolean>();
        }
    }
}
