/*
 * Copies, writes and reads a Variables instance, whose only listed property is Items, a List of
 * Variable objects. Clone creates a new Variables and fills it through CloneMembers. The list
 * itself is cloned, written and read by the list helpers on CloneArgs, SerializeWriter and
 * SerializeReader, so the handling of each item happens inside those calls.
 */
namespace RenriNex.SerializerBooster
{
    using System;
    using System.Collections.Generic;
    using RenriNex;
    using RenriNex.Objects;

    /// <summary>
    /// Generated Serializer for type RenriNex.Objects.Models.Variables.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsVariables : global::RenriNex.Engine.StaticSerialization.IExtensionSerializer, global::RenriNex.Engine.StaticSerialization.IExtensionCloner, global::RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
        /// <summary>
        /// Initialize the instance.
        /// </summary>
        public object Instanciate()
        {
            // Returns an empty Variables for Deserialize to fill.
            return new global::RenriNex.Objects.Models.Variables();
        }

        /// <summary>
        /// Serializes the header of the class.
        /// </summary>
        public void SerializeHeader(global::RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
        {
		    // Items passes a null factory, unlike the Childs and Components lists of the Timer
		    // serializer, which supply new empty lists.
		    e.AddProperty("Items", "System.Collections.Generic.List<RenriNex.Objects.Models.Variable>", typeof(global::System.Collections.Generic.List<RenriNex.Objects.Models.Variable>), (Func<object>)null);
        }

        /// <summary>
        /// Perform a clone operation.
        /// </summary>
        public object Clone(object value, global::RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            // A null value gives null without creating a target.
            if (value == null)
            {
                return null;
            }

            var target = new global::RenriNex.Objects.Models.Variables();
            this.CloneMembers(value, target, e);
            return target;
        }

        /// <summary>
        /// Clones the members of the specified source into the target.
        /// </summary>
        public void CloneMembers(object source, object target, global::RenriNex.Engine.StaticSerialization.CloneArgs e)
        {
            var src = source as global::RenriNex.Objects.Models.Variables;
            var dest = target as global::RenriNex.Objects.Models.Variables;
            // The as-casts yield null when either object is not a Variables, and the method then
            // returns without registering or copying anything.
            if (src == null) { return; }
            if (dest == null) { return; }

            // The pair reaches e before the list is passed to CloneRefList.
            e.RegisterClone(source, dest);
			// Items on dest is the list that CloneRefList returns, not the source list reference.
			dest.Items = (global::System.Collections.Generic.List<RenriNex.Objects.Models.Variable>)e.CloneRefList<global::RenriNex.Objects.Models.Variable>((global::System.Collections.Generic.List<global::RenriNex.Objects.Models.Variable>)src.Items);

        }

        /// <summary>
        /// Serializes the specified value using the given writer.
        /// </summary>
        public void Serialize(object value, global::RenriNex.Engine.StaticSerialization.SerializeWriter e)
        {
            // This is a direct cast, so a value of another type throws InvalidCastException, and a
            // null value fails when Items is read.
            var val = (global::RenriNex.Objects.Models.Variables)value;
			e.WriteRefList<global::RenriNex.Objects.Models.Variable>(val.Items);

        }

        /// <summary>
        /// Deserializes the specified value using the given reader.
        /// </summary>
        public void Deserialize(object value, global::RenriNex.Engine.StaticSerialization.SerializeReader e)
        {
            var val = (global::RenriNex.Objects.Models.Variables)value;
			// Reads back the single list written by WriteRefList, so this call must stay paired
			// with that one.
			val.Items = (global::System.Collections.Generic.List<RenriNex.Objects.Models.Variable>)e.ReadRefList<global::RenriNex.Objects.Models.Variable>();

        }
    }
}
